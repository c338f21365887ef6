using AgroBase.Models.Enums;
using System;

namespace AgroBase.Models
{
    /// <summary>
    /// Um pacote do rádio, nos dois sentidos: telemetria do carro para a base e comando da base
    /// para o carro.
    /// </summary>
    public class LoRaProtocoloTransmissaoModel
    {
        /// <summary>Quem enviou a telemetria, ou o destinatário do comando.</summary>
        public byte EnderecoCarro { get; set; }
        /// <summary>Relógio de quem enviou.</summary>
        public DateTime Momento { get; set; }
        /// <summary>Marcado pela base ao receber o pacote.</summary>
        public DateTime RecebidoEm { get; set; }
        public CoordenadasModel Coordenadas { get; set; } = new CoordenadasModel();
        public CodigoFalha CodigoFalha { get; set; }
        public StatusOperacaoModel Operacao { get; set; }
        public SensoresModel Sensores { get; set; }
        public OperacaoControleBaseModel Controle { get; set; }
    }

    public class CoordenadasModel
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Orientacao { get; set; }
        public int Correcao { get; set; }
    }

    public class StatusOperacaoModel
    {
        public StatusOperacao statusOperacao { get; set; }
        public StatusCarro statusCarro { get; set; }
        /// <summary>Segundos.</summary>
        public double TempoOperacao { get; set; }
        public string TempoEstimado { get; set; }
        public double PercentualOperacao { get; set; }
        public double PercentualRua { get; set; }
    }

    public class SensoresModel
    {
        public double PercentualBateria { get; set; }
        public double PercentualReservatorio { get; set; }
        public double HerbicidaConsumido { get; set; }
        public double HerbicidaPorErva { get; set; }
        public int ErvasIdentificadas { get; set; }
        public double PressaoLinha { get; set; }
        public double TemperaturaMotores { get; set; }
        public double TemperaturaCampo { get; set; }
        public double Velocidade { get; set; }
    }
}
