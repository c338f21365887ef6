/*
 * Reads a GeoJSON file into DadosMapa, replacing any earlier map; read and parse errors reach the
 * caller.
 */
using AgroBase.Models;
using Newtonsoft.Json;
using System.IO;

namespace AgroBase.Services
{
    public class MapaService
    {
        /// <summary>Nulo até um mapa ser carregado.</summary>
        public MapaGeoJsonModel DadosMapa { get; private set; }

        public void CarregarMapa(string caminho)
        {
            DadosMapa = JsonConvert.DeserializeObject<MapaGeoJsonModel>(File.ReadAllText(caminho));
        }
    }
}
