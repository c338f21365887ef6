/*
 * Exercises the operation settings form held by a shared Programa fixture. Controls are found by
 * name, then changed or read, and the results are checked in the form, in
 * Variaveis.OperacaoEmAndamento, in the ultrasonic settings, in saved operation files and in the
 * map-derived labels. All tests in the Programa collection use one form and the same static state,
 * so each test first selects the mode or tab it relies on.
 */
using AgroBase.Forms;
using AgroBase.Models;
using AgroBase.Models.Enums;
using AgroBase.Services;
using AgroMonitor.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static AgroMonitor.Tests.Programa;

namespace AgroMonitor.Tests
{
    /// <summary>
    /// Puts the class in the xUnit collection whose fixture supplies the Programa instance; xUnit
    /// runs the tests of one collection one at a time, so they never touch the shared form
    /// together.
    /// </summary>
    [Collection("Programa")]
    public class AjustesOperacaoTests
    {
        private readonly Programa p;

        public AjustesOperacaoTests(Programa programa)
        {
            p = programa;
        }

        /// <summary>
        /// Every control helper below goes through this lookup, rooted at p.Ajustes.
        /// </summary>
        private T C<T>(string nome) where T : Control => Controle<T>(p.Ajustes, nome);

        /// <summary>
        /// Values come back as the form formats them, for example "27" for nudVelMax and "9,42"
        /// with a comma decimal for speeds.
        /// </summary>
        private string Texto(string nome) => p.Na(() => C<Control>(nome).Text);

        private bool Marcado(string nome) => p.Na(() => C<CheckBox>(nome).Checked);

        /// <summary>Passa por outro modo antes, para que os padrões do modo sejam carregados.</summary>
        private void Modo(ModoOperacao modo) => p.Na(() =>
        {
            // ((int)modo + 1) % 3 selects a different index first, so index 2 goes to 0 and then
            // back to 2, and the selection really changes even if the mode was already chosen.
            C<ComboBox>("cmbModosOperacao").SelectedIndex = ((int)modo + 1) % 3;
            C<ComboBox>("cmbModosOperacao").SelectedIndex = (int)modo;
        });

        /// <summary>
        /// Reads the private instance field ConfigUltrassom by reflection on every access, so it
        /// sees whatever object the form holds at that moment; if the field is renamed, GetField
        /// returns null and this throws.
        /// </summary>
        private UltrasonicA05Configuracoes ConfigUltrassom => (UltrasonicA05Configuracoes)typeof(frmAjustesOperacao).GetField("ConfigUltrassom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Ajustes);

        private void CarregarMapa()
        {
            p.Na(() => C<TabControl>("tabControl1").SelectedIndex = 1);
            p.Clicar(C<Button>("btnCarregarMapa"));
            p.EscolherArquivo(PastaStubs + "/talhao.geojson");
            // Loading is detected only by the total label leaving its zero text.
            Aguardar(() => Texto("lblDistanciaTotal") != "Distância total: 0,00 m");
        }

        /// <summary>Clique do usuário no mapa, na margem esquerda: a primeira rua.</summary>
        private void ClicarRua1() => p.Na(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<Panel>("pnlMapa"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 150, 0) }));

        [Fact]
        public void ModoPreencheSeusPadroes()
        {
            Modo(ModoOperacao.Automatico);
            Assert.True(Marcado("chbMapa") && Marcado("chbSonar") && Marcado("chbCameraSolo") && Marcado("chbLoRa"));
            Assert.False(Marcado("chbJoystick"));
            Assert.True(Marcado("chbSonarAtivado") && Marcado("chbMovimentacaoAutomatica") && Marcado("chbPulverizadorAutomatico") && Marcado("chbFrenagemAutomatica"));
            Assert.True(Marcado("chbSen") && Marcado("chbSen_M"));
            Assert.Equal("27", Texto("nudVelMax"));
            Assert.Equal("85", Texto("txtPressaoLinha"));
            // OP_, two 2-digit groups and a 4-digit group, with their separators, take 14
            // characters, so Substring(14, 2) below is the fourth group, compared with the current
            // hour.
            Assert.Matches(new Regex(@"^OP_\d\d_\d\d_\d{4}_\d\d_\d\d_\d\d$"), Texto("txtDescricao"));
            Assert.Equal(DateTime.Now.ToString("HH"), Texto("txtDescricao").Substring(14, 2));

            // Switching to Manual must replace Automatico's defaults, not add to them, so flags
            // that Automatico set are checked as cleared.
            Modo(ModoOperacao.Manual);
            Assert.True(Marcado("chbJoystick") && Marcado("chbLoRa"));
            Assert.False(Marcado("chbMapa") || Marcado("chbCameraSolo") || Marcado("chbSen"));
            Assert.False(Marcado("chbMovimentacaoAutomatica") || Marcado("chbPulverizadorAutomatico") || Marcado("chbSonarAtivado"));
            Assert.Equal("PID", Texto("cmbTipoMovimentoDirecional"));
        }

        [Fact]
        public void ModulosEParametrosUsadosEMandatorios()
        {
            Modo(ModoOperacao.Manual);
            p.Na(() => C<CheckBox>("chbSen").Checked = true);
            // sen is fetched once and still shows later checkbox changes, which holds only if the
            // form edits this same entry in place.
            var sen = Variaveis.OperacaoEmAndamento.ModulosMandatorios.Single(x => x.Dispositivo == T_Code.Sen);
            Assert.True(sen.Utilizar);
            Assert.True(p.Na(() => C<CheckBox>("chbSen_M").Enabled));
            p.Na(() => C<CheckBox>("chbSen_M").Checked = true);
            Assert.True(sen.Mandatorio);
            // Unchecking use must also clear the mandatory flag and disable its box.
            p.Na(() => C<CheckBox>("chbSen").Checked = false);
            Assert.False(sen.Utilizar || sen.Mandatorio);
            Assert.False(p.Na(() => C<CheckBox>("chbSen_M").Enabled));

            // O sonar libera os ajustes de sensoriamento.
            p.Na(() => C<CheckBox>("chbSonar").Checked = true);
            Assert.True(Variaveis.OperacaoEmAndamento.ParametrosMandatorios.Single(x => x.Parametro == ParametrosOperacao.Sonar).Utilizar);
            Assert.True(p.Na(() => C<GroupBox>("gpbSensoriamento").Enabled));
            p.Na(() => C<CheckBox>("chbSonar_M").Checked = true);
            Assert.True(Variaveis.OperacaoEmAndamento.ParametrosMandatorios.Single(x => x.Parametro == ParametrosOperacao.Sonar).Mandatorio);
            p.Na(() => C<CheckBox>("chbSonar").Checked = false);
            Assert.False(p.Na(() => C<GroupBox>("gpbSensoriamento").Enabled));
        }

        /// <summary>Muda o alcance na grade do diálogo, que passa a mostrar o valor novo.</summary>
        private void Editar(frmA05Config dialogo) => p.Na(() =>
        {
            var grade = Controle<PropertyGrid>(dialogo, "pgdConfiguracoes");
            ((UltrasonicA05Configuracoes)grade.SelectedObject).DistanciaMaximaCm = 123;
            grade.Refresh();
        });

        [Fact]
        public void SensorUltrassonicoPresetEConfigurar()
        {
            p.Na(() => C<TabControl>("tabControl1").SelectedIndex = 0);
            Modo(ModoOperacao.Manual);
            p.Na(() => C<CheckBox>("chbSonar").Checked = true);
            // Casting the enum to SelectedIndex relies on the combo listing the modes in enum
            // order.
            p.Na(() => C<ComboBox>("cmbConfiguracaoUltrassom").SelectedIndex = (int)ConfiguracaoSensorUltrassonico.Chuva);
            Assert.Equal(UltrasonicA05Helper.DescricaoConfiguracoes[ConfiguracaoSensorUltrassonico.Chuva], Texto("rtbDescricao"));
            Assert.Equal(ConfiguracaoSensorUltrassonico.Chuva, ConfigUltrassom.Configuracao);
            // The maximum is captured rather than hard-coded, so the Cancel check holds whatever
            // value the form loaded.
            int maxima = ConfigUltrassom.DistanciaMaximaCm;

            p.Clicar(C<Button>("btnConfigurar"));
            var dialogo = (frmA05Config)p.Dialogo();
            Editar(dialogo);
            // Cancel must discard the edit to 123.
            p.Responder("Cancelar", dialogo);
            Assert.Equal(maxima, ConfigUltrassom.DistanciaMaximaCm);

            p.Clicar(C<Button>("btnConfigurar"));
            dialogo = (frmA05Config)p.Dialogo();
            Editar(dialogo);
            // Save must bring the 123 back while keeping the Chuva mode.
            p.Responder("Salvar", dialogo);
            Assert.Equal(123, ConfigUltrassom.DistanciaMaximaCm);
            Assert.Equal(ConfiguracaoSensorUltrassonico.Chuva, ConfigUltrassom.Configuracao);
        }

        [Fact]
        public void PercentualDeVelocidadeEmKmh()
        {
            p.Na(() => C<NumericUpDown>("nudVelMax").Value = 50);
            p.Na(() => C<NumericUpDown>("nudVelMin").Value = 10);
            // 50% of 200 RPM on a 0.5 m wheel is 9.42 km/h, and 10% is 1.88 km/h.
            Assert.Equal("9,42", Texto("txtVelocidadeSemErvas"));
            Assert.Equal("1,88", Texto("txtVelocidadeComErvas"));
        }

        [Fact]
        public void MapaRuasDistanciasTempoEMapaDinamico()
        {
            Modo(ModoOperacao.Manual);
            p.Na(() => C<NumericUpDown>("nudVelMax").Value = 30);
            p.Na(() => C<NumericUpDown>("nudVelMin").Value = 10);
            CarregarMapa();
            Assert.Equal("Arquivo carregado: talhao.geojson", Texto("lblMapaCarregado"));
            Assert.Equal("Distância total: 599,34 m", Texto("lblDistanciaTotal"));

            // Sem ruas selecionadas, a trajetória passa por todas.
            var todas = Variaveis.OperacaoEmAndamento.Trajetoria;
            Assert.Equal(6, todas.RuasPlantacao.Count);
            // The expected text is built from the trajectory's own DistanciaTotal, which includes
            // the hops between streets, so it need not equal the map total above.
            AguardarTexto($"Distância da operação: {todas.DistanciaTotal:0.00} m", () => Texto("lblDistanciaOperacao"));
            AguardarTexto("Tempo estimado: 00:09 hrs", () => Texto("lblTempoEstimado"));

            ClicarRua1();
            Assert.Equal(new[] { "Rua 1" }, Variaveis.OperacaoEmAndamento.Mapa.RuasSelecionadas);
            AguardarTexto("Distância da operação: 99,89 m", () => Texto("lblDistanciaOperacao"));
            // 30% and 10% give about 1.571 and 0.524 m/s, averaging 1.047 m/s; 99.89 m then takes
            // about 95 s, which shows as 00:01 because seconds are dropped.
            AguardarTexto("Tempo estimado: 00:01 hrs", () => Texto("lblTempoEstimado"));

            p.Na(() => C<CheckBox>("chbMapaDinamico").Checked = true);
            var painel = C<Panel>("pnlZoomMapa");
            Assert.True(p.Na(() => painel.Visible));
            Aguardar(() => p.Na(() =>
            {
                // using disposes each bitmap made while polling.
                using (var imagem = new Bitmap(painel.Width, painel.Height))
                {
                    painel.DrawToBitmap(imagem, new Rectangle(0, 0, painel.Width, painel.Height));
                    // The pixel 4 px below the panel centre must turn black; the check is polled
                    // because drawing happens some time after the panel appears.
                    return imagem.GetPixel(painel.Width / 2, painel.Height / 2 + 4).ToArgb() == Color.Black.ToArgb();
                }
            }));
            // Restored so that later tests on the shared form start with it off.
            p.Na(() => C<CheckBox>("chbMapaDinamico").Checked = false);
        }

        [Fact]
        public void SalvarRecusaDescricaoVazia()
        {
            Modo(ModoOperacao.SemiAutomatico);
            // An empty description must be refused with a message containing "descrição".
            p.Na(() => C<TextBox>("txtDescricao").Text = "");
            p.Clicar(C<Button>("btnSalvar"));
            Assert.Contains("descrição", p.Responder("OK"));
            Assert.False(Directory.Exists(Variaveis.CaminhoSistema + "/Operacoes") && Directory.GetFiles(Variaveis.CaminhoSistema + "/Operacoes", ".json").Any());

            p.Na(() => C<TextBox>("txtDescricao").Text = "Semi");
            p.Na(() => C<TextBox>("txtPressaoLinha").Text = "90");
            p.Clicar(C<Button>("btnSalvar"));
            Assert.Contains("sucesso", p.Responder("OK"));
            // The file name comes from the description, so "Semi" is saved as Operacoes/Semi.json.
            var salva = JsonConvert.DeserializeObject<OperacaoModel>(File.ReadAllText(Variaveis.CaminhoSistema + "/Operacoes/Semi.json"));
            Assert.Equal(ModoOperacao.SemiAutomatico, salva.Modo);
            Assert.Equal(90, salva.Controle.PressaoLinha);
            // PercentualInicioPulverizacao is never set here, so 0.3 is whatever the form already
            // held for SemiAutomatico.
            Assert.Equal(0.3, salva.Controle.PercentualInicioPulverizacao);
        }

        [Fact]
        public void CarregarOperacaoSalvaVoltaInteira()
        {
            Modo(ModoOperacao.Automatico);
            CarregarMapa();
            ClicarRua1();
            p.Na(() =>
            {
                // These values differ from Automatico's defaults (pressure 77 against 85, speed
                // 11, braking off, Dia), so the reload can be told apart from a reset.
                C<TextBox>("txtDescricao").Text = "Volta";
                C<TextBox>("txtPressaoLinha").Text = "77";
                C<NumericUpDown>("nudVelMax").Value = 11;
                C<CheckBox>("chbFrenagemAutomatica").Checked = false;
                C<ComboBox>("cmbConfiguracaoUltrassom").SelectedIndex = (int)ConfiguracaoSensorUltrassonico.Dia;
            });
            p.Clicar(C<Button>("btnSalvar"));
            p.Responder("OK");

            // Outra operação na tela, no mesmo modo, antes de carregar a salva.
            Modo(ModoOperacao.Automatico);
            // 85 shows that the fields were reset before the saved operation is loaded.
            Assert.Equal("85", Texto("txtPressaoLinha"));

            p.Clicar(C<Button>("btnCarregar"));
            p.EscolherArquivo(Variaveis.CaminhoSistema + "/Operacoes/Volta.json");
            Assert.Contains("sucesso", p.Responder("OK"));
            Assert.Equal("Volta", Texto("txtDescricao"));
            Assert.Equal("77", Texto("txtPressaoLinha"));
            Assert.Equal("11", Texto("nudVelMax"));
            Assert.Equal("Dia", Texto("cmbConfiguracaoUltrassom"));
            Assert.False(Marcado("chbFrenagemAutomatica"));
            Assert.Equal("Arquivo carregado: talhao.geojson", Texto("lblMapaCarregado"));

            // As ruas salvas voltam depois que o mapa carregou.
            Aguardar(() => Variaveis.OperacaoEmAndamento.Mapa.RuasSelecionadas.SequenceEqual(new[] { "Rua 1" }), 10000);
            // A single street shows that the trajectory was rebuilt from the reloaded selection
            // and not from all six streets.
            Assert.Single(Variaveis.OperacaoEmAndamento.Trajetoria.RuasPlantacao);
            // Waits until the interactive map's output file is gone, so the next load does not
            // start while it still exists.
            Aguardar(() => !File.Exists(MapasVariaveisModel.CaminhoMapaInterativoSaida));

            // Uma operação salva sem os dados do sensor ultrassônico também carrega.
            var semSensor = JObject.Parse(File.ReadAllText(Variaveis.CaminhoSistema + "/Operacoes/Volta.json"));
            // Removing the DispSen key yields a file without sensor data, which must still load
            // and restore the other fields.
            semSensor.Remove("DispSen");
            File.WriteAllText(Variaveis.CaminhoSistema + "/Operacoes/SemSensor.json", semSensor.ToString());
            p.Clicar(C<Button>("btnCarregar"));
            p.EscolherArquivo(Variaveis.CaminhoSistema + "/Operacoes/SemSensor.json");
            Assert.Contains("sucesso", p.Responder("OK"));
            Assert.Equal("77", Texto("txtPressaoLinha"));
            // This only waits for some street to be selected; the output file must then be gone
            // again.
            Aguardar(() => Variaveis.OperacaoEmAndamento.Mapa.RuasSelecionadas.Any(), 10000);
            Aguardar(() => !File.Exists(MapasVariaveisModel.CaminhoMapaInterativoSaida));
        }
    }
}
