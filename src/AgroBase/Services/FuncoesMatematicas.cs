/*
 * Turns wheel RPM, or a percentage of the maximum RPM, into speeds using the equipment constants,
 * and maps values linearly between ranges.
 */
using AgroBase.Models;
using System;

namespace AgroBase.Services
{
    public static class FuncoesMatematicas
    {
        /// <summary>Velocidade em km/h de uma roda a tantas RPM.</summary>
        public static double CalculaVelocidadeRPM(double rpm)
        {
            // RPM times π·d gives metres per minute, times 60 gives metres per hour, over 1000
            // gives km/h: 200 RPM on a 0.5 m wheel is about 18.85 km/h.
            return rpm * Math.PI * VariaveisEquipamento.DiametroRoda * 60 / 1000;
        }

        /// <summary>Velocidade em m/s a um percentual de RPM_Max_Roda.</summary>
        public static double CalculaVelocidadeMsPercentual(double percentual)
        {
            // 50% is 100 RPM, about 9.42 km/h or 2.62 m/s.
            return ConverteKmhParaMs(CalculaVelocidadeRPM(percentual / 100 * VariaveisEquipamento.RPM_Max_Roda));
        }

        public static double ConverteMsParaKmh(double ms)
        {
            return ms * 3.6;
        }

        public static double ConverteKmhParaMs(double kmh)
        {
            return kmh / 3.6;
        }

        public static double Map(double x, double inMin, double inMax, double outMin, double outMax)
        {
            return (x - inMin) * (outMax - outMin) / (inMax - inMin) + outMin;
        }
    }
}
