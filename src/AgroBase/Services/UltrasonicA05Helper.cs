/*
 * Supplies the ultrasonic sensor presets: a user-facing text for each mode, plus a default minimum
 * range, maximum range and read interval.
 */
using AgroBase.Models;
using AgroBase.Models.Enums;
using System.Collections.Generic;

namespace AgroBase.Services
{
    public static class UltrasonicA05Helper
    {
        /// <summary>
        /// Indexing with a mode not listed here throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<ConfiguracaoSensorUltrassonico, string> DescricaoConfiguracoes = new Dictionary<ConfiguracaoSensorUltrassonico, string>()
        {
            { ConfiguracaoSensorUltrassonico.Escuridao, "Operação noturna: sem ruído de luz e calor, o sensor usa todo o alcance com leituras a cada 100 ms." },
            { ConfiguracaoSensorUltrassonico.Dia, "Operação diurna: o ar aquecido espalha o eco, o alcance é reduzido para evitar leituras falsas." },
            { ConfiguracaoSensorUltrassonico.Chuva, "Operação com chuva: gotas perto do sensor são ignoradas e as leituras ficam mais espaçadas." },
        };

        /// <summary>
        /// Returns a new object on every call, so callers can edit it without changing the presets.
        /// </summary>
        public static UltrasonicA05Configuracoes CarregarConfiguracaoPadrao(ConfiguracaoSensorUltrassonico configuracao)
        {
            // Rain raises the minimum to 20 cm and slows reads to 200 ms; day lowers the maximum
            // to 350 cm.
            switch (configuracao)
            {
                case ConfiguracaoSensorUltrassonico.Dia:
                    return new UltrasonicA05Configuracoes() { Configuracao = configuracao, DistanciaMinimaCm = 3, DistanciaMaximaCm = 350, IntervaloLeituraMs = 100 };
                case ConfiguracaoSensorUltrassonico.Chuva:
                    return new UltrasonicA05Configuracoes() { Configuracao = configuracao, DistanciaMinimaCm = 20, DistanciaMaximaCm = 250, IntervaloLeituraMs = 200 };
                // Escuridao and any other value end up here: 3 to 450 cm, read every 100 ms.
                default:
                    return new UltrasonicA05Configuracoes() { Configuracao = configuracao, DistanciaMinimaCm = 3, DistanciaMaximaCm = 450, IntervaloLeituraMs = 100 };
            }
        }
    }
}
