using AgroBase.Models.Enums;
using System;
using System.Windows.Forms;

namespace AgroBase.Models
{
    /// <summary>Comando de controle remoto enviado a um carro.</summary>
    public class OperacaoControleBaseModel
    {
        public DateTime Momento { get; set; }
        public Keys Tecla { get; set; }
        public TipoMovimentoDirecional TipoMovimento { get; set; }
        public int PercentualVelocidadeSP { get; set; }
        public int AnguloMP { get; set; }
        public int VelocidadeMP { get; set; }
        public T_Code Dispositivo { get; set; }
        public bool Emergencia { get; set; }
    }
}
