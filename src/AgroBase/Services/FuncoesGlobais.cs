using System;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AgroBase.Services
{
    public static class FuncoesGlobais
    {
        /// <summary>O valor é limitado à faixa da barra.</summary>
        public static void PreencheValorProgressBar(ProgressBar barra, double valor)
        {
            barra.Value = (int)Math.Max(barra.Minimum, Math.Min(barra.Maximum, valor));
        }

        public static T FindControlRecursive<T>(Control pai, string nome) where T : Control
        {
            foreach (Control controle in pai.Controls)
            {
                if (controle.Name == nome && controle is T encontrado)
                {
                    return encontrado;
                }
                var filho = FindControlRecursive<T>(controle, nome);
                if (filho != null)
                {
                    return filho;
                }
            }
            return null;
        }

        /// <summary>
        /// Abre a porta serial e entrega cada linha recebida, numa thread de fundo. A leitura tem
        /// tempo limite para voltar de tempos em tempos: parada numa leitura sem fim, a thread
        /// impediria o Mono de encerrar o programa.
        /// </summary>
        public static SerialPort AbrirPortaSerial(string nome, Action<string> processarLinha)
        {
            var porta = new SerialPort(nome, 9600) { NewLine = "\n", ReadTimeout = 1000 };
            porta.Open();
            new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        processarLinha(porta.ReadLine());
                    }
                    catch (TimeoutException)
                    {
                    }
                }
            }) { IsBackground = true, Name = nome }.Start();
            return porta;
        }

        /// <summary>Verdadeiro assim que a condição vale; falso ao fim do tempo limite.</summary>
        public static async Task<bool> AguardarCondicaoAsync(Func<bool> condicao, int tempoLimiteMs)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(tempoLimiteMs);
            while (!condicao())
            {
                if (DateTime.Now >= limite)
                {
                    return false;
                }
                await Task.Delay(100);
            }
            return true;
        }
    }
}
