namespace AgroBase.Models
{
    public class GPSModel
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>Graus, 0 = norte, sentido horário.</summary>
        public double OrientacaoReal { get; set; }
        /// <summary>Qualidade do fix no padrão NMEA (0 = sem fix, 4 = RTK fixo).</summary>
        public int QualidadeFix { get; set; }
        /// <summary>Metros desde a leitura anterior.</summary>
        public double Distancia { get; set; }
        public int NumeroSatelites { get; set; }
        public double PrecisaoCm { get; set; }
    }
}
