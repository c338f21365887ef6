/*
 * Shows live telemetry for one chosen device from the shared monitoring state and sends manual
 * control commands to it through LoRaBaseService. On load the form starts a timer that runs
 * tmrLeituras_Tick and copies the shared per-device packet logs. Each tick rebuilds the device
 * list when its size changes, repaints the panel for the selection, resyncs the log copies and
 * sends every device's coordinates to the map. Repainting a remote device is gated by MomentoLog,
 * so fields change only when a newer packet arrives or the selection changes. Key events on the
 * control button and the stop button go through EnviarComandoControleEquipamento, which reads the
 * sliders and combo at send time and drops repeats. The fix button toggles
 * BaseFixService.FixLiberado, and a later tick can finish that cycle.
 */
using AgroBase;
using AgroBase.Models;
using AgroBase.Models.Components;
using AgroBase.Models.Enums;
using AgroBase.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AgroMonitor.Forms
{
    public partial class frmMonitoramento : Form
    {
        public frmMonitoramento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created in frmMonitoramento_Load; it calls tmrLeituras_Tick, so nothing refreshes before
        /// the form has loaded.
        /// </summary>
        AsyncTaskTimerModel tmrLeituras;
        /// <summary>
        /// Last non-empty combo text. It is kept so the selection can be restored after a tick
        /// clears and refills the item list.
        /// </summary>
        private String EquipamentoSelecionado = "";
        private MapasModel Mapa;
        /// <summary>
        /// Receive time of the last remote packet painted. Because it starts at the form's opening
        /// time, an older packet is not shown until a selection change rewinds it.
        /// </summary>
        private DateTime MomentoLog = DateTime.Now;

        /// <summary>
        /// Local copies of the shared per-address packet lists. VerificarAtualizacoesEquipamentos
        /// replaces an entry whenever the shared list differs.
        /// </summary>
        private Dictionary<byte, List<LoRaProtocoloTransmissaoModel>> Logs = new Dictionary<byte, List<LoRaProtocoloTransmissaoModel>>();
        /// <summary>
        /// Last key forwarded to a device. Windows repeats KeyDown while a key is held, and a
        /// repeat equal to this value is dropped, so holding W sends one command.
        /// </summary>
        private Keys UltimoComandoEnviado = Keys.None;
        /// <summary>
        /// Emergency flag of the last command sent. The key handlers pass it back so that ordinary
        /// key presses keep the current stop or resume state.
        /// </summary>
        private bool ultimoStatusEmergencia = false;

        #region Eventos

        #region Tela

        private void frmMonitoramento_Load(object sender, EventArgs e)
        {
            tmrLeituras = new AsyncTaskTimerModel("tmrLeituras", tmrLeituras_Tick, 1000, this, 60000);
            tmrLeituras.Start();

            cmbTipoMovimento.Items.Clear();
            // Enum.GetNames returns names sorted by value. The cast of SelectedIndex to
            // TipoMovimentoDirecional when sending treats the index as the value, which matches
            // only if the values run 0, 1, 2 and so on.
            cmbTipoMovimento.Items.AddRange(Enum.GetNames(typeof(TipoMovimentoDirecional)));
            cmbTipoMovimento.SelectedIndex = 0;
            // The map model draws into pnlMapa and reports on lblMapa. btnCarregar_Click delegates
            // to it.
            Mapa = new MapasModel() {pnlMapa = this.pnlMapa, lblMapa= this.lblMapa };
            lock (VariaveisMonitoramento._EquipamentosConectadosLogsLock)
            {
                // A snapshot is taken under the same lock the writers use, so the dictionary isn't
                // read mid-update. Each list is copied, so later packets don't reach the snapshot.
                Logs = VariaveisMonitoramento.EquipamentosConectadosLogs.ToDictionary(x => x.Key, x => new List<LoRaProtocoloTransmissaoModel>(x.Value));
            }
        }

        private async Task tmrLeituras_Tick()
        {
            // Saved before the list may be cleared below, because clearing the items empties Text
            // and would lose the choice.
            if (cmbEquipamento.Text != "")
            {
                EquipamentoSelecionado = cmbEquipamento.Text;
            }


            //Verificar se lista de equipamentos esta desatualizada
            if (cmbEquipamento.Items.Count != VariaveisMonitoramento.EquipamentosConectados.Count())
            {
                // Only the count is compared. If one device is replaced by another, the count
                // stays the same and the list is not rebuilt.
                cmbEquipamento.Items.Clear();
                //adicionar todos os equipamentos conectados
                cmbEquipamento.Items.AddRange(VariaveisMonitoramento.EquipamentosConectados.Keys.Select(x => x.ToString()).ToArray());

                // Items are the address strings, so a string lookup finds them. Setting
                // SelectedIndex raises cmbEquipamento_SelectedIndexChanged, which rewinds
                // MomentoLog and repaints. If the device has gone, nothing is selected and the
                // panel stops refreshing.
                if (cmbEquipamento.Items.Contains(EquipamentoSelecionado))
                {
                    cmbEquipamento.SelectedIndex = cmbEquipamento.Items.IndexOf(EquipamentoSelecionado);
                }
            }
            // AtualizarDadosTela converts the combo text to a byte, so it runs only when an item
            // is selected.
            if (cmbEquipamento.SelectedIndex > -1)
            {
                AtualizarDadosTela();
            }
            VerificarAtualizacoesEquipamentos();
            // With nothing selected, the base's own address is used, so the checkbox then follows
            // the base.
            int enderecoEquipamentoEmFoco = cmbEquipamento.SelectedIndex > -1 ? Convert.ToInt32(cmbEquipamento.Text) : Convert.ToInt32(LoRaBaseService.parametrosModel.address);
            //verificar todos os equipamentos e mudar a localizaçao deles no mapa
            foreach (var eq in VariaveisMonitoramento.EquipamentosConectados)
            {
                int enderecoEquipamentoLog = Convert.ToInt32(eq.Key);
                // For example, with "5" selected and the box ticked, device 5 gets true and every
                // other device gets false. With the box clear, every device gets false.
                bool foco = enderecoEquipamentoEmFoco == enderecoEquipamentoLog && chbFoco.Checked;
                GPSService.EnviarCoordenadasParaMapa(eq.Value.Coordenadas.Latitude, eq.Value.Coordenadas.Longitude, eq.Value.Coordenadas.Orientacao, foco, eq.Key);
            }
            // Completes a fix started by btnFixar_Click. Once absolute correction is reported
            // while the button shows "P", the release flag is cleared and the button returns to
            // "F".
            if (BaseFixService.CorrecaoAbsoluta && BaseFixService.FixLiberado&&btnFixar.Text=="P")
            {
                BaseFixService.FixLiberado = false; btnFixar.Text = "F";
            }
        }

        #endregion Tela

        #region Equipamentos

        /// <summary>
        /// Each key takes and releases the lock separately, so writers can run between devices. A
        /// missing or changed list is copied again, so later appends do not reach the local copy.
        /// </summary>
        private void VerificarAtualizacoesEquipamentos()
        {
            foreach (var key in VariaveisMonitoramento.EquipamentosConectados.Keys)
            {
                lock (VariaveisMonitoramento._EquipamentosConectadosLogsLock)
                {
                    if (!Logs.ContainsKey(key) || !EquipamentosIguais(VariaveisMonitoramento.EquipamentosConectadosLogs[key], Logs[key]))
                    {
                        Logs[key] = new List<LoRaProtocoloTransmissaoModel>(VariaveisMonitoramento.EquipamentosConectadosLogs[key]);
                    }
                }
            }
        }

        private bool EquipamentosIguais(List<LoRaProtocoloTransmissaoModel> listaAtual, List<LoRaProtocoloTransmissaoModel> listaAnterior)
        {
            // Compares element by element, in order, using the default equality of the model type.
            // A different count or order counts as a change.
            return listaAtual.SequenceEqual(listaAnterior);
        }

        /// <summary>
        /// Only the newest packet of the list is used, and an empty list sends nothing. Focus is
        /// decided as in the tick: the packet's address must match the selected or base address,
        /// and the checkbox must be ticked.
        /// </summary>
        private void ConsumirUltimoValor(List<LoRaProtocoloTransmissaoModel> equipamento)
        {
            if (equipamento.Count > 0)
            {
                var registro = equipamento[equipamento.Count - 1];
                int enderecoEquipamentoEmFoco = cmbEquipamento.SelectedIndex > -1 ? Convert.ToInt32(cmbEquipamento.Text) : Convert.ToInt32(LoRaBaseService.parametrosModel.address);
                int enderecoEquipamentoLog = Convert.ToInt32(registro.EnderecoCarro);
                bool foco = enderecoEquipamentoEmFoco == enderecoEquipamentoLog && chbFoco.Checked;
                GPSService.EnviarCoordenadasParaMapa(registro.Coordenadas.Latitude, registro.Coordenadas.Longitude, registro.Coordenadas.Orientacao, foco, enderecoEquipamentoLog);
            }
        }

        private void cmbEquipamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rewinding fully lets AtualizarDadosTela repaint the new selection with its last
            // packet, however old it is.
            MomentoLog = DateTime.MinValue;
            // Called directly here, as well as from the tick, so the new selection appears without
            // waiting for the timer.
            AtualizarDadosTela();
        }

        /// <summary>
        /// There are two branches. The base's own address shows the local GPS reading and blanks or
        /// zeroes every operational field. A remote address that is connected shows its latest
        /// packet. Any other address leaves the screen unchanged.
        /// </summary>
        private void AtualizarDadosTela()
        {
            // Convert.ToByte throws on text that is not a number from 0 to 255. Items are built
            // from the byte keys, so they convert.
            byte Endereco = Convert.ToByte(cmbEquipamento.Text);
            if (Endereco == LoRaBaseService.parametrosModel.address)
            {
                // Set to now on every tick while the base is selected. When a remote device is
                // picked afterwards, the selection handler rewinds this value.
                MomentoLog = DateTime.Now;
                txtLeitura.Text = MomentoLog.ToString("HH:mm:ss");
                txtOrientacao.Text = GPSService.UltimaLeitura.OrientacaoReal.ToString("0.00");
                txtLatitude.Text = GPSService.UltimaLeitura.Latitude.ToString();
                txtLongitude.Text = GPSService.UltimaLeitura.Longitude.ToString();
                txtFix.Text = GPSService.UltimaLeitura.QualidadeFix.ToString();
                // Distancia is multiplied by 100 and shown in cm, so 0.0345 becomes "3.45 cm" (the
                // separator depends on culture).
                txtDistanciaEntreLeituras.Text = (GPSService.UltimaLeitura.Distancia * 100).ToString("0.00") + " cm";
                txtNSatelites.Text = GPSService.UltimaLeitura.NumeroSatelites.ToString();
                txtPrecisao.Text = GPSService.UltimaLeitura.PrecisaoCm.ToString("0.00") + " cm";
                txtStatusFix.Text = BaseFixService.ProgressoStr;

                txtCodigoFalha.Text = "";
                txtStatusOperacao.Text = "";
                txtStatusCarro.Text = "";
                txtTempoDecorrido.Text = "";
                txtTempoEstimado.Text = "";

                FuncoesGlobais.PreencheValorProgressBar(pgbProgressoOperacao, 0);
                FuncoesGlobais.PreencheValorProgressBar(pgbProgressoRua, 0);

                FuncoesGlobais.PreencheValorProgressBar(pgbBateria, 0);
                lblBateriaDados.Text = "0,00%";

                FuncoesGlobais.PreencheValorProgressBar(pgbReservatorio, 0);
                lblReservatorioDados.Text = "0,00%";

                FuncoesGlobais.PreencheValorProgressBar(pgbHerbicidaAplicado, 0);
                lblHerbicidaDados.Text = "0,00 L (0,00 ml/erva)";
                lblErvasIdentificadas.Text = "0 ervas";

                FuncoesGlobais.PreencheValorProgressBar(pgbPressao, 0);
                lblPressaoDados.Text = "0,00 psi";

                FuncoesGlobais.PreencheValorProgressBar(pgbTemperaturaMotores, 0);
                lblTemperaturaMotoresDados.Text = "0,00 ºC";

                FuncoesGlobais.PreencheValorProgressBar(pgbTemperaturaCampo, 0);
                lblTemperaturaCampoDados.Text = "0,00 ºC";

                FuncoesGlobais.PreencheValorProgressBar(pgbVelocidade, 0);
                lblVelocidadeDados.Text = "0,00 km/h";
            }
            else if (Endereco > 0 && VariaveisMonitoramento.EquipamentosConectados.Any(x => x.Key == Endereco))
            {
                LoRaProtocoloTransmissaoModel dados = VariaveisMonitoramento.EquipamentosConectados[Endereco];

                // This is computed outside the MomentoLog gate, so it updates every tick. For
                // example, with an interval of 5000 ms, a packet from 3 s ago shows "Sim" and one
                // from 6 s ago shows "Não".
                txtCarroConectado.Text = (dados.RecebidoEm.AddMilliseconds(VariaveisEquipamento.TempoEntrePingsConexao) > DateTime.Now) ? "Sim" : "Não";

                // This is the repaint gate. A packet no later than the one already painted leaves
                // every field below untouched.
                if (dados.RecebidoEm > MomentoLog)
                {
                    MomentoLog = dados.RecebidoEm;
                    txtLeitura.Text = dados.Momento.ToString("ddd HH:mm:ss");
                    txtOrientacao.Text = dados.Coordenadas.Orientacao.ToString("0.00");
                    txtLatitude.Text = dados.Coordenadas.Latitude.ToString();
                    txtLongitude.Text = dados.Coordenadas.Longitude.ToString();
                    txtFix.Text = dados.Coordenadas.Correcao.ToString();
                    // Gives the distance from the remote device to the base's latest GPS reading,
                    // with an "m" suffix rather than the cm used for the base.
                    txtDistanciaEntreLeituras.Text = GPSUtils.DistanciaEntrePontos(new GPSModel() { Latitude = dados.Coordenadas.Latitude, Longitude = dados.Coordenadas.Longitude, OrientacaoReal = dados.Coordenadas.Orientacao }, GPSService.UltimaLeitura).ToString("0.00") + " m";
                    // Satellite count, precision and fix progress come only from the local module,
                    // so they are blanked for a remote device.
                    txtNSatelites.Text = "";
                    txtPrecisao.Text = "";
                    txtStatusFix.Text = "";

                    txtCodigoFalha.Text = dados.CodigoFalha.ToString();
                    // A packet without Operacao shows empty text, and its bars fall back to zero
                    // through the ?? defaults below.
                    txtStatusOperacao.Text = dados.Operacao?.statusOperacao.ToString()??"" ;
                    txtStatusCarro.Text = dados.Operacao?.statusCarro.ToString()??"";
                    // Total hours, so 3725 s gives 01:02:05 and 90000 s (25 h) gives 25:00:00.
                    txtTempoDecorrido.Text = ((int)TimeSpan.FromSeconds(dados.Operacao?.TempoOperacao??0).TotalHours).ToString("00") + TimeSpan.FromSeconds(dados.Operacao?.TempoOperacao??0).ToString(@"\:mm\:ss");
                    txtTempoEstimado.Text = dados.Operacao?.TempoEstimado??"";

                    // Each reading falls back to 0 when the Operacao or Sensores block is null, so
                    // a partial packet still fills every control.
                    FuncoesGlobais.PreencheValorProgressBar(pgbProgressoOperacao, dados.Operacao?.PercentualOperacao ?? 0);
                    FuncoesGlobais.PreencheValorProgressBar(pgbProgressoRua, dados.Operacao?.PercentualRua ?? 0);

                    FuncoesGlobais.PreencheValorProgressBar(pgbBateria, dados.Sensores?.PercentualBateria ?? 0);
                    lblBateriaDados.Text = (dados.Sensores?.PercentualBateria ?? 0).ToString("0.00") + "%";

                    FuncoesGlobais.PreencheValorProgressBar(pgbReservatorio, dados.Sensores?.PercentualReservatorio ?? 0);
                    lblReservatorioDados.Text = (dados.Sensores?.PercentualReservatorio ?? 0).ToString("0.00") + "%";

                    FuncoesGlobais.PreencheValorProgressBar(pgbHerbicidaAplicado, dados.Sensores?.HerbicidaConsumido ?? 0);
                    lblHerbicidaDados.Text = (dados.Sensores?.HerbicidaConsumido ?? 0).ToString("0.00") + " L (" + (dados.Sensores?.HerbicidaPorErva ?? 0).ToString("0.00") + " ml/erva)";
                    lblErvasIdentificadas.Text = $"{(dados.Sensores?.ErvasIdentificadas ?? 0)} ervas";

                    FuncoesGlobais.PreencheValorProgressBar(pgbPressao, dados.Sensores?.PressaoLinha ?? 0);
                    lblPressaoDados.Text = (dados.Sensores?.PressaoLinha ?? 0).ToString("0.00") + " psi";

                    FuncoesGlobais.PreencheValorProgressBar(pgbTemperaturaMotores, dados.Sensores?.TemperaturaMotores ?? 0);
                    lblTemperaturaMotoresDados.Text = (dados.Sensores?.TemperaturaMotores ?? 0).ToString("0.00") + " ºC";

                    FuncoesGlobais.PreencheValorProgressBar(pgbTemperaturaCampo, dados.Sensores?.TemperaturaCampo ?? 0);
                    lblTemperaturaCampoDados.Text = (dados.Sensores?.TemperaturaCampo ?? 0).ToString("0.00") + " ºC";

                    FuncoesGlobais.PreencheValorProgressBar(pgbVelocidade, dados.Sensores?.Velocidade ?? 0);
                    lblVelocidadeDados.Text = (dados.Sensores?.Velocidade ?? 0).ToString("0.00") + " km/h";
                }
            }
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // The "" and true arguments are passed unchanged to MapasModel, which decides their
            // effect.
            Mapa.btnCarregar_Click(sender, e, "", true);
        }

        #endregion Equipamentos

        #region Açoes

        private void btnControle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every KeyDown goes through, including auto-repeats. The filtering is done in
            // EnviarComandoControleEquipamento.
            EnviarComandoControleEquipamento(e.KeyCode, ultimoStatusEmergencia);
        }

        private void btnControle_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key sends Escape, which maps to itself and is sent with no device set.
            EnviarComandoControleEquipamento(Keys.Escape, ultimoStatusEmergencia);
        }

        /// <summary>
        /// A command is sent only when a device is selected and either the emergency flag changes
        /// or a new mapped key arrives. For example, pressing W sends Up for SP, W auto-repeats are
        /// dropped, and releasing W sends Escape. A second Escape is dropped unless the emergency
        /// flag differs.
        /// </summary>
        private void EnviarComandoControleEquipamento(Keys Tecla, bool emergencia, T_Code Disp = T_Code.Null)
        {
            // W, S, A and D become arrow keys, while Escape and Space map to themselves. Any other
            // key, including the arrow keys, is not a key here and fails the check below.
            Dictionary<Keys, Keys> map = new Dictionary<Keys, Keys>()
            {
                { Keys.W, Keys.Up },
                { Keys.S, Keys.Down },
                { Keys.A, Keys.Left },
                { Keys.D, Keys.Right },
                { Keys.Escape, Keys.Escape },
                { Keys.Space, Keys.Space },
            };

            if ((emergencia != ultimoStatusEmergencia || (Tecla != UltimoComandoEnviado && map.ContainsKey(Tecla))) && cmbEquipamento.SelectedIndex >= 0)
            {
                byte Endereco = Convert.ToByte(cmbEquipamento.Text);
                // The base's own address returns before any state is updated, so both the last key
                // and the emergency flag stay unchanged.
                if (Endereco == LoRaBaseService.parametrosModel.address)
                {
                    return;
                }
                else
                {
                    UltimoComandoEnviado = Tecla;
                }

                Keys[] direcionais = {
                    Keys.A,
                    Keys.D
                };
                Keys[] sp = {
                    Keys.W,
                    Keys.S,
                    Keys.Space
                };
                // The sliders and the movement type are read only when a key is sent, so moving a
                // slider sends nothing by itself. VelocidadeMP is always 50.
                OperacaoControleBaseModel controleEnvio = new OperacaoControleBaseModel()
                {
                    Momento = DateTime.Now,
                    Tecla = map[Tecla],
                    TipoMovimento = (TipoMovimentoDirecional)cmbTipoMovimento.SelectedIndex,
                    PercentualVelocidadeSP = tkbVelocidadeSP.Value,
                    AnguloMP = tkbAnguloMP.Value,
                    VelocidadeMP = 50,
                    Dispositivo = Disp,
                    Emergencia= emergencia
                };
                // The device is derived from the key only when the caller passes Null. A and D
                // give MP, W, S and Space give SP, and Escape gives Null. Since the map holds only
                // six keys, the first branch is reached only by Escape.
                if (Disp == T_Code.Null)
                {
                    if (Tecla == Keys.Escape || (!direcionais.Contains(Tecla) && !sp.Contains(Tecla)))
                    {
                        controleEnvio.Dispositivo = T_Code.Null;
                    }
                    else if (direcionais.Contains(Tecla))
                    {
                        controleEnvio.Dispositivo = T_Code.MP;
                    }
                    else if (sp.Contains(Tecla))
                    {
                        controleEnvio.Dispositivo = T_Code.SP;
                    }
                }

                LoRaBaseService.EnviarDadosComandoControle(controleEnvio, Endereco);

                // Stored only after a send, so a call that returns early keeps the old flag.
                ultimoStatusEmergencia = emergencia;
            }
        }

        private void btnParar_Click(object sender, EventArgs e)
        {
            // The button text holds the state. "Parar" sends Escape with emergency on. Because
            // that flag differs from the stored one, the command is sent even when the last key
            // was also Escape.
            if (btnParar.Text == "Parar")
            {
                EnviarComandoControleEquipamento(Keys.Escape, true);
                btnParar.Text = "Retomar";
            }
            else
            {
                EnviarComandoControleEquipamento(Keys.Escape, false);
                btnParar.Text = "Parar";
            }
        }

        private void btnVerFalha_Click(object sender, EventArgs e)
        {
            // A second click hides the tree and returns without reading any data.
            tvwFalhas.Visible = !tvwFalhas.Visible;

            if (!tvwFalhas.Visible)
            {
                return;
            }

            byte Endereco = 0;
            // If parsing fails, Endereco stays 0, which the check below rejects, so an empty
            // selection shows the message.
            byte.TryParse(cmbEquipamento.Text, out Endereco);

            if (Endereco > 0 && VariaveisMonitoramento.EquipamentosConectados.Any(x => x.Key == Endereco))
            {
                LoRaProtocoloTransmissaoModel dados = VariaveisMonitoramento.EquipamentosConectados[Endereco];
                // One node per active fault flag.
                tvwFalhas.Nodes.Clear();
                // CodigoFalha is tested as flags, giving one node for each value whose bits are
                // all set. A code with two flags set gives two nodes.
                foreach (CodigoFalha falha in Enum.GetValues(typeof(CodigoFalha)))
                {
                    if (falha != CodigoFalha.Nenhuma && dados.CodigoFalha.HasFlag(falha))
                    {
                        tvwFalhas.Nodes.Add(falha.ToString());
                    }
                }
                if (tvwFalhas.Nodes.Count == 0)
                {
                    tvwFalhas.Nodes.Add("Nenhuma falha");
                }
            }
            else {
                tvwFalhas.Visible=false;
                MessageBox.Show("Selecione um equipamento para ver o código de falhas", "Equipamento não selecionado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Açoes

        #region Controle

        private void tkbVelocidadeSP_ValueChanged(object sender, EventArgs e)
        {
            double v = tkbVelocidadeSP.Value;
            // Converts the slider percentage to wheel rpm. For example, 25% of an RPM_Max_Roda of
            // 150 is 37.5, which Convert.ToInt32 rounds half to even, giving 38, before the result
            // is converted to km/h.
            var rpmRoda= Convert.ToInt32(v / 100 * VariaveisEquipamento.RPM_Max_Roda);
            double ve = FuncoesMatematicas.CalculaVelocidadeRPM(rpmRoda);
            lblVelocidadeSP.Text = $"Velocidade: {tkbVelocidadeSP.Value}% {ve.ToString("0.00")} km/h";
        }

        private void tkbAnguloMP_ValueChanged(object sender, EventArgs e)
        {
            // Only the label changes here; the value itself is read when a command is sent.
            lblAngulo.Text = $"Angulo: {tkbAnguloMP.Value}°";
        }

        #endregion Controle

        #endregion Eventos



        private void btnFixar_Click(object sender, EventArgs e)
        {
            // The fix button has three paths. If released, it cancels. If not released and
            // correction is absolute, it asks for confirmation and reconfigures the GPS module.
            // Otherwise it simply releases the fix and shows "P" until a tick sees absolute
            // correction.
            if (!BaseFixService.FixLiberado)
            {
                if (BaseFixService.CorrecaoAbsoluta)
                {
                    var confirmacao = CustomDialog.ShowDialog<object>("Mudar posição da base?", "Tem certeza que deseja fixar a posição da base novamente?", MessageBoxIcon.Question, new Dictionary<(string, object), Action>
                        {
                            { ("Sim", null), ()=>{ } },
                            { ("Não", null), ()=>{ } }
                        });
                    if (confirmacao == DialogResult.Yes)
                    {
                        btnFixar.Text = "P";
                        BaseFixService.FixLiberado = true;
                        // A failed reconfiguration withdraws the fix and is shown.
                        Task.Run(async () => { await GPSService.ConfigurarModulo(); }).ContinueWith(t =>
                        {
                            // The scheduler was taken from the click handler's context, so this
                            // continuation runs on the UI thread and may change the button and
                            // show the message.
                            btnFixar.Text = "F";
                            BaseFixService.FixLiberado = false;
                            MessageBox.Show("Erro ao reconfigurar o módulo GPS!" + Environment.NewLine + t.Exception.GetBaseException().Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
                else
                {
                    btnFixar.Text = "P";
                    BaseFixService.FixLiberado = true;
                }
            }
            else
            {
                btnFixar.Text = "F";
                BaseFixService.FixLiberado = false;
            }
        }
    }
}
