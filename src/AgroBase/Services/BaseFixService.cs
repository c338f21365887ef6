using AgroBase.Models;

namespace AgroBase.Services
{
    /// <summary>
    /// Fixação da posição da base: liberada pelo botão, conta as leituras com fix até
    /// VariaveisEquipamento.LeiturasFixacaoBase, quando a correção passa a ser absoluta.
    /// </summary>
    public static class BaseFixService
    {
        private static int leiturasFixadas;

        public static bool FixLiberado { get; set; }
        public static bool CorrecaoAbsoluta { get; private set; }
        public static string ProgressoStr { get; private set; } = "";

        public static void RegistrarLeitura(GPSModel leitura)
        {
            if (!FixLiberado || CorrecaoAbsoluta || leitura.QualidadeFix == 0)
            {
                return;
            }
            leiturasFixadas++;
            ProgressoStr = $"Fixando {leiturasFixadas}/{VariaveisEquipamento.LeiturasFixacaoBase}";
            if (leiturasFixadas >= VariaveisEquipamento.LeiturasFixacaoBase)
            {
                CorrecaoAbsoluta = true;
                ProgressoStr = "Posição fixada";
            }
        }

        public static void Reiniciar()
        {
            leiturasFixadas = 0;
            CorrecaoAbsoluta = false;
            ProgressoStr = "";
        }
    }
}
