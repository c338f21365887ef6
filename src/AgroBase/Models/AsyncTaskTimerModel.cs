using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AgroBase.Models
{
    /// <summary>
    /// Roda uma tarefa na thread de tela do dono a cada intervalo, uma execução por vez: um tique
    /// que encontra a anterior ainda rodando espera por ela, ou pelo tempo limite. Um erro da
    /// tarefa vai para o console e o timer continua. Para no Dispose ou quando o dono é
    /// descartado.
    /// </summary>
    public class AsyncTaskTimerModel : IDisposable
    {
        private readonly string nome;
        private readonly Func<Task> tarefa;
        private readonly int tempoLimiteMs;
        private readonly System.Windows.Forms.Timer timer;
        private Task execucao = Task.CompletedTask;
        private DateTime inicioExecucao;

        public bool IsRunning => timer.Enabled;

        public AsyncTaskTimerModel(string nome, Func<Task> tarefa, int intervaloMs, Control dono, int tempoLimiteMs = Timeout.Infinite)
        {
            this.nome = nome;
            this.tarefa = tarefa;
            this.tempoLimiteMs = tempoLimiteMs;
            timer = new System.Windows.Forms.Timer() { Interval = intervaloMs };
            timer.Tick += Timer_Tick;
            dono.Disposed += (s, e) => Dispose();
        }

        public void Start()
        {
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            bool dentroDoLimite = tempoLimiteMs == Timeout.Infinite || DateTime.Now < inicioExecucao.AddMilliseconds(tempoLimiteMs);
            if (!execucao.IsCompleted && dentroDoLimite)
            {
                return;
            }
            inicioExecucao = DateTime.Now;
            execucao = Executar();
        }

        private async Task Executar()
        {
            try
            {
                await tarefa();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{nome}: {ex}");
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
