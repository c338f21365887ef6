namespace AgroBase.Models
{
    public static class VariaveisEquipamento
    {
        public static int RPM_Max_Roda = 200;
        /// <summary>Metros.</summary>
        public static double DiametroRoda = 0.5;
        /// <summary>Um carro está conectado enquanto seu último pacote tem menos que isto, em ms.</summary>
        public static int TempoEntrePingsConexao = 5000;
        /// <summary>Leituras com fix necessárias para fixar a posição da base.</summary>
        public static int LeiturasFixacaoBase = 30;
    }
}
