namespace AgroBase.Models
{
    public static class MapasVariaveisModel
    {
        /// <summary>Arquivo com as ruas selecionadas no mapa, na pasta de operações.</summary>
        public static string NomeArquivoMapaInterativoSaida = "RuasSelecionadas.json";

        public static string CaminhoMapaInterativoSaida => Variaveis.CaminhoSistema + Variaveis.CaminhoOperacoes + "\\" + NomeArquivoMapaInterativoSaida;
    }
}
