using AgroBase.Models.Enums;

namespace AgroBase.Models
{
    /// <summary>Ajustes do sensor ultrassônico A05 do módulo de sensoriamento.</summary>
    public class UltrasonicA05Configuracoes
    {
        public ConfiguracaoSensorUltrassonico Configuracao { get; set; }
        public int DistanciaMinimaCm { get; set; }
        public int DistanciaMaximaCm { get; set; }
        public int IntervaloLeituraMs { get; set; }
    }
}
