using AgroBase.Models;
using AgroBase.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace AgroBase.Services
{
    /// <summary>Receptor GPS da base (NMEA) e as posições mostradas nos mapas.</summary>
    public static class GPSService
    {
        private static SerialPort portaSerial;
        private static double orientacao;
        private static double precisaoCm;

        /// <summary>Última leitura completa (GGA) da base; nunca nula.</summary>
        public static GPSModel UltimaLeitura { get; private set; } = new GPSModel();

        /// <summary>Posição de cada endereço para os mapas, e se é o equipamento em foco.</summary>
        public static ConcurrentDictionary<int, (GPSModel Posicao, bool Foco)> PosicoesMapa = new ConcurrentDictionary<int, (GPSModel, bool)>();

        public static void Iniciar()
        {
            portaSerial = FuncoesGlobais.AbrirPortaSerial(Settings.Default.PortaGPS, ProcessarLinha);
            _ = ConfigurarModulo();
        }

        #region NMEA

        /// <summary>
        /// GGA completa uma leitura; RMC traz a orientação e GST a precisão da próxima. Outras
        /// linhas, ou com checksum errado, são ignoradas.
        /// </summary>
        public static void ProcessarLinha(string linha)
        {
            linha = linha.Trim();
            int asterisco = linha.LastIndexOf('*');
            if (!linha.StartsWith("$") || asterisco < 0 || Checksum(linha.Substring(1, asterisco - 1)) != linha.Substring(asterisco + 1).ToUpperInvariant())
            {
                return;
            }
            string[] campos = linha.Substring(1, asterisco - 1).Split(',');
            string tipo = campos[0].Length == 5 ? campos[0].Substring(2) : "";

            if (tipo == "RMC" && campos.Length > 8)
            {
                orientacao = Numero(campos[8]);
            }
            else if (tipo == "GST" && campos.Length > 7)
            {
                precisaoCm = Math.Sqrt(Math.Pow(Numero(campos[6]), 2) + Math.Pow(Numero(campos[7]), 2)) * 100;
            }
            else if (tipo == "GGA" && campos.Length > 7)
            {
                var anterior = UltimaLeitura;
                var leitura = new GPSModel()
                {
                    Latitude = Coordenada(campos[2], campos[3]),
                    Longitude = Coordenada(campos[4], campos[5]),
                    QualidadeFix = (int)Numero(campos[6]),
                    NumeroSatelites = (int)Numero(campos[7]),
                    OrientacaoReal = orientacao,
                    PrecisaoCm = precisaoCm
                };
                leitura.Distancia = anterior.Latitude == 0 && anterior.Longitude == 0 ? 0 : GPSUtils.DistanciaEntrePontos(anterior, leitura);
                UltimaLeitura = leitura;
                BaseFixService.RegistrarLeitura(leitura);

                VariaveisMonitoramento.Registrar(new LoRaProtocoloTransmissaoModel()
                {
                    EnderecoCarro = LoRaBaseService.parametrosModel.address,
                    Momento = DateTime.Now,
                    RecebidoEm = DateTime.Now,
                    Coordenadas = new CoordenadasModel() { Latitude = leitura.Latitude, Longitude = leitura.Longitude, Orientacao = leitura.OrientacaoReal, Correcao = leitura.QualidadeFix }
                });
            }
        }

        private static string Checksum(string corpo)
        {
            return corpo.Aggregate(0, (cs, c) => cs ^ c).ToString("X2");
        }

        private static double Numero(string campo)
        {
            double.TryParse(campo, NumberStyles.Float, CultureInfo.InvariantCulture, out double valor);
            return valor;
        }

        /// <summary>ddmm.mmmm (ou dddmm.mmmm) e hemisfério para graus decimais.</summary>
        private static double Coordenada(string campo, string hemisferio)
        {
            double valor = Numero(campo);
            double graus = Math.Floor(valor / 100);
            graus += (valor - graus * 100) / 60;
            return hemisferio == "S" || hemisferio == "W" ? -graus : graus;
        }

        #endregion NMEA

        /// <summary>
        /// Reinicia a fixação da base e pede ao módulo as mensagens GGA, RMC e GST a cada ciclo.
        /// </summary>
        public static async Task ConfigurarModulo()
        {
            BaseFixService.Reiniciar();
            foreach (string mensagem in new[] { "GGA", "RMC", "GST" })
            {
                string corpo = $"PUBX,40,{mensagem},0,1,0,0,0,0";
                byte[] dados = Encoding.ASCII.GetBytes($"${corpo}*{Checksum(corpo)}\r\n");
                await portaSerial.BaseStream.WriteAsync(dados, 0, dados.Length);
            }
        }

        #region Mapas

        public static void EnviarCoordenadasParaMapa(double latitude, double longitude, double orientacao, bool foco, int endereco)
        {
            PosicoesMapa[endereco] = (new GPSModel() { Latitude = latitude, Longitude = longitude, OrientacaoReal = orientacao }, foco);
            MapasModel.Repintar();
        }

        /// <summary>
        /// Grava as ruas no arquivo de ruas selecionadas do mapa interativo, que o mapa da
        /// operação em andamento lê em seguida.
        /// </summary>
        public static void AtualizarRuasSelecionadas(List<string> ruas)
        {
            Directory.CreateDirectory(Variaveis.CaminhoSistema + Variaveis.CaminhoOperacoes);
            File.WriteAllText(MapasVariaveisModel.CaminhoMapaInterativoSaida, JsonConvert.SerializeObject(ruas));
            Variaveis.OperacaoEmAndamento.Mapa?.AtualizarRuasSelecionadas();
        }

        #endregion Mapas
    }
}
