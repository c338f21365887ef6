using System.Collections.Concurrent;
using System.Collections.Generic;

namespace AgroBase.Models
{
    public static class VariaveisMonitoramento
    {
        /// <summary>Último pacote de cada endereço. A tela percorre enquanto o rádio escreve.</summary>
        public static ConcurrentDictionary<byte, LoRaProtocoloTransmissaoModel> EquipamentosConectados = new ConcurrentDictionary<byte, LoRaProtocoloTransmissaoModel>();
        public static Dictionary<byte, List<LoRaProtocoloTransmissaoModel>> EquipamentosConectadosLogs = new Dictionary<byte, List<LoRaProtocoloTransmissaoModel>>();
        public static readonly object _EquipamentosConectadosLogsLock = new object();

        /// <summary>
        /// O log é criado antes de o endereço aparecer em EquipamentosConectados, pois a tela lê o
        /// log de cada endereço conectado.
        /// </summary>
        public static void Registrar(LoRaProtocoloTransmissaoModel pacote)
        {
            lock (_EquipamentosConectadosLogsLock)
            {
                if (!EquipamentosConectadosLogs.TryGetValue(pacote.EnderecoCarro, out var log))
                {
                    log = new List<LoRaProtocoloTransmissaoModel>();
                    EquipamentosConectadosLogs[pacote.EnderecoCarro] = log;
                }
                log.Add(pacote);
                EquipamentosConectados[pacote.EnderecoCarro] = pacote;
            }
        }
    }
}
