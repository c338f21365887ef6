using AgroBase.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AgroBase.Models
{
    /// <summary>
    /// Mapa do talhão desenhado num painel: ruas, ruas selecionadas e as posições enviadas por
    /// GPSService.EnviarCoordenadasParaMapa. Fora do monitoramento, um clique seleciona ou tira a
    /// rua mais próxima e a trajetória da operação em andamento é refeita.
    /// </summary>
    public class MapasModel
    {
        private const int Margem = 20;

        /// <summary>Cada painel mostra só o último mapa carregado nele.</summary>
        private static readonly Dictionary<Panel, MapasModel> MapasPorPainel = new Dictionary<Panel, MapasModel>();

        private bool monitoramento;
        private double minLongitude, maxLongitude, minLatitude, maxLatitude, fatorLongitude;

        public Panel pnlMapa { get; set; }
        public Label lblMapa { get; set; }
        public MapaService mapaService { get; } = new MapaService();
        public string CaminhoMapa { get; private set; }
        public List<string> RuasSelecionadas { get; private set; } = new List<string>();

        /// <summary>Com caminho vazio, o arquivo é pedido ao usuário.</summary>
        public void btnCarregar_Click(object sender, EventArgs e, string caminho, bool monitoramento)
        {
            if (caminho == "")
            {
                using (var dialogo = new OpenFileDialog() { Filter = "Mapa GeoJSON (*.geojson;*.json)|*.geojson;*.json" })
                {
                    if (dialogo.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    caminho = dialogo.FileName;
                }
            }

            mapaService.CarregarMapa(caminho);
            CaminhoMapa = caminho;
            this.monitoramento = monitoramento;
            lblMapa.Text = "Arquivo carregado: " + Path.GetFileName(caminho);

            var pontos = mapaService.DadosMapa.features.SelectMany(x => x.geometry.coordinates).ToList();
            minLongitude = pontos.Min(x => x[0]);
            maxLongitude = pontos.Max(x => x[0]);
            minLatitude = pontos.Min(x => x[1]);
            maxLatitude = pontos.Max(x => x[1]);
            fatorLongitude = Math.Cos((minLatitude + maxLatitude) / 2 * Math.PI / 180);

            if (!MapasPorPainel.ContainsKey(pnlMapa))
            {
                pnlMapa.Paint += (s, ev) => MapasPorPainel[(Panel)s].Desenhar(ev.Graphics);
                pnlMapa.MouseClick += (s, ev) => MapasPorPainel[(Panel)s].SelecionarRua(ev.Location);
                pnlMapa.Resize += (s, ev) => ((Panel)s).Invalidate();
            }
            MapasPorPainel[pnlMapa] = this;

            if (!monitoramento)
            {
                AtualizarTrajetoria();
            }
            pnlMapa.Invalidate();
        }

        public static void Repintar()
        {
            foreach (var painel in MapasPorPainel.Keys.Where(x => !x.IsDisposed))
            {
                painel.Invalidate();
            }
        }

        /// <summary>Aplica as ruas do arquivo do mapa interativo, quando ele existe.</summary>
        public void AtualizarRuasSelecionadas()
        {
            if (!File.Exists(MapasVariaveisModel.CaminhoMapaInterativoSaida))
            {
                return;
            }
            var ruas = JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(MapasVariaveisModel.CaminhoMapaInterativoSaida));
            if (!ruas.SequenceEqual(RuasSelecionadas))
            {
                RuasSelecionadas = ruas;
                AtualizarTrajetoria();
                pnlMapa.Invalidate();
            }
        }

        /// <summary>Trajetória pelas ruas selecionadas, ou por todas enquanto nenhuma está.</summary>
        private void AtualizarTrajetoria()
        {
            var feicoes = mapaService.DadosMapa.features.Where(x => !RuasSelecionadas.Any() || RuasSelecionadas.Contains(x.properties.Name));
            var ruas = feicoes.Select(x => x.geometry.coordinates.Select(c => new GPSModel() { Latitude = c[1], Longitude = c[0] }).ToList()).ToList();
            Variaveis.OperacaoEmAndamento.Trajetoria = new TrajetoriaModel(ruas, GPSService.UltimaLeitura);
        }

        private void SelecionarRua(Point clique)
        {
            if (monitoramento)
            {
                return;
            }
            var rua = mapaService.DadosMapa.features.OrderBy(x => DistanciaAteRua(clique, x)).First().properties.Name;
            if (!RuasSelecionadas.Remove(rua))
            {
                RuasSelecionadas.Add(rua);
            }
            AtualizarTrajetoria();
            pnlMapa.Invalidate();
        }

        #region Desenho

        private PointF Projetar(double latitude, double longitude)
        {
            double largura = Math.Max((maxLongitude - minLongitude) * fatorLongitude, 1e-9);
            double altura = Math.Max(maxLatitude - minLatitude, 1e-9);
            double escala = Math.Min((pnlMapa.Width - 2 * Margem) / largura, (pnlMapa.Height - 2 * Margem) / altura);
            // Centrado no painel, com as mesmas escalas na horizontal e na vertical.
            double x0 = (pnlMapa.Width - largura * escala) / 2, y0 = (pnlMapa.Height - altura * escala) / 2;
            return new PointF((float)(x0 + (longitude - minLongitude) * fatorLongitude * escala), (float)(y0 + (maxLatitude - latitude) * escala));
        }

        private PointF[] Projetar(MapaFeicaoModel rua)
        {
            return rua.geometry.coordinates.Select(c => Projetar(c[1], c[0])).ToArray();
        }

        private double DistanciaAteRua(Point clique, MapaFeicaoModel rua)
        {
            var pontos = Projetar(rua);
            double menor = double.MaxValue;
            for (int i = 0; i < pontos.Length; i++)
            {
                PointF a = pontos[i], b = pontos[Math.Min(i + 1, pontos.Length - 1)];
                double dx = b.X - a.X, dy = b.Y - a.Y;
                double t = dx == 0 && dy == 0 ? 0 : Math.Max(0, Math.Min(1, ((clique.X - a.X) * dx + (clique.Y - a.Y) * dy) / (dx * dx + dy * dy)));
                menor = Math.Min(menor, Math.Sqrt(Math.Pow(clique.X - a.X - t * dx, 2) + Math.Pow(clique.Y - a.Y - t * dy, 2)));
            }
            return menor;
        }

        private void Desenhar(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var caneta = new Pen(Color.Gray, 2))
            using (var canetaSelecionada = new Pen(Color.LimeGreen, 4))
            using (var canetaFoco = new Pen(Color.Orange, 2))
            {
                foreach (var rua in mapaService.DadosMapa.features.Where(x => x.geometry.coordinates.Count > 1))
                {
                    g.DrawLines(RuasSelecionadas.Contains(rua.properties.Name) ? canetaSelecionada : caneta, Projetar(rua));
                }
                foreach (var posicao in GPSService.PosicoesMapa)
                {
                    PointF p = Projetar(posicao.Value.Posicao.Latitude, posicao.Value.Posicao.Longitude);
                    g.FillEllipse(posicao.Key == LoRaBaseService.parametrosModel.address ? Brushes.RoyalBlue : Brushes.Red, p.X - 5, p.Y - 5, 10, 10);
                    if (posicao.Value.Foco)
                    {
                        g.DrawEllipse(canetaFoco, p.X - 10, p.Y - 10, 20, 20);
                    }
                    g.DrawString(posicao.Key.ToString(), pnlMapa.Font, Brushes.Black, p.X + 8, p.Y - 8);
                }
            }
        }

        #endregion Desenho
    }
}
