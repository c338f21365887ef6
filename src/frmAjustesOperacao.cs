/*
 * Edits the settings of the operation held in Variaveis.OperacaoEmAndamento: which modules and
 * parameters are used or mandatory, speed limits, steering, sprayer and ultrasonic settings, and
 * the field map. Choosing a mode runs AtualizarDadosOperacao, which loads that mode's defaults
 * unless a saved operation is being loaded, and then copies the operation into the controls. While
 * it does this, carregandoOperacao keeps the checkbox handlers from writing back. Each checkbox
 * named "chbX" is tied to the enum member X and to a companion "chbX_M" for the mandatory flag.
 * User clicks update the operation's ModulosMandatorios and ParametrosMandatorios lists, and
 * Salvar parses the text fields and passes them to SalvarParametrizacaoOperacao. Loading a map or
 * a saved operation starts a timer that keeps the distance and time labels current, and the
 * dynamic map when it is shown.
 */
using AgroBase.Forms;
using AgroBase.Models;
using AgroBase.Models.Enums;
using AgroBase.Properties;
using AgroBase.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AgroMonitor.Forms
{
    public partial class frmAjustesOperacao : Form
    {
        /// <summary>
        /// Created on the first map load or saved-operation load, replaced on each saved-operation
        /// load, and disposed when the form closes; null until a map is loaded.
        /// </summary>
        AsyncTaskTimerModel tmrDadosMapa;
        /// <summary>
        /// Draws into pnlZoomMapa; the timer tick feeds it only while chbMapaDinamico is checked.
        /// </summary>
        MapaDinamicoModel MapaDinamico;
        /// <summary>
        /// File deleted by CarregarOperacao once the saved street selection has been handed to
        /// GPSService.
        /// </summary>
        string path = Variaveis.CaminhoSistema + Variaveis.CaminhoOperacoes + "\\" + MapasVariaveisModel.NomeArquivoMapaInterativoSaida;

        /// <summary>
        /// Starts from the defaults for Escuridao. It is replaced when the combo picks a different
        /// configuration, by the configurator dialog, or by a loaded operation's sensor data, and
        /// it is what Salvar passes on.
        /// </summary>
        UltrasonicA05Configuracoes ConfigUltrassom = UltrasonicA05Helper.CarregarConfiguracaoPadrao(ConfiguracaoSensorUltrassonico.Escuridao);
        /// <summary>
        /// True means a mode change loads that mode's defaults. CarregarOperacao clears it during
        /// its own refresh so the loaded values are not overwritten, and sets it back when done.
        /// </summary>
        bool carregarOpPadrao = true;
        /// <summary>
        /// True while AtualizarDadosOperacao sets checkboxes, so the CheckedChanged handlers return
        /// without touching the operation's lists.
        /// </summary>
        bool carregandoOperacao = false;
        public frmAjustesOperacao()
        {
            InitializeComponent();
            // Needs pnlZoomMapa, so it must follow InitializeComponent.
            MapaDinamico = new MapaDinamicoModel(this, pnlZoomMapa);
        }

        private void frmAjustesOperacao_Load(object sender, EventArgs e)
        {
            // The combos are filled with enum names, so each index is used as the enum value in
            // the casts elsewhere in the form. Setting index 0 fires the ultrasonic handler, which
            // fills rtbDescricao.
            cmbConfiguracaoUltrassom.Items.Clear();
            cmbConfiguracaoUltrassom.Items.AddRange(Enum.GetNames(typeof(ConfiguracaoSensorUltrassonico)));
            cmbConfiguracaoUltrassom.SelectedIndex = 0;

            cmbTipoMovimentoDirecional.Items.Clear();
            cmbTipoMovimentoDirecional.Items.AddRange(Enum.GetNames(typeof(TiposControladorDirecional)));
            // Only a starting value; AtualizarDadosOperacao replaces it with the operation's
            // TipoControleDirecional.
            cmbTipoMovimentoDirecional.SelectedIndex = 1;

            // Filled last on purpose: setting its index raises SelectedIndexChanged and so
            // AtualizarDadosOperacao. That method sets the indices of the two combos above, so
            // they must already hold their items.
            cmbModosOperacao.Items.Clear();
            cmbModosOperacao.Items.AddRange(Enum.GetNames(typeof(ModoOperacao)));
            cmbModosOperacao.SelectedIndex = 0;
        }

        private void frmAjustesOperacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null-conditional because no timer exists unless a map or an operation was loaded.
            tmrDadosMapa?.Dispose();
        }

        private void cmbModosOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarDadosOperacao();
        }

        /// <summary>
        /// Pushes Variaveis.OperacaoEmAndamento into every control. It is reached from the mode
        /// combo and directly from CarregarOperacao.
        /// </summary>
        private void AtualizarDadosOperacao()
        {

            // Without this, each Checked assignment below would run a handler that resets
            // Mandatorio to false and rewrites the lists being read.
            carregandoOperacao = true;

            // Skipped while a saved operation is loaded, so its stored values are displayed
            // instead of defaults.
            if (carregarOpPadrao)
            {
                OperacaoModel.CarregarParametrosOperacaoPadrao((ModoOperacao)cmbModosOperacao.SelectedIndex);

                // Date and time to the second, so each new operation gets its own file name.
                string descricao = "OP_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss");

                Variaveis.OperacaoEmAndamento.Descricao = descricao;
            }

            // Only the module checkboxes, not their "_M" companions. The name minus "chb" must be
            // a T_Code member (chbGps gives "Gps"); otherwise Enum.Parse throws.
            foreach (var chbModulo in pnlModulos.Controls.OfType<CheckBox>().Where(x => !x.Name.Contains("_M")))
            {
                string modulo = chbModulo.Name.Replace("chb", "");
                T_Code Dispositivo = (T_Code)Enum.Parse(typeof(T_Code), modulo);

                var modulosMandatorios = Variaveis.OperacaoEmAndamento.ModulosMandatorios.FirstOrDefault(x => x.Dispositivo == Dispositivo);

                // A module with no entry in the list shows unchecked.
                chbModulo.Checked = modulosMandatorios?.Utilizar ?? false;

                var chbModMandatorio = FuncoesGlobais.FindControlRecursive<CheckBox>(pnlModulos, chbModulo.Name + "_M");

                // The mandatory box is usable only for a used module. An unused module is shown as
                // not mandatory whatever the stored flag says.
                if (chbModulo.Checked)
                {
                    chbModMandatorio.Enabled = chbModulo.Checked;
                    chbModMandatorio.Checked = modulosMandatorios?.Mandatorio ?? false;
                }
                else
                {
                    chbModMandatorio.Enabled = false;
                    chbModMandatorio.Checked = false;
                }
            }

            // Same pairing for parameters, parsed as ParametrosOperacao (chbCameraSolo gives
            // "CameraSolo").
            foreach (var chbParametro in pnlParametrosMandatorios.Controls.OfType<CheckBox>().Where(x => !x.Name.Contains("_M")))
            {
                string modulo = chbParametro.Name.Replace("chb", "");

                ParametrosOperacao Parametro = (ParametrosOperacao)Enum.Parse(typeof(ParametrosOperacao), modulo);

                var parametroMandatorios = Variaveis.OperacaoEmAndamento.ParametrosMandatorios.FirstOrDefault(x => x.Parametro == Parametro);

                chbParametro.Checked = parametroMandatorios?.Utilizar ?? false;

                var chbParMandatorio = FuncoesGlobais.FindControlRecursive<CheckBox>(pnlParametrosMandatorios, chbParametro.Name + "_M");

                if (chbParametro.Checked)
                {
                    chbParMandatorio.Enabled = chbParametro.Checked;
                    chbParMandatorio.Checked = parametroMandatorios?.Mandatorio ?? false;
                }
                else
                {
                    chbParMandatorio.Enabled = false;
                    chbParMandatorio.Checked = false;
                }
            }

            var opControle = Variaveis.OperacaoEmAndamento.Controle;

            double VelocidadeMaximaRoda = FuncoesMatematicas.CalculaVelocidadeRPM(VariaveisEquipamento.RPM_Max_Roda);
            double VelocidadeMaximaOperacao = FuncoesMatematicas.CalculaVelocidadeRPM(opControle.RPM_Max);
            // Stored RPM limits are shown as a percentage of the wheel maximum. A limit that
            // converts to half of VelocidadeMaximaRoda maps to 50; rounding keeps float noise such
            // as 10.999999 from showing as 10.
            int PercentualMapeadoMaxRPM = (int)Math.Round(FuncoesMatematicas.Map(VelocidadeMaximaOperacao, 0, VelocidadeMaximaRoda, 0, 100));

            // Same percentage mapping for the minimum limit.
            double VelocidadeMinimaOperacao = FuncoesMatematicas.CalculaVelocidadeRPM(opControle.RPM_Min);
            int PercentualMapeadoMinRPM = (int)Math.Round(FuncoesMatematicas.Map(VelocidadeMinimaOperacao, 0, VelocidadeMaximaRoda, 0, 100));

            txtDescricao.Text = Variaveis.OperacaoEmAndamento.Descricao;
            // Assigning Value outside the NumericUpDown range (0 to 100 here, since no limits are
            // set) throws. A change also raises ValueChanged, which refreshes the read-only km/h
            // boxes.
            nudVelMax.Value = PercentualMapeadoMaxRPM;
            nudVelMin.Value = PercentualMapeadoMinRPM;
            txtAnguloMaximo.Text = opControle.Angulo_Max.ToString("0");
            txtVelocidadeDirecional.Text = opControle.VelocidadeMP.ToString("0");
            // Stored as a fraction and shown as a percent: 0.3 becomes "30".
            txtPercentualAtuacao.Text = (opControle.PercentualInicioPulverizacao * 100).ToString("0");
            txtCapacidadeReservatorio.Text = Variaveis.OperacaoEmAndamento.CapacidadeReservatorio.ToString("0");
            txtPressaoLinha.Text = opControle.PressaoLinha.ToString("0");
            txtDuracaoAtuacao.Text = opControle.TempoAtuacao.ToString("0");

            cmbTipoMovimentoDirecional.SelectedIndex = (int)opControle.TipoControleDirecional;

            // Without sensor data the current ConfigUltrassom and combo selection are kept.
            if (Variaveis.OperacaoEmAndamento.DispSen != null)
            {
                ConfigUltrassom = Variaveis.OperacaoEmAndamento.DispSen.Dados.ConfiguracaoSensorUltrassom;
                // The combo handler sees that the selection equals ConfigUltrassom.Configuracao
                // and so keeps the loaded configuration instead of reloading defaults.
                cmbConfiguracaoUltrassom.SelectedIndex = (int)ConfigUltrassom.Configuracao;
            }

            // Set before the braking box, because unchecking it disables and clears
            // chbFrenagemAutomatica; the next line then restores the stored braking value.
            chbSonarAtivado.Checked = opControle.SonarAtivado;

            chbFrenagemAutomatica.Checked = opControle.FrenagemAutomatica;
            chbMovimentacaoAutomatica.Checked = opControle.MovimentoAutomatico;
            chbPulverizadorAutomatico.Checked = opControle.PulverizadorAutomatico;

            carregandoOperacao = false;
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            // Index 1 is the map tab.
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Gives the operation a new map bound to this form's panel and label, and shows the map
        /// tab before the load runs.
        /// </summary>
        private void btnCarregarMapa_Click(object sender, EventArgs e)
        {
            Variaveis.OperacaoEmAndamento.Mapa = new MapasModel();
            Variaveis.OperacaoEmAndamento.Mapa.pnlMapa = pnlMapa;
            Variaveis.OperacaoEmAndamento.Mapa.lblMapa = lblMapaCarregado;
            tabControl1.SelectedIndex = 1;
            Variaveis.OperacaoEmAndamento.Mapa.btnCarregar_Click(sender, e, "", false);

            // A timer that is already running is reused, so repeated map loads do not stack
            // timers.
            if (tmrDadosMapa == null || !tmrDadosMapa.IsRunning)
            {
                tmrDadosMapa = new AsyncTaskTimerModel("tmrDadosMapa", tmrDadosMapa_Tick, 500, this);
                tmrDadosMapa.Start();
            }

        }

        /// <summary>
        /// Returns until the map service has data. It then refreshes the street selection, the
        /// total and operation distances, and the estimated time, and optionally the dynamic map.
        /// </summary>
        private async Task tmrDadosMapa_Tick()
        {
            var map = Variaveis.OperacaoEmAndamento.Mapa;
            if (map.mapaService.DadosMapa == null)
                return;

            Variaveis.OperacaoEmAndamento.Mapa.AtualizarRuasSelecionadas();

            // Sums the Length of every map feature: lengths 120.5 and 80 give "Distância total:
            // 200.50 m", using the current culture's decimal separator.
            lblDistanciaTotal.Text = "Distância total: " + map.mapaService.DadosMapa.features.Sum(x => x.properties.Length).ToString("0.00") + " m";
            lblDistanciaOperacao.Text = "Distância da operação: " + (Variaveis.OperacaoEmAndamento.Trajetoria?.DistanciaTotal ?? 0).ToString("0.00") + " m";

            // These boxes hold the km/h text written by the speed handlers. A failed parse leaves
            // 0, and the values are converted to m/s for the estimate.
            double.TryParse(txtVelocidadeSemErvas.Text, out double velSemErvas);
            double.TryParse(txtVelocidadeComErvas.Text, out double velComErvas);
            Variaveis.OperacaoEmAndamento.Trajetoria?.AtualizarTempoEstimado(FuncoesMatematicas.ConverteKmhParaMs(velSemErvas), FuncoesMatematicas.ConverteKmhParaMs(velComErvas));
            // Null when there is no trajectory, leaving the label with only its prefix.
            string tempoEstimado = Variaveis.OperacaoEmAndamento.Trajetoria?.TempoEstimadoOperacao;

            lblTempoEstimado.Text = "Tempo estimado: " + tempoEstimado;

            if (chbMapaDinamico.Checked) //modo Dinamico
            {
                var _Trajetoria = Variaveis.OperacaoEmAndamento.Trajetoria;

                if (_Trajetoria == null) return;
                // Starts at the first row's end nearest the map: index 0 for Inicio, otherwise its
                // last point (index 9 for a 10-point row). With no rows it uses the last GPS
                // reading.
                var posicao = _Trajetoria.RuasPlantacao.Any() ? _Trajetoria.RuasPlantacao[0][_Trajetoria.ExtremoMaisProximoMapa == TrajetoriaExtremos.Inicio ? 0 : _Trajetoria.RuasPlantacao[0].Count - 1] : GPSService.UltimaLeitura;

                MapaDinamico.AtualizarDados(null, 0f, 0f, posicao, _Trajetoria._TrajetoriaDinamica, _Trajetoria.CorredorAtual.Pontos, Variaveis.OperacaoEmAndamento.GPSTrajetoria, _Trajetoria.RuasPlantacao, null);
            }
        }
        /// <summary>
        /// Every field is parsed with TryParse, so blank or non-numeric text is passed as 0. The
        /// speed limits are passed as the 0–100 percentages shown in the NumericUpDowns.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int.TryParse(txtQtdCameras.Text, out int qtdCameras);

            double.TryParse(txtCapacidadeReservatorio.Text, out double dCapacidadeReservatorio);


            double.TryParse(txtPressaoLinha.Text, out double dPressaoLinha);

            int.TryParse(txtDuracaoAtuacao.Text, out int iTempoAtuacao);
            int.TryParse(txtPercentualAtuacao.Text, out int iPercentualAtuacao);

            int.TryParse(txtAnguloMaximo.Text, out int angMax);
            int.TryParse(txtVelocidadeDirecional.Text, out int vlDirecional);

            var velMax = (int)nudVelMax.Value;
            var velMin = (int)nudVelMin.Value;

            // The sprayer percentage goes out as entered (30), not as the fraction
            // AtualizarDadosOperacao read.
            bool operacaoSalva = Variaveis.OperacaoEmAndamento.SalvarParametrizacaoOperacao(txtDescricao.Text,
                                                                                             dCapacidadeReservatorio,
                                                                                             dPressaoLinha,
                                                                                             iTempoAtuacao,
                                                                                             iPercentualAtuacao,
                                                                                             angMax,
                                                                                             vlDirecional,
                                                                                             velMax,
                                                                                             velMin,
                                                                                             ConfigUltrassom,
                                                                                             chbSonarAtivado.Checked,
                                                                                             qtdCameras,
                                                                                             (TiposControladorDirecional)cmbTipoMovimentoDirecional.SelectedIndex,
                                                                                             chbMovimentacaoAutomatica.Checked,
                                                                                             chbPulverizadorAutomatico.Checked,
                                                                                             chbFrenagemAutomatica.Checked);

            // When the save reports failure, focus moves to the description box.
            if (!operacaoSalva)
            {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Event handlers must return void, so the async work lives in CarregarOperacao.
        /// </summary>
        private async void btnCarregar_Click(object sender, EventArgs e)
        {
            await CarregarOperacao();
        }

        /// <summary>
        /// Loads the saved operation into the map panel, then waits up to 10000 for a current
        /// corridor in its trajectory. It refreshes the controls, restarts the timer and finally
        /// restores the saved street selection.
        /// </summary>
        private async Task CarregarOperacao()
        {
            (bool carregado, List<string> ruasSelecionadas) = Variaveis.OperacaoEmAndamento.CarregarParametrizacaoOperacao(pnlMapa, lblMapaCarregado);

            bool resultado = await FuncoesGlobais.AguardarCondicaoAsync(() =>
            {

                return Variaveis.OperacaoEmAndamento.Trajetoria?.CorredorAtual != null;
            }
                                                        , 10000);

            // A timeout shows the error and stops, even if the parameters themselves loaded.
            if (!resultado)
            {
                MessageBox.Show("Erro ao carregar operação!" + Environment.NewLine + "Erro ao carregar a trajetória do mapa!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (carregado & resultado)
            {
                tabControl1.SelectedIndex = 1;
                // Keeps the mode refresh below from loading defaults over the operation just read.
                carregarOpPadrao = false;
                // A ComboBox raises SelectedIndexChanged only when the index actually changes, so
                // when the loaded mode is already selected AtualizarDadosOperacao is called here.
                if (cmbModosOperacao.SelectedIndex == (int)Variaveis.OperacaoEmAndamento.Modo) AtualizarDadosOperacao();
                // When the index differs, this raises SelectedIndexChanged and so the refresh; the
                // line above covers the equal case.
                cmbModosOperacao.SelectedIndex = (int)Variaveis.OperacaoEmAndamento.Modo;
                // Reapplied after the refresh from the operation's Controle.
                cmbTipoMovimentoDirecional.SelectedIndex = (int)Variaveis.OperacaoEmAndamento.Controle.TipoControleDirecional;
                if (Variaveis.OperacaoEmAndamento.DispSen != null)
                    cmbConfiguracaoUltrassom.SelectedIndex = (int)Variaveis.OperacaoEmAndamento.DispSen.Dados.ConfiguracaoSensorUltrassom.Configuracao;

                chbMovimentacaoAutomatica.Checked = Variaveis.OperacaoEmAndamento.Controle.MovimentoAutomatico;
                chbPulverizadorAutomatico.Checked = Variaveis.OperacaoEmAndamento.Controle.PulverizadorAutomatico;
                chbFrenagemAutomatica.Checked = Variaveis.OperacaoEmAndamento.Controle.FrenagemAutomatica;

                MessageBox.Show("Operação carregada com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Replaces any running timer with a new one for the newly loaded map.
                tmrDadosMapa?.Dispose();
                tmrDadosMapa = new AsyncTaskTimerModel("tmrDadosMapa", tmrDadosMapa_Tick, 500, this);
                tmrDadosMapa.Start();

                // Waits before restoring the selection, 3 seconds in all when streets were saved.
                await Task.Delay(2000);

                if (ruasSelecionadas.Any())
                {
                    await Task.Delay(1000);
                    GPSService.AtualizarRuasSelecionadas(ruasSelecionadas);
                    // File.Delete raises no error when the file does not exist.
                    File.Delete(path);
                }
                // Reached only on success; the early return above never cleared the flag.
                carregarOpPadrao = true;
            }
        }

        /// <summary>
        /// A user click on a module updates its entry, or adds one with Conectado false, and always
        /// resets Mandatorio. Checking chbDir with no entry adds Dir with Utilizar true and
        /// Mandatorio false.
        /// </summary>
        private void chbModulo_CheckedChanged(object sender, EventArgs e)
        {
            if (carregandoOperacao)
                return;

            CheckBox chb = (CheckBox)sender;

            string modulo = chb.Name.Replace("chb", "");
            T_Code Dispositivo = (T_Code)Enum.Parse(typeof(T_Code), modulo);


            var modMandatorio = Variaveis.OperacaoEmAndamento.ModulosMandatorios.FirstOrDefault(x => x.Dispositivo == Dispositivo);

            if (modMandatorio != null)
            {
                modMandatorio.Utilizar = chb.Checked;
                modMandatorio.Mandatorio = false;
            }
            else
            {
                modMandatorio = new OperacaoModulosMandatoriosModel()
                {
                    Dispositivo = Dispositivo,
                    Conectado = false,
                    Utilizar = chb.Checked,
                    Mandatorio = false
                };

                Variaveis.OperacaoEmAndamento.ModulosMandatorios.Add(modMandatorio);
            }

            // The companion is enabled only for a used module and always unchecked. If it was
            // checked, this raises chbModuloMandatorio_CheckedChanged, which writes the same
            // false.
            var chbModMandatorio = FuncoesGlobais.FindControlRecursive<CheckBox>(pnlModulos, chb.Name + "_M");
            chbModMandatorio.Enabled = chb.Checked;
            chbModMandatorio.Checked = false;
        }

        /// <summary>
        /// Strips both affixes, so chbAtu_M gives "Atu". A missing entry is created as used, since
        /// the companion is enabled only when its module is checked.
        /// </summary>
        private void chbModuloMandatorio_CheckedChanged(object sender, EventArgs e)
        {
            if (carregandoOperacao)
                return;

            CheckBox chb = (CheckBox)sender;

            string modulo = chb.Name.Replace("chb", "").Replace("_M", "");
            T_Code Dispositivo = (T_Code)Enum.Parse(typeof(T_Code), modulo);

            var modMandatorio = Variaveis.OperacaoEmAndamento.ModulosMandatorios.FirstOrDefault(x => x.Dispositivo == Dispositivo);

            if (modMandatorio != null)
            {
                modMandatorio.Mandatorio = chb.Checked;
            }
            else
            {
                modMandatorio = new OperacaoModulosMandatoriosModel()
                {
                    Dispositivo = Dispositivo,
                    Conectado = false,
                    Utilizar = true,
                    Mandatorio = chb.Checked
                };

                Variaveis.OperacaoEmAndamento.ModulosMandatorios.Add(modMandatorio);
            }
        }
        /// <summary>
        /// Same update as for modules, applied to the operation's parameter list.
        /// </summary>
        private void chbParametro_CheckedChanged(object sender, EventArgs e)
        {
            if (carregandoOperacao)
                return;

            CheckBox chb = (CheckBox)sender;

            string parametro = chb.Name.Replace("chb", "");
            ParametrosOperacao Parametro = (ParametrosOperacao)Enum.Parse(typeof(ParametrosOperacao), parametro);


            var parMandatorio = Variaveis.OperacaoEmAndamento.ParametrosMandatorios.FirstOrDefault(x => x.Parametro == Parametro);

            if (parMandatorio != null)
            {
                parMandatorio.Utilizar = chb.Checked;
                parMandatorio.Mandatorio = false;
            }
            else
            {
                parMandatorio = new OperacaoParametrosMandatoriosModel()
                {
                    Parametro = Parametro,
                    Utilizar = chb.Checked,
                    Mandatorio = false
                };

                Variaveis.OperacaoEmAndamento.ParametrosMandatorios.Add(parMandatorio);
            }

            var chbParMandatorio = FuncoesGlobais.FindControlRecursive<CheckBox>(pnlParametrosMandatorios, chb.Name + "_M");
            chbParMandatorio.Enabled = chb.Checked;
            chbParMandatorio.Checked = false;

            // The sensing group starts disabled and is usable only while the Sonar parameter is
            // checked.
            if (Parametro == ParametrosOperacao.Sonar)
            {
                gpbSensoriamento.Enabled = chb.Checked;
            }
        }

        /// <summary>
        /// Mirror of chbModuloMandatorio_CheckedChanged for parameters; chbSonar_M gives "Sonar".
        /// </summary>
        private void chbParametroMandatorio_CheckedChanged(object sender, EventArgs e)
        {
            if (carregandoOperacao)
                return;

            CheckBox chb = (CheckBox)sender;

            string parametro = chb.Name.Replace("chb", "").Replace("_M", "");
            ParametrosOperacao Parametro = (ParametrosOperacao)Enum.Parse(typeof(ParametrosOperacao), parametro);


            var parMandatorio = Variaveis.OperacaoEmAndamento.ParametrosMandatorios.FirstOrDefault(x => x.Parametro == Parametro);

            if (parMandatorio != null)
            {
                parMandatorio.Mandatorio = chb.Checked;
            }
            else
            {
                parMandatorio = new OperacaoParametrosMandatoriosModel()
                {
                    Parametro = Parametro,
                    Utilizar = true,
                    Mandatorio = chb.Checked
                };

                Variaveis.OperacaoEmAndamento.ParametrosMandatorios.Add(parMandatorio);
            }
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            // Opens the dialog with the current configuration. The result is read back after the
            // dialog closes, however it was closed.
            frmA05Config frmA05Config = new frmA05Config(ConfigUltrassom);
            frmA05Config.ShowDialog();
            ConfigUltrassom = frmA05Config.ConfiguracaoSensores;
        }

        /// <summary>
        /// Shows the description of the chosen configuration. Picking a different configuration
        /// replaces ConfigUltrassom with that one's defaults, dropping any custom values.
        /// Re-selecting the current one keeps custom or loaded settings.
        /// </summary>
        private void cmbConfiguracaoUltrassom_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ConfiguracaoSelecionada = (ConfiguracaoSensorUltrassonico)cmbConfiguracaoUltrassom.SelectedIndex;
            rtbDescricao.Text = UltrasonicA05Helper.DescricaoConfiguracoes[ConfiguracaoSelecionada];
            if (ConfiguracaoSelecionada != ConfigUltrassom.Configuracao)
            {
                ConfigUltrassom = UltrasonicA05Helper.CarregarConfiguracaoPadrao(ConfiguracaoSelecionada);
            }
        }

        /// <summary>
        /// Turns the maximum percentage into m/s and then km/h, shown with two decimals in the
        /// no-weeds box that the timer tick reads.
        /// </summary>
        private void nudVelMax_ValueChanged(object sender, EventArgs e)
        {
            var value = (int)((NumericUpDown)sender).Value;

            double velOriginalMs = FuncoesMatematicas.CalculaVelocidadeMsPercentual(value);
            double velOriginalKmh = FuncoesMatematicas.ConverteMsParaKmh(velOriginalMs);
            txtVelocidadeSemErvas.Text = velOriginalKmh.ToString("0.00");
        }


        /// <summary>
        /// Same conversion for the minimum, shown in the with-weeds box.
        /// </summary>
        private void nudVelMin_ValueChanged(object sender, EventArgs e)
        {
            var value = (int)((NumericUpDown)sender).Value;

            double velOriginalMs = FuncoesMatematicas.CalculaVelocidadeMsPercentual(value);
            double velOriginalKmh = FuncoesMatematicas.ConverteMsParaKmh(velOriginalMs);
            txtVelocidadeComErvas.Text = velOriginalKmh.ToString("0.00");
        }

        private void chbMapaDinamico_CheckedChanged(object sender, EventArgs e)
        {
            pnlZoomMapa.Visible = chbMapaDinamico.Checked;
        }

        /// <summary>
        /// Automatic braking is offered only with sonar data in use. Disabling it also clears it,
        /// so a hidden braking setting cannot be saved.
        /// </summary>
        private void chbSonarAtivado_CheckedChanged(object sender, EventArgs e)
        {
            chbFrenagemAutomatica.Enabled = chbSonarAtivado.Checked;
            if (!chbFrenagemAutomatica.Enabled)
            {
                chbFrenagemAutomatica.Checked = false;
            }
        }


    }
}
