/*
 * Connects the base's LoRa radio over a serial port: incoming lines are parsed as JSON packets and
 * recorded for monitoring, and control commands go out as one serialized packet per line.
 */
using AgroBase.Models;
using AgroBase.Properties;
using Newtonsoft.Json;
using System;
using System.IO.Ports;

namespace AgroBase.Services
{
    /// <summary>Rádio LoRa da base: um pacote JSON por linha nos dois sentidos.</summary>
    public static class LoRaBaseService
    {
        /// <summary>
        /// Address and port come from application settings when the class is first used; GPSService
        /// also stamps the base's own readings with this address.
        /// </summary>
        public static LoRaParametrosModel parametrosModel = new LoRaParametrosModel() { address = Settings.Default.EnderecoBase, porta = Settings.Default.PortaLoRa };

        private static SerialPort portaSerial;

        public static void Iniciar()
        {
            // Iniciar must run before EnviarDadosComandoControle, which writes to this port.
            portaSerial = FuncoesGlobais.AbrirPortaSerial(parametrosModel.porta, ProcessarLinha);
        }

        /// <summary>Registra um pacote recebido; linhas que não são pacotes são ignoradas.</summary>
        public static void ProcessarLinha(string linha)
        {
            LoRaProtocoloTransmissaoModel pacote;
            try
            {
                pacote = JsonConvert.DeserializeObject<LoRaProtocoloTransmissaoModel>(linha);
            }
            catch (JsonException)
            {
                return;
            }
            if (pacote == null)
            {
                return;
            }
            // The reception time is stamped locally and kept apart from the sender's Momento.
            pacote.RecebidoEm = DateTime.Now;
            VariaveisMonitoramento.Registrar(pacote);
        }

        public static void EnviarDadosComandoControle(OperacaoControleBaseModel controle, byte endereco)
        {
            var pacote = new LoRaProtocoloTransmissaoModel() { EnderecoCarro = endereco, Momento = DateTime.Now, Controle = controle };
            portaSerial.WriteLine(JsonConvert.SerializeObject(pacote));
        }
    }
}
