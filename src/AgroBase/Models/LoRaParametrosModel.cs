namespace AgroBase.Models
{
    public class LoRaParametrosModel
    {
        /// <summary>Endereço LoRa da própria base.</summary>
        public byte address { get; set; }
        public string porta { get; set; }
    }
}
