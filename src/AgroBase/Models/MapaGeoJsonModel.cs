using System.Collections.Generic;

namespace AgroBase.Models
{
    /// <summary>Mapa do talhão: FeatureCollection GeoJSON com uma LineString por rua.</summary>
    public class MapaGeoJsonModel
    {
        public List<MapaFeicaoModel> features { get; set; } = new List<MapaFeicaoModel>();
    }

    public class MapaFeicaoModel
    {
        public MapaPropriedadesModel properties { get; set; } = new MapaPropriedadesModel();
        public MapaGeometriaModel geometry { get; set; } = new MapaGeometriaModel();
    }

    public class MapaPropriedadesModel
    {
        public string Name { get; set; }
        /// <summary>Metros.</summary>
        public double Length { get; set; }
    }

    public class MapaGeometriaModel
    {
        /// <summary>Pontos [longitude, latitude].</summary>
        public List<List<double>> coordinates { get; set; } = new List<List<double>>();
    }
}
