using AgroBase.Models.Enums;

namespace AgroBase.Models
{
    public class OperacaoControleModel
    {
        public double RPM_Max { get; set; }
        public double RPM_Min { get; set; }
        public double Angulo_Max { get; set; }
        public double VelocidadeMP { get; set; }
        /// <summary>Fração da altura do radar, 0,3 = 30 %.</summary>
        public double PercentualInicioPulverizacao { get; set; }
        public double PressaoLinha { get; set; }
        /// <summary>Milissegundos.</summary>
        public double TempoAtuacao { get; set; }
        public int QuantidadeCameras { get; set; }
        public TiposControladorDirecional TipoControleDirecional { get; set; }
        public bool SonarAtivado { get; set; }
        public bool FrenagemAutomatica { get; set; }
        public bool MovimentoAutomatico { get; set; }
        public bool PulverizadorAutomatico { get; set; }
    }

    public class OperacaoModulosMandatoriosModel
    {
        public T_Code Dispositivo { get; set; }
        public bool Conectado { get; set; }
        public bool Utilizar { get; set; }
        public bool Mandatorio { get; set; }
    }

    public class OperacaoParametrosMandatoriosModel
    {
        public ParametrosOperacao Parametro { get; set; }
        public bool Utilizar { get; set; }
        public bool Mandatorio { get; set; }
    }

    /// <summary>Módulo de sensoriamento.</summary>
    public class DispositivoSensoriamentoModel
    {
        public DadosSensoriamentoModel Dados { get; set; } = new DadosSensoriamentoModel();
    }

    public class DadosSensoriamentoModel
    {
        public UltrasonicA05Configuracoes ConfiguracaoSensorUltrassom { get; set; }
    }
}
