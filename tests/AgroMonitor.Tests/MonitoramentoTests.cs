/*
 * Drives the running monitoring program from outside, through the same channels that a user and
 * the hardware use. NMEA sentences go into the GPS pseudo-terminal and JSON telemetry packets go
 * into the radio one. Assertions then read the window's controls, or the commands the program
 * writes back to the radio. Every test works against one shared program and its static state, so
 * state left by an earlier test can matter. Some tests therefore wait for their own packet to be
 * logged, and others undo a toggle at the end. Numbers are asserted in pt-BR form because the
 * fixture sets that culture.
 */
using AgroBase.Models;
using AgroBase.Models.Enums;
using AgroBase.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AgroMonitor.Tests.Programa;

namespace AgroMonitor.Tests
{
    /// <summary>
    /// Joins the shared collection fixture, so the constructor receives the one Programa started
    /// for the whole run instead of launching the program again.
    /// </summary>
    [Collection("Programa")]
    public class MonitoramentoTests
    {
        private readonly Programa p;

        public MonitoramentoTests(Programa programa)
        {
            p = programa;
        }

        /// <summary>
        /// Wraps a sentence body in NMEA framing. The checksum is the XOR of every character
        /// between '$' and '*', printed as two uppercase hex digits. Changing the body after this
        /// call leaves a checksum that no longer matches.
        /// </summary>
        public static string Nmea(string corpo) => "$" + corpo + "*" + corpo.Aggregate(0, (cs, c) => cs ^ c).ToString("X2");

        /// <summary>
        /// A GGA fix at 21°12.018' S, 47°48.018' W with 12 satellites. In decimal degrees that is
        /// -(21 + 12.018/60) = -21.2003 and -(47 + 48.018/60) = -47.8003, the values
        /// LeituraDoGpsDaBaseNaTela expects. Only the fix quality varies, and FixarABase passes 0
        /// for a reading that must not count.
        /// </summary>
        public static string Gga(int fix = 4) => Nmea($"GPGGA,120000.00,2112.01800,S,04748.01800,W,{fix},12,0.8,540.0,M,-5.0,M,,");

        /// <summary>
        /// Sends one telemetry packet for the address and blocks until the program has appended it
        /// to that address's log. Counting the log entries first means an address that already has
        /// packets from earlier tests still waits for the new one. A null momento becomes the
        /// current time, and the coordinates are always -21.2, -47.8 with correction 4.
        /// </summary>
        private void EnviarTelemetria(byte endereco, double bateria, CodigoFalha falha = CodigoFalha.Nenhuma, DateTime? momento = null, double tempoOperacao = 0)
        {
            int antes = VariaveisMonitoramento.EquipamentosConectadosLogs.TryGetValue(endereco, out var log) ? log.Count : 0;
            p.LoRa.Escrever(JsonConvert.SerializeObject(new LoRaProtocoloTransmissaoModel()
            {
                EnderecoCarro = endereco,
                Momento = momento ?? DateTime.Now,
                Coordenadas = new CoordenadasModel() { Latitude = -21.2, Longitude = -47.8, Orientacao = 90, Correcao = 4 },
                CodigoFalha = falha,
                Operacao = new StatusOperacaoModel() { statusOperacao = StatusOperacao.EmAndamento, statusCarro = StatusCarro.Andando, TempoOperacao = tempoOperacao },
                Sensores = new SensoresModel() { PercentualBateria = bateria }
            }));
            Aguardar(() => VariaveisMonitoramento.EquipamentosConectadosLogs.TryGetValue(endereco, out var l) && l.Count > antes);
        }

        /// <summary>
        /// Reads a control's Text on the window thread; Controle throws unless exactly one control
        /// has that name.
        /// </summary>
        private string Texto(string controle) => p.Na(() => Controle<Control>(p.Monitor, controle).Text);

        /// <summary>
        /// Parses the next line the program writes to the radio. When nothing arrives within Ler's
        /// timeout the result is an empty object, so the failure shows up at the first field cast
        /// rather than in the parser.
        /// </summary>
        private JObject Comando() => JObject.Parse(p.LoRa.Ler() ?? "{}");

        [Fact]
        public void ListaDeEquipamentosTemBaseERobos()
        {
            // The GGA sentence makes the base, address 1, appear in the list alongside the robots
            // sent next.
            p.Gps.Escrever(Gga());
            EnviarTelemetria(2, 80);
            EnviarTelemetria(3, 70);
            var cmb = Controle<ComboBox>(p.Monitor, "cmbEquipamento");
            // Items are compared as strings, so each address is listed as its decimal text.
            Aguardar(() => p.Na(() => new[] { "1", "2", "3" }.All(cmb.Items.Contains)));

            // Um equipamento novo refaz a lista e mantém o selecionado.
            p.SelecionarEquipamento(3);
            EnviarTelemetria(4, 60);
            Aguardar(() => p.Na(() => cmb.Items.Contains("4")));
            Assert.Equal("3", p.Na(() => cmb.Text));
        }

        [Fact]
        public void TelemetriaDoRoboApareceNaTela()
        {
            // A TempoOperacao of 90000 is expected as 25:00:00. The value is read as seconds
            // (90000 / 3600 = 25 hours), and the hours field does not wrap at 24.
            EnviarTelemetria(2, 81.5, tempoOperacao: 90000);
            p.SelecionarEquipamento(2);
            AguardarTexto("81,50%", () => Texto("lblBateriaDados"));
            Assert.Equal("Sim", Texto("txtCarroConectado"));
            Assert.Equal("EmAndamento", Texto("txtStatusOperacao"));
            Assert.Equal("25:00:00", Texto("txtTempoDecorrido"));

            // Um robô cujo último pacote chegou há minutos: desconectado, e seus dados aparecem.
            VariaveisMonitoramento.Registrar(new LoRaProtocoloTransmissaoModel() { EnderecoCarro = 9, RecebidoEm = DateTime.Now.AddMinutes(-3), Sensores = new SensoresModel() { PercentualBateria = 33 } });
            // Registrar stores this packet without the radio path and with a receive time three
            // minutes old. The window marks it disconnected but still shows its battery.
            p.SelecionarEquipamento(9);
            Assert.Equal("Não", Texto("txtCarroConectado"));
            Assert.Equal("33,00%", Texto("lblBateriaDados"));
        }

        [Fact]
        public void RelogioAdiantadoDoRoboNaoCongelaATela()
        {
            p.SelecionarEquipamento(2);
            // Both packets carry a robot clock one hour ahead of the base. The second must still
            // replace the first on screen, showing that a future Momento does not hold back newer
            // data.
            EnviarTelemetria(2, 10, momento: DateTime.Now.AddHours(1));
            AguardarTexto("10,00%", () => Texto("lblBateriaDados"));
            EnviarTelemetria(2, 20, momento: DateTime.Now.AddHours(1));
            AguardarTexto("20,00%", () => Texto("lblBateriaDados"));
        }

        [Fact]
        public void LeituraDoGpsDaBaseNaTela()
        {
            // The RMC sentence supplies the heading 45.50 and the GST sentence supplies the
            // accuracy. The expected 5,00 cm matches combining its latitude and longitude
            // deviations: sqrt(0.03² + 0.04²) = 0.05 m. GGA is sent last, and the wait on
            // PrecisaoCm confirms the reading is complete before the window is read.
            p.Gps.Escrever(Nmea("GPRMC,120000.00,A,2112.01800,S,04748.01800,W,0.0,45.50,131226,,,D"));
            p.Gps.Escrever(Nmea("GPGST,120000.00,0.02,0.02,0.01,0.0,0.03,0.04,0.05"));
            p.Gps.Escrever(Gga());
            Aguardar(() => GPSService.UltimaLeitura.PrecisaoCm > 0);
            p.SelecionarEquipamento(1);
            AguardarTexto("45,50", () => Texto("txtOrientacao"));
            // Compared through ToString so the expected text follows the fixture's pt-BR culture,
            // with a decimal comma.
            Assert.Equal((-21.2003).ToString(), Texto("txtLatitude"));
            Assert.Equal((-47.8003).ToString(), Texto("txtLongitude"));
            Assert.Equal("4", Texto("txtFix"));
            Assert.Equal("12", Texto("txtNSatelites"));
            Assert.Equal("5,00 cm", Texto("txtPrecisao"));
        }

        [Fact]
        public void MapaMostraAsPosicoesComAFocadaMarcada()
        {
            EnviarTelemetria(2, 50);
            // Clicar does not wait because this click opens a modal file dialog, which
            // EscolherArquivo then answers.
            p.Clicar(Controle<Button>(p.Monitor, "btnCarregar"));
            p.EscolherArquivo(PastaStubs + "/talhao.geojson");
            Assert.Equal("Arquivo carregado: talhao.geojson", Texto("lblMapa"));

            p.SelecionarEquipamento(2);
            // Set on the window thread. The map state is then checked in GPSService.PosicoesMapa,
            // where the selected robot carries Foco and the base entry at address 1 does not.
            p.Na(() => Controle<CheckBox>(p.Monitor, "chbFoco").Checked = true);
            Aguardar(() => GPSService.PosicoesMapa.TryGetValue(2, out var r) && r.Foco);
            Assert.Equal(-21.2, GPSService.PosicoesMapa[2].Posicao.Latitude);
            Assert.False(GPSService.PosicoesMapa[1].Foco);
            // Unchecked again because the program and its map state are shared with the tests that
            // run afterwards.
            p.Na(() => Controle<CheckBox>(p.Monitor, "chbFoco").Checked = false);
        }

        [Fact]
        public void TeclasDirigemORoboSelecionado()
        {
            EnviarTelemetria(2, 50);
            p.SelecionarEquipamento(2);
            var btn = Controle<Button>(p.Monitor, "btnControle");
            // These slider values should come back in the W and A commands as the speed and angle
            // fields.
            p.Na(() => Controle<TrackBar>(p.Monitor, "tkbVelocidadeSP").Value = 40);
            p.Na(() => Controle<TrackBar>(p.Monitor, "tkbAnguloMP").Value = 15);
            // Releasing Escape first and then discarding what the radio already received means
            // Comando reads only the commands produced by the keys below.
            p.Tecla(btn, Keys.Escape, true);
            p.LoRa.Descartar();

            // W is sent to the selected robot as the Up key for device SP, with the speed slider
            // value and an angular movement type.
            p.Tecla(btn, Keys.W);
            var w = Comando();
            Assert.Equal(2, (int)w["EnderecoCarro"]);
            Assert.Equal(Keys.Up, (Keys)(int)w["Controle"]["Tecla"]);
            Assert.Equal(T_Code.SP, (T_Code)(int)w["Controle"]["Dispositivo"]);
            Assert.Equal(40, (int)w["Controle"]["PercentualVelocidadeSP"]);
            Assert.Equal(TipoMovimentoDirecional.Angular, (TipoMovimentoDirecional)(int)w["Controle"]["TipoMovimento"]);

            // A tecla segurada repete o KeyDown, que não é reenviado.
            p.Tecla(btn, Keys.W);
            // The repeated W press produced no packet, so the next line read is the release, sent
            // as Escape for device Null.
            p.Tecla(btn, Keys.W, true);
            var solta = Comando();
            Assert.Equal(Keys.Escape, (Keys)(int)solta["Controle"]["Tecla"]);
            Assert.Equal(T_Code.Null, (T_Code)(int)solta["Controle"]["Dispositivo"]);

            // A becomes Left for device MP, carrying the angle slider value.
            p.Tecla(btn, Keys.A);
            var a = Comando();
            Assert.Equal(Keys.Left, (Keys)(int)a["Controle"]["Tecla"]);
            Assert.Equal(T_Code.MP, (T_Code)(int)a["Controle"]["Dispositivo"]);
            Assert.Equal(15, (int)a["Controle"]["AnguloMP"]);

            p.Tecla(btn, Keys.Space);
            Assert.Equal(T_Code.SP, (T_Code)(int)Comando()["Controle"]["Dispositivo"]);

            // Teclas fora do controle não saem.
            p.Tecla(btn, Keys.Q);
            // Null after 300 ms means nothing was written for Q.
            Assert.Null(p.LoRa.Ler(300));
        }

        [Fact]
        public void ABaseNaoEDirigida()
        {
            // The GGA makes address 1 selectable. A driving key on the base must then produce no
            // radio line within 300 ms.
            p.Gps.Escrever(Gga());
            p.SelecionarEquipamento(1);
            p.LoRa.Descartar();
            p.Tecla(Controle<Button>(p.Monitor, "btnControle"), Keys.D);
            Assert.Null(p.LoRa.Ler(300));
        }

        [Fact]
        public void PararERetomarEmergencia()
        {
            EnviarTelemetria(3, 50);
            p.SelecionarEquipamento(3);
            var btn = Controle<Button>(p.Monitor, "btnParar");
            p.LoRa.Descartar();

            // The first click sends an emergency packet with Escape as its key and relabels the
            // button Retomar. The second click clears the flag and restores Parar.
            p.Na(btn.PerformClick);
            var parar = Comando();
            Assert.Equal(3, (int)parar["EnderecoCarro"]);
            Assert.True((bool)parar["Controle"]["Emergencia"]);
            Assert.Equal(Keys.Escape, (Keys)(int)parar["Controle"]["Tecla"]);
            Assert.Equal("Retomar", Texto("btnParar"));

            p.Na(btn.PerformClick);
            Assert.False((bool)Comando()["Controle"]["Emergencia"]);
            Assert.Equal("Parar", Texto("btnParar"));
        }

        [Fact]
        public void VerFalhasDoRobo()
        {
            var cmb = Controle<ComboBox>(p.Monitor, "cmbEquipamento");
            var tvw = Controle<TreeView>(p.Monitor, "tvwFalhas");
            var btn = Controle<Button>(p.Monitor, "btnVerFalha");
            // Sem seleção o texto é vazio, que a tela não converte em endereço.
            p.Na(() => { try { cmb.SelectedIndex = -1; } catch (FormatException) { } });
            // The warning is a modal box, so the click goes through Clicar. Responder closes it
            // with OK and returns its text for the check.
            p.Clicar(btn);
            Assert.Contains("Selecione um equipamento", p.Responder("OK"));
            Assert.False(p.Na(() => tvw.Visible));

            // Two failure flags are combined. The tree lists one node per flag in the order
            // asserted below, while a robot with no flag gets the single node "Nenhuma falha".
            EnviarTelemetria(3, 50, CodigoFalha.Sensoriamento | CodigoFalha.Direcional);
            p.SelecionarEquipamento(3);
            p.Na(btn.PerformClick);
            Assert.True(p.Na(() => tvw.Visible));
            Assert.Equal(new[] { "Sensoriamento", "Direcional" }, p.Na(() => tvw.Nodes.Cast<TreeNode>().Select(x => x.Text).ToArray()));
            p.Na(btn.PerformClick);

            EnviarTelemetria(2, 50);
            p.SelecionarEquipamento(2);
            p.Na(btn.PerformClick);
            Assert.Equal(new[] { "Nenhuma falha" }, p.Na(() => tvw.Nodes.Cast<TreeNode>().Select(x => x.Text).ToArray()));
            p.Na(btn.PerformClick);
        }

        [Fact]
        public void ControlesDeslizantesMostramVelocidadeEAngulo()
        {
            p.Na(() => Controle<TrackBar>(p.Monitor, "tkbVelocidadeSP").Value = 50);
            p.Na(() => Controle<TrackBar>(p.Monitor, "tkbAnguloMP").Value = 20);
            Assert.Equal("Velocidade: 50% 9,42 km/h", Texto("lblVelocidadeSP"));
            Assert.Equal("Angulo: 20°", Texto("lblAngulo"));
        }

        [Fact]
        public void FixarABase()
        {
            var btn = Controle<Button>(p.Monitor, "btnFixar");
            p.Gps.Escrever(Gga());
            p.SelecionarEquipamento(1);
            // Earlier tests can leave the base fixed or fixing allowed. In that case the module is
            // reconfigured, fixing is turned off and the label is set back to F by hand, so the
            // click below begins a new fixation.
            if (BaseFixService.CorrecaoAbsoluta || BaseFixService.FixLiberado)
            {
                p.Na(() => GPSService.ConfigurarModulo().Wait());
                BaseFixService.FixLiberado = false;
                p.Na(() => btn.Text = "F");
            }

            p.Na(btn.PerformClick);
            Assert.Equal("P", Texto("btnFixar"));
            // The fix-0 reading is ignored, so after it and LeiturasFixacaoBase − 1 valid readings
            // the progress is one short of the total. The literal 29 therefore expects
            // LeiturasFixacaoBase to be 30.
            p.Gps.Escrever(Gga(fix: 0));
            for (int i = 0; i < VariaveisEquipamento.LeiturasFixacaoBase - 1; i++) p.Gps.Escrever(Gga());
            AguardarTexto($"Fixando 29/{VariaveisEquipamento.LeiturasFixacaoBase}", () => Texto("txtStatusFix"));
            // The last valid reading completes the count, turns the button back to F and reports
            // the position as fixed.
            p.Gps.Escrever(Gga());
            AguardarTexto("F", () => Texto("btnFixar"));
            Assert.Equal("Posição fixada", Texto("txtStatusFix"));

            // Fixar de novo pede confirmação e reconfigura o módulo.
            p.Clicar(btn);
            // Answering Não leaves the fixed base and CorrecaoAbsoluta untouched.
            p.Responder("Não");
            Assert.Equal("F", Texto("btnFixar"));
            Assert.True(BaseFixService.CorrecaoAbsoluta);
            // Clears the lines written to the GPS port so far, so the Ler below returns the
            // sentence written after the confirmation.
            p.Gps.Descartar();
            p.Clicar(btn);
            Assert.Contains("fixar a posição da base novamente", p.Responder("Sim"));
            AguardarTexto("P", () => Texto("btnFixar"));
            // Confirming makes the program write this $PUBX,40 sentence to the GPS port and clear
            // CorrecaoAbsoluta, and the button shows P again.
            Assert.StartsWith("$PUBX,40,GGA,0,1,0,0,0,0*", p.Gps.Ler());
            Assert.False(BaseFixService.CorrecaoAbsoluta);
            p.Na(btn.PerformClick);
        }
    }
}
