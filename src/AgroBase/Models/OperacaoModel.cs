using AgroBase.Models.Enums;
using AgroBase.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AgroBase.Models
{
    public class OperacaoModel
    {
        public string Descricao { get; set; }
        public ModoOperacao Modo { get; set; }
        public List<OperacaoModulosMandatoriosModel> ModulosMandatorios { get; set; } = new List<OperacaoModulosMandatoriosModel>();
        public List<OperacaoParametrosMandatoriosModel> ParametrosMandatorios { get; set; } = new List<OperacaoParametrosMandatoriosModel>();
        public OperacaoControleModel Controle { get; set; } = new OperacaoControleModel();
        /// <summary>Litros.</summary>
        public double CapacidadeReservatorio { get; set; }
        public DispositivoSensoriamentoModel DispSen { get; set; }
        public string CaminhoMapa { get; set; }
        public List<string> RuasSelecionadas { get; set; } = new List<string>();

        [JsonIgnore]
        public MapasModel Mapa { get; set; }
        [JsonIgnore]
        public TrajetoriaModel Trajetoria { get; set; }
        [JsonIgnore]
        public List<GPSModel> GPSTrajetoria { get; set; } = new List<GPSModel>();

        #region Padrões

        /// <summary>
        /// Troca a operação em andamento pelos padrões do modo, mantendo o mapa e a trajetória já
        /// carregados.
        /// </summary>
        public static void CarregarParametrosOperacaoPadrao(ModoOperacao modo)
        {
            bool manual = modo == ModoOperacao.Manual;
            bool automatico = modo == ModoOperacao.Automatico;
            var anterior = Variaveis.OperacaoEmAndamento;

            Variaveis.OperacaoEmAndamento = new OperacaoModel()
            {
                Modo = modo,
                ModulosMandatorios = new List<OperacaoModulosMandatoriosModel>()
                {
                    Modulo(T_Code.Mov, true, true),
                    Modulo(T_Code.Dir, true, true),
                    Modulo(T_Code.Gps, true, automatico),
                    Modulo(T_Code.Atu, true, !manual),
                    Modulo(T_Code.Sen, !manual, automatico),
                },
                ParametrosMandatorios = new List<OperacaoParametrosMandatoriosModel>()
                {
                    Parametro(ParametrosOperacao.Joystick, !automatico),
                    Parametro(ParametrosOperacao.Mapa, automatico),
                    Parametro(ParametrosOperacao.CameraSolo, !manual),
                    Parametro(ParametrosOperacao.Sonar, automatico),
                    Parametro(ParametrosOperacao.LoRa, true),
                },
                Controle = new OperacaoControleModel()
                {
                    // 27 % e 16 % da roda: cerca de 5 e 3 km/h.
                    RPM_Max = 0.27 * VariaveisEquipamento.RPM_Max_Roda,
                    RPM_Min = 0.16 * VariaveisEquipamento.RPM_Max_Roda,
                    Angulo_Max = 30,
                    VelocidadeMP = 30,
                    PercentualInicioPulverizacao = 0.3,
                    PressaoLinha = 85,
                    TempoAtuacao = 200,
                    QuantidadeCameras = 1,
                    TipoControleDirecional = TiposControladorDirecional.PID,
                    SonarAtivado = automatico,
                    FrenagemAutomatica = automatico,
                    MovimentoAutomatico = automatico,
                    PulverizadorAutomatico = !manual
                },
                CapacidadeReservatorio = 30,
                DispSen = new DispositivoSensoriamentoModel()
                {
                    Dados = new DadosSensoriamentoModel()
                    {
                        ConfiguracaoSensorUltrassom = UltrasonicA05Helper.CarregarConfiguracaoPadrao(ConfiguracaoSensorUltrassonico.Escuridao)
                    }
                },
                Mapa = anterior?.Mapa,
                Trajetoria = anterior?.Trajetoria,
                GPSTrajetoria = anterior?.GPSTrajetoria ?? new List<GPSModel>()
            };
        }

        private static OperacaoModulosMandatoriosModel Modulo(T_Code dispositivo, bool utilizar, bool mandatorio)
        {
            return new OperacaoModulosMandatoriosModel() { Dispositivo = dispositivo, Utilizar = utilizar, Mandatorio = utilizar && mandatorio };
        }

        private static OperacaoParametrosMandatoriosModel Parametro(ParametrosOperacao parametro, bool utilizar)
        {
            return new OperacaoParametrosMandatoriosModel() { Parametro = parametro, Utilizar = utilizar, Mandatorio = utilizar };
        }

        #endregion Padrões

        #region Arquivo

        public bool SalvarParametrizacaoOperacao(string descricao, double capacidadeReservatorio, double pressaoLinha, int tempoAtuacao, int percentualAtuacao, int anguloMax, int velocidadeDirecional, int velMax, int velMin, UltrasonicA05Configuracoes configUltrassom, bool sonarAtivado, int qtdCameras, TiposControladorDirecional tipoControle, bool movimentoAutomatico, bool pulverizadorAutomatico, bool frenagemAutomatica)
        {
            if (string.IsNullOrWhiteSpace(descricao))
            {
                MessageBox.Show("Informe a descrição da operação.", "Descrição vazia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Descricao = descricao;
            CapacidadeReservatorio = capacidadeReservatorio;
            Controle.PressaoLinha = pressaoLinha;
            Controle.TempoAtuacao = tempoAtuacao;
            Controle.PercentualInicioPulverizacao = percentualAtuacao / 100.0;
            Controle.Angulo_Max = anguloMax;
            Controle.VelocidadeMP = velocidadeDirecional;
            Controle.RPM_Max = velMax / 100.0 * VariaveisEquipamento.RPM_Max_Roda;
            Controle.RPM_Min = velMin / 100.0 * VariaveisEquipamento.RPM_Max_Roda;
            Controle.SonarAtivado = sonarAtivado;
            Controle.QuantidadeCameras = qtdCameras;
            Controle.TipoControleDirecional = tipoControle;
            Controle.MovimentoAutomatico = movimentoAutomatico;
            Controle.PulverizadorAutomatico = pulverizadorAutomatico;
            Controle.FrenagemAutomatica = frenagemAutomatica;
            DispSen = new DispositivoSensoriamentoModel() { Dados = new DadosSensoriamentoModel() { ConfiguracaoSensorUltrassom = configUltrassom } };
            CaminhoMapa = Mapa?.CaminhoMapa;
            RuasSelecionadas = Mapa?.RuasSelecionadas.ToList() ?? new List<string>();

            string pasta = Variaveis.CaminhoSistema + Variaveis.CaminhoOperacoes;
            Directory.CreateDirectory(pasta);
            File.WriteAllText(pasta + "\\" + descricao + ".json", JsonConvert.SerializeObject(this, Formatting.Indented));

            MessageBox.Show("Operação salva com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Pede um arquivo de operação, que passa a ser a operação em andamento, com seu mapa
        /// carregado no painel dado. Devolve se carregou e as ruas que estavam selecionadas.
        /// </summary>
        public (bool, List<string>) CarregarParametrizacaoOperacao(Panel pnlMapa, Label lblMapa)
        {
            string caminho;
            using (var dialogo = new OpenFileDialog() { InitialDirectory = Variaveis.CaminhoSistema + Variaveis.CaminhoOperacoes, Filter = "Operação (*.json)|*.json" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                {
                    return (false, new List<string>());
                }
                caminho = dialogo.FileName;
            }

            var operacao = JsonConvert.DeserializeObject<OperacaoModel>(File.ReadAllText(caminho));
            Variaveis.OperacaoEmAndamento = operacao;
            operacao.Mapa = new MapasModel() { pnlMapa = pnlMapa, lblMapa = lblMapa };
            operacao.Mapa.btnCarregar_Click(this, System.EventArgs.Empty, operacao.CaminhoMapa ?? "", false);
            return (true, operacao.RuasSelecionadas);
        }

        #endregion Arquivo
    }
}
