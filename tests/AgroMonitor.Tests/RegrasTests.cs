/*
 * Checks the program's rules by calling its static services and models directly instead of going
 * through the window. It covers NMEA parsing and distance, base fixation counting, radio packet
 * registration, serpentine trajectory building and the async timer. These tests still share the
 * running program's static state, which is why the fixation test resets that state in finally.
 */
using AgroBase.Models;
using AgroBase.Models.Enums;
using AgroBase.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static AgroMonitor.Tests.Programa;

namespace AgroMonitor.Tests
{
    [Collection("Programa")]
    public class RegrasTests
    {
        private readonly Programa p;

        public RegrasTests(Programa programa)
        {
            p = programa;
        }

        [Fact]
        public void ProgramaAbreAsDuasTelas()
        {
            Assert.True(p.Na(() => p.Monitor.Visible && p.Ajustes.Visible));
            Assert.Equal("Monitoramento", p.Na(() => p.Monitor.Text));
            Assert.Equal("Parametrização da Operação", p.Na(() => p.Ajustes.Text));
        }

        [Fact]
        public void NmeaCompletaALeituraNoGgaEIgnoraLinhasInvalidas()
        {
            // 1030.00000 N is 10 + 30/60 = 10.5 degrees and 02015.00000 E is 20 + 15/60 = 20.25.
            // The expected 10 cm matches sqrt(0.06² + 0.08²) = 0.10 m from the GST deviations.
            GPSService.ProcessarLinha(MonitoramentoTests.Nmea("GPRMC,120000.00,A,1030.00000,N,02015.00000,E,0.0,123.40,131226,,,D"));
            GPSService.ProcessarLinha(MonitoramentoTests.Nmea("GPGST,120000.00,0.02,0.02,0.01,0.0,0.06,0.08,0.05"));
            GPSService.ProcessarLinha(MonitoramentoTests.Nmea("GNGGA,120000.00,1030.00000,N,02015.00000,E,5,9,0.8,540.0,M,-5.0,M,,"));
            var leitura = GPSService.UltimaLeitura;
            Assert.Equal(10.5, leitura.Latitude, 9);
            Assert.Equal(20.25, leitura.Longitude, 9);
            Assert.Equal(123.4, leitura.OrientacaoReal);
            Assert.Equal(10, leitura.PrecisaoCm, 9);
            Assert.Equal(5, leitura.QualidadeFix);
            Assert.Equal(9, leitura.NumeroSatelites);
            // The completed reading also updates the base's own entry, stored under the radio
            // address in LoRaBaseService.parametrosModel.
            Assert.Equal(10.5, VariaveisMonitoramento.EquipamentosConectados[LoRaBaseService.parametrosModel.address].Coordenadas.Latitude, 9);

            // Distância até a leitura anterior; checksum errado e linhas soltas não contam.
            GPSService.ProcessarLinha(MonitoramentoTests.Nmea("GNGGA,120001.00,1030.00060,N,02015.00000,E,5,9,0.8,540.0,M,-5.0,M,,"));
            Assert.Equal(1.11, GPSService.UltimaLeitura.Distancia, 2);
            // Inserting a character before '*' changes the body but not the checksum, so this
            // sentence fails the check. The next line has neither '$' nor a checksum. Neither
            // moves the latitude from 10.50001.
            GPSService.ProcessarLinha(MonitoramentoTests.Nmea("GNGGA,120002.00,1000.00000,S,02000.00000,W,5,9,0.8,540.0,M,-5.0,M,,").Replace("*", "0*"));
            GPSService.ProcessarLinha("GNGGA,120002.00,1000.00000,S,02000.00000,W,5,9,0.8,540.0,M,-5.0,M,,");
            Assert.Equal(10.50001, GPSService.UltimaLeitura.Latitude, 9);
        }

        [Fact]
        public void FixacaoContaSoLeiturasComFixDepoisDeLiberada()
        {
            try
            {
                // Starts from cleared progress; while fixing is not allowed, a fix-4 reading
                // leaves progress empty.
                BaseFixService.Reiniciar();
                BaseFixService.FixLiberado = false;
                BaseFixService.RegistrarLeitura(new GPSModel() { QualidadeFix = 4 });
                Assert.Equal("", BaseFixService.ProgressoStr);

                BaseFixService.FixLiberado = true;
                // Once fixing is allowed, quality 0 is skipped and quality 1 counts as the first
                // reading.
                BaseFixService.RegistrarLeitura(new GPSModel() { QualidadeFix = 0 });
                BaseFixService.RegistrarLeitura(new GPSModel() { QualidadeFix = 1 });
                Assert.Equal($"Fixando 1/{VariaveisEquipamento.LeiturasFixacaoBase}", BaseFixService.ProgressoStr);

                BaseFixService.Reiniciar();
                Assert.Equal("", BaseFixService.ProgressoStr);
                Assert.False(BaseFixService.CorrecaoAbsoluta);
            }
            finally
            {
                // Restores the static fixation state that FixarABase and other tests start from.
                BaseFixService.FixLiberado = false;
                BaseFixService.Reiniciar();
            }
        }

        [Fact]
        public void PacoteRecebidoERegistradoComAHoraDaBase()
        {
            // An unparsable line is dropped without throwing, since the test goes on.
            LoRaBaseService.ProcessarLinha("ruído {");
            // The year-2000 RecebidoEm sent here is replaced by the receive time, which the last
            // assertion checks is within a minute of now.
            LoRaBaseService.ProcessarLinha(JsonConvert.SerializeObject(new LoRaProtocoloTransmissaoModel() { EnderecoCarro = 20, RecebidoEm = new DateTime(2000, 1, 1) }));
            var segundo = new LoRaProtocoloTransmissaoModel() { EnderecoCarro = 20, CodigoFalha = CodigoFalha.Atuador };
            LoRaBaseService.ProcessarLinha(JsonConvert.SerializeObject(segundo));

            var log = VariaveisMonitoramento.EquipamentosConectadosLogs[20];
            // Two entries holds only as long as no other test sends for address 20.
            Assert.Equal(2, log.Count);
            Assert.Same(log[1], VariaveisMonitoramento.EquipamentosConectados[20]);
            Assert.Equal(CodigoFalha.Atuador, log[1].CodigoFalha);
            Assert.True(DateTime.Now - log[0].RecebidoEm < TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// A north–south street 0.001° long at the given longitude.
        /// </summary>
        private static List<GPSModel> Rua(double longitude) => new List<GPSModel>()
        {
            new GPSModel() { Latitude = 0, Longitude = longitude },
            new GPSModel() { Latitude = 0.001, Longitude = longitude }
        };

        [Fact]
        public void TrajetoriaEmSerpentinaAPartirDoExtremoMaisProximo()
        {
            // Three streets 0.0001° apart. The start at latitude 0.0011 lies just past their ends,
            // so the path starts from the end and snakes down the first, up the second and down
            // the third.
            var ruas = new List<List<GPSModel>>() { Rua(0), Rua(0.0001), Rua(0.0002) };
            var trajetoria = new TrajetoriaModel(ruas, new GPSModel() { Latitude = 0.0011, Longitude = 0 });

            Assert.Equal(TrajetoriaExtremos.Fim, trajetoria.ExtremoMaisProximoMapa);
            Assert.Equal(new[] { 0.001, 0, 0, 0.001, 0.001, 0 }, trajetoria._TrajetoriaDinamica.Select(x => x.Latitude));
            Assert.Equal(new[] { 0.001, 0 }, trajetoria.CorredorAtual.Pontos.Select(x => x.Latitude));
            // Three streets of 0.001° (about 111.19 m each) plus two 0.0001° crossings (about
            // 11.12 m each).
            Assert.Equal(3 * 111.19 + 2 * 11.12, trajetoria.DistanciaTotal, 1);

            trajetoria.AtualizarTempoEstimado(0.002, 0.004);
            // Matches the total distance divided by the mean of the two arguments: 355.8 / 0.003 ≈
            // 118,600, read as seconds, is 32 h 56 min. Zero speeds give the placeholder.
            Assert.Equal("32:56 hrs", trajetoria.TempoEstimadoOperacao);
            trajetoria.AtualizarTempoEstimado(0, 0);
            Assert.Equal("--:-- hrs", trajetoria.TempoEstimadoOperacao);

            var inicio = new TrajetoriaModel(ruas, new GPSModel() { Latitude = -0.0001, Longitude = 0 });
            Assert.Equal(TrajetoriaExtremos.Inicio, inicio.ExtremoMaisProximoMapa);
            // With no streets there is no current corridor.
            Assert.Null(new TrajetoriaModel(new List<List<GPSModel>>(), new GPSModel()).CorredorAtual);
        }

        [Fact]
        public void TimerSegueDepoisDeErroSemExecucoesSobrepostas()
        {
            int execucoes = 0, simultaneas = 0, maximo = 0;
            AsyncTaskTimerModel timer = null;
            // Built and started on the window thread with the form passed in. Its interval of 10
            // is much shorter than the 100 ms each run spends, so any overlap would push maximo
            // above 1.
            p.Na(() =>
            {
                timer = new AsyncTaskTimerModel("teste", async () =>
                {
                    execucoes++;
                    maximo = Math.Max(maximo, ++simultaneas);
                    await Task.Delay(100);
                    simultaneas--;
                    // Only the first run throws; reaching three runs shows the timer keeps going
                    // after an error.
                    if (execucoes == 1) throw new InvalidOperationException("falha de teste");
                }, 10, p.Monitor);
                timer.Start();
            });
            Aguardar(() => execucoes >= 3);
            // Disposed on the window thread, after which IsRunning must be false.
            p.Na(timer.Dispose);
            Assert.Equal(1, maximo);
            Assert.False(timer.IsRunning);
        }
    }
}
