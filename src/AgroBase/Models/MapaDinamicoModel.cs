using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AgroBase.Models
{
    /// <summary>
    /// Vista próxima do equipamento, centrada na posição, norte para cima, em escala fixa.
    /// </summary>
    public class MapaDinamicoModel
    {
        private const float PixelsPorMetro = 4;
        private const double MetrosPorGrauLatitude = 111320;

        private readonly Panel painel;
        private List<GPSModel> obstaculos, trajetoria, corredor, rastro, ervas;
        private List<List<GPSModel>> ruas;
        private float orientacao, anguloDirecional;
        private GPSModel posicao;

        public MapaDinamicoModel(Form formulario, Panel painel)
        {
            this.painel = painel;
            painel.Paint += (s, e) => Desenhar(e.Graphics);
        }

        public void AtualizarDados(List<GPSModel> obstaculos, float orientacao, float anguloDirecional, GPSModel posicao, List<GPSModel> trajetoria, List<GPSModel> corredor, List<GPSModel> rastro, List<List<GPSModel>> ruas, List<GPSModel> ervas)
        {
            this.obstaculos = obstaculos;
            this.orientacao = orientacao;
            this.anguloDirecional = anguloDirecional;
            this.posicao = posicao;
            this.trajetoria = trajetoria;
            this.corredor = corredor;
            this.rastro = rastro;
            this.ruas = ruas;
            this.ervas = ervas;
            painel.Invalidate();
        }

        private PointF Projetar(GPSModel ponto)
        {
            double metrosX = (ponto.Longitude - posicao.Longitude) * MetrosPorGrauLatitude * Math.Cos(posicao.Latitude * Math.PI / 180);
            double metrosY = (ponto.Latitude - posicao.Latitude) * MetrosPorGrauLatitude;
            return new PointF(painel.Width / 2f + (float)metrosX * PixelsPorMetro, painel.Height / 2f - (float)metrosY * PixelsPorMetro);
        }

        private void DesenharLinha(Graphics g, List<GPSModel> pontos, Color cor, float largura)
        {
            if (pontos != null && pontos.Count > 1)
            {
                using (var caneta = new Pen(cor, largura))
                {
                    g.DrawLines(caneta, pontos.Select(Projetar).ToArray());
                }
            }
        }

        private void DesenharPontos(Graphics g, List<GPSModel> pontos, Brush pincel)
        {
            foreach (var p in (pontos ?? new List<GPSModel>()).Select(Projetar))
            {
                g.FillEllipse(pincel, p.X - 3, p.Y - 3, 6, 6);
            }
        }

        private void Desenhar(Graphics g)
        {
            if (posicao == null)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var rua in ruas ?? new List<List<GPSModel>>())
            {
                DesenharLinha(g, rua, Color.LightGray, 6);
            }
            DesenharLinha(g, trajetoria, Color.SteelBlue, 1);
            DesenharLinha(g, corredor, Color.LimeGreen, 3);
            DesenharLinha(g, rastro, Color.Orange, 2);
            DesenharPontos(g, obstaculos, Brushes.Red);
            DesenharPontos(g, ervas, Brushes.DarkGreen);

            // Seta do equipamento ao longo da orientação; a linha curta mostra o ângulo direcional.
            var centro = new PointF(painel.Width / 2f, painel.Height / 2f);
            var estado = g.Save();
            g.TranslateTransform(centro.X, centro.Y);
            g.RotateTransform(orientacao);
            g.FillPolygon(Brushes.Black, new[] { new PointF(0, -10), new PointF(6, 8), new PointF(-6, 8) });
            g.RotateTransform(anguloDirecional);
            g.DrawLine(Pens.Red, 0, 0, 0, -18);
            g.Restore(estado);
        }
    }
}
