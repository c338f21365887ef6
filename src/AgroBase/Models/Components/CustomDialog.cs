using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AgroBase.Models.Components
{
    /// <summary>
    /// Caixa de mensagem com botões próprios. Cada botão roda sua ação e fecha a caixa: o
    /// primeiro devolve Yes, o segundo No, os demais (e o fechar da janela) Cancel.
    /// </summary>
    public static class CustomDialog
    {
        public static DialogResult ShowDialog<T>(string titulo, string mensagem, MessageBoxIcon icone, Dictionary<(string, T), Action> botoes)
        {
            using (var dialogo = new Form())
            {
                dialogo.Text = titulo;
                dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialogo.StartPosition = FormStartPosition.CenterParent;
                dialogo.MinimizeBox = false;
                dialogo.MaximizeBox = false;
                dialogo.ShowInTaskbar = false;
                dialogo.AutoSize = true;
                dialogo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                dialogo.Padding = new Padding(12);

                var layout = new TableLayoutPanel() { AutoSize = true, ColumnCount = 2 };
                layout.Controls.Add(new PictureBox() { Image = Icone(icone)?.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) });
                layout.Controls.Add(new Label() { Text = mensagem, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(0, 8, 0, 12) });
                var pnlBotoes = new FlowLayoutPanel() { AutoSize = true, Dock = DockStyle.Right };
                layout.Controls.Add(pnlBotoes);
                layout.SetColumnSpan(pnlBotoes, 2);
                dialogo.Controls.Add(layout);

                var resultados = new[] { DialogResult.Yes, DialogResult.No };
                foreach (var (botao, i) in botoes.Select((x, i) => (x, i)))
                {
                    var btn = new Button() { Text = botao.Key.Item1, DialogResult = i < resultados.Length ? resultados[i] : DialogResult.Cancel };
                    btn.Click += (s, e) => botao.Value?.Invoke();
                    pnlBotoes.Controls.Add(btn);
                }

                return dialogo.ShowDialog();
            }
        }

        private static Icon Icone(MessageBoxIcon icone)
        {
            switch (icone)
            {
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
