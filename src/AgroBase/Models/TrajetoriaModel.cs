/*
 * Joins streets of GPS points into one serpentine path, each street entered at its end nearer the
 * previous point, and derives the path's length and an estimated time.
 */
using AgroBase.Models.Enums;
using AgroBase.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AgroBase.Models
{
    /// <summary>
    /// Trajeto em serpentina pelas ruas: a primeira a partir do extremo mais próximo da
    /// referência, cada seguinte entrando pelo extremo mais próximo da saída anterior.
    /// </summary>
    public class TrajetoriaModel
    {
        public List<List<GPSModel>> RuasPlantacao { get; }
        public TrajetoriaExtremos ExtremoMaisProximoMapa { get; }
        /// <summary>
        /// Copies of each street in travel order; the caller's lists are not reversed.
        /// </summary>
        public List<GPSModel> _TrajetoriaDinamica { get; } = new List<GPSModel>();
        /// <summary>A primeira rua no sentido do trajeto; nulo sem ruas.</summary>
        public CorredorModel CorredorAtual { get; }
        /// <summary>Metros.</summary>
        public double DistanciaTotal { get; }
        public string TempoEstimadoOperacao { get; private set; }

        public TrajetoriaModel(List<List<GPSModel>> ruas, GPSModel referencia)
        {
            RuasPlantacao = ruas;
            // No streets: the path stays empty, DistanciaTotal is 0 and CorredorAtual is null.
            if (!ruas.Any())
            {
                return;
            }

            var primeira = ruas[0];
            // A reference 5 m from the first street's last point and 40 m from its first point
            // picks Fim, so that street is reversed.
            ExtremoMaisProximoMapa = GPSUtils.DistanciaEntrePontos(referencia, primeira.Last()) < GPSUtils.DistanciaEntrePontos(referencia, primeira[0]) ? TrajetoriaExtremos.Fim : TrajetoriaExtremos.Inicio;

            foreach (var rua in ruas)
            {
                var pontos = new List<GPSModel>(rua);
                bool inverter = _TrajetoriaDinamica.Any()
                    ? GPSUtils.DistanciaEntrePontos(_TrajetoriaDinamica.Last(), rua.Last()) < GPSUtils.DistanciaEntrePontos(_TrajetoriaDinamica.Last(), rua[0])
                    : ExtremoMaisProximoMapa == TrajetoriaExtremos.Fim;
                if (inverter)
                {
                    pontos.Reverse();
                }
                if (CorredorAtual == null)
                {
                    CorredorAtual = new CorredorModel() { Pontos = pontos };
                }
                _TrajetoriaDinamica.AddRange(pontos);
            }

            // Includes each hop from one street's end to the next street's start.
            for (int i = 1; i < _TrajetoriaDinamica.Count; i++)
            {
                DistanciaTotal += GPSUtils.DistanciaEntrePontos(_TrajetoriaDinamica[i - 1], _TrajetoriaDinamica[i]);
            }
        }

        /// <summary>Velocidades em m/s; o tempo usa a média das duas.</summary>
        public void AtualizarTempoEstimado(double velocidadeSemErvas, double velocidadeComErvas)
        {
            // Speeds of 2 and 4 m/s average 3, so 5400 m takes 1800 s, shown as 00:30 hrs.
            double media = (velocidadeSemErvas + velocidadeComErvas) / 2;
            // A zero or negative average gives no usable time, so a placeholder is shown.
            if (media <= 0)
            {
                TempoEstimadoOperacao = "--:-- hrs";
                return;
            }
            TimeSpan tempo = TimeSpan.FromSeconds(DistanciaTotal / media);
            // TotalHours lets hours pass 24, so 26 h 5 min shows 26:05; seconds are dropped.
            TempoEstimadoOperacao = $"{(int)tempo.TotalHours:00}:{tempo.Minutes:00} hrs";
        }
    }

    public class CorredorModel
    {
        public List<GPSModel> Pontos { get; set; }
    }
}
