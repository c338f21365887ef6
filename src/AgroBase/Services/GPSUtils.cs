/*
 * Great-circle distance in metres between two GPS points on a spherical Earth.
 */
using AgroBase.Models;
using System;

namespace AgroBase.Services
{
    public static class GPSUtils
    {
        private const double RaioTerraM = 6371000;

        /// <summary>Distância em metros pela fórmula de haversine.</summary>
        public static double DistanciaEntrePontos(GPSModel a, GPSModel b)
        {
            double dLat = Radianos(b.Latitude - a.Latitude);
            double dLon = Radianos(b.Longitude - a.Longitude);
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(Radianos(a.Latitude)) * Math.Cos(Radianos(b.Latitude)) * Math.Pow(Math.Sin(dLon / 2), 2);
            // Twice the radius times asin√h is the arc length; a 0.001° change in latitude gives
            // about 111 m.
            return 2 * RaioTerraM * Math.Asin(Math.Sqrt(h));
        }

        private static double Radianos(double graus)
        {
            return graus * Math.PI / 180;
        }
    }
}
