/*
 * Starts the real program once for the whole test run and gives tests handles on it. Two
 * pseudo-terminals serve as the GPS and radio serial ports, and the port names are written into
 * the program's settings before its Main runs. The program opens the terminal slaves, while tests
 * write to and read from the master sides. Helpers run code on the window thread, poll until a
 * condition holds, send keys and answer modal dialogs. Each Pty turns whatever the program writes
 * into a queue of lines that tests take with a timeout.
 */
using AgroBase.Models;
using AgroBase.Properties;
using AgroBase.Services;
using AgroMonitor.Forms;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgroMonitor.Tests
{
    /// <summary>
    /// One Programa is created for every class tagged with this collection. With parallelization
    /// disabled, the tests run one at a time against that shared program.
    /// </summary>
    [CollectionDefinition("Programa")]
    public class ColecaoPrograma : ICollectionFixture<Programa> { }

    /// <summary>
    /// O programa iniciado por Program.Main, numa thread de tela própria, com o GPS e o rádio em
    /// pseudo-terminais cujo outro lado é o teste.
    /// </summary>
    public class Programa : IDisposable
    {
        /// <summary>
        /// Walks five directories up from the test assembly's folder to reach the stub files, such
        /// as the GeoJSON field used by the map test.
        /// </summary>
        public static readonly string PastaStubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Programa).Assembly.Location), "../../../../../stubs"));

        public readonly Pty Gps = new Pty();
        public readonly Pty LoRa = new Pty();
        public readonly frmMonitoramento Monitor;
        public readonly frmAjustesOperacao Ajustes;

        public Programa()
        {
            // Set before any thread is created, including the window thread, so numbers show with
            // a decimal comma as the asserts expect.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
            // A fresh temp folder per run keeps the files the program writes apart from those of
            // earlier runs.
            Variaveis.CaminhoSistema = Path.Combine(Path.GetTempPath(), "agro-testes-" + Guid.NewGuid().ToString("N"));
            // Set before Main runs, so the program is configured with the terminal names from its
            // start.
            Settings.Default["PortaGPS"] = Gps.Nome;
            LoRaBaseService.parametrosModel.porta = LoRa.Nome;

            // Main is private and static, so it is invoked by reflection on its own STA thread,
            // which WinForms windows need. Being a background thread, it does not keep the test
            // process alive.
            var tela = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)) { IsBackground = true };
            tela.SetApartmentState(ApartmentState.STA);
            tela.Start();
            // Waits up to 20 s for both windows before taking them.
            Aguardar(() => Application.OpenForms.OfType<frmMonitoramento>().Any() && Application.OpenForms.OfType<frmAjustesOperacao>().Any(), 20000);
            Monitor = Application.OpenForms.OfType<frmMonitoramento>().First();
            Ajustes = Application.OpenForms.OfType<frmAjustesOperacao>().First();
        }

        public void Dispose()
        {
            // Queues the exit on the window thread without waiting for it.
            Monitor.BeginInvoke((Action)Application.Exit);
        }

        #region Tela

        /// <summary>
        /// Invoke runs the function on the window thread and blocks until it returns. Every read or
        /// change of a control from the test thread goes through here.
        /// </summary>
        public T Na<T>(Func<T> funcao) => (T)Monitor.Invoke(funcao);

        public void Na(Action acao) => Monitor.Invoke(acao);

        /// <summary>
        /// Searches the whole control tree; Single throws when the name is missing or repeated.
        /// </summary>
        public static T Controle<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true).Single();

        /// <summary>
        /// Polls every 50 ms and returns at once if the condition already holds. It fails with
        /// "tempo esgotado" on the first check after the deadline. The condition runs on the test
        /// thread, so one that touches controls must wrap itself in Na.
        /// </summary>
        public static void Aguardar(Func<bool> condicao, int tempoMs = 5000)
        {
            var limite = DateTime.Now.AddMilliseconds(tempoMs);
            while (!condicao())
            {
                Assert.True(DateTime.Now < limite, "tempo esgotado");
                Thread.Sleep(50);
            }
        }

        /// <summary>Aguarda o texto esperado; no fim do tempo, compara com o último lido.</summary>
        public static void AguardarTexto(string esperado, Func<string> atual, int tempoMs = 5000)
        {
            var limite = DateTime.Now.AddMilliseconds(tempoMs);
            while (atual() != esperado && DateTime.Now < limite)
            {
                Thread.Sleep(50);
            }
            // Unlike Aguardar, a timeout fails with the expected text and the last text read.
            Assert.Equal(esperado, atual());
        }

        /// <summary>Clica sem esperar, para um clique que abre uma janela modal.</summary>
        public void Clicar(Button botao) => Monitor.BeginInvoke((Action)botao.PerformClick);

        /// <summary>Aguarda uma janela modal aberta sobre as telas do programa.</summary>
        public Form Dialogo()
        {
            Form dialogo = null;
            // Any open form other than the two main windows counts if it is visible and modal;
            // LastOrDefault takes the most recently opened. Visible and Modal are read on the
            // window thread.
            Aguardar(() => (dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != Monitor && x != Ajustes && Na(() => x.Visible && x.Modal))) != null);
            return dialogo;
        }

        /// <summary>Responde um OpenFileDialog com o arquivo dado.</summary>
        public void EscolherArquivo(string caminho)
        {
            var dialogo = Dialogo();
            Na(() =>
            {
                var todos = Todos(dialogo);
                // The file name box is found by shape rather than by name: an editable, visible
                // combo box in the lower half of the dialog. The confirm button is matched by its
                // English or Portuguese text.
                todos.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown && x.Visible && x.Location.Y > dialogo.ClientSize.Height / 2).Text = caminho;
                todos.OfType<Button>().First(x => x.Text.Contains("Open") || x.Text.Contains("Abrir")).PerformClick();
            });
            Aguardar(() => !Na(() => dialogo.Visible));
        }

        /// <summary>Clica no botão de texto dado da janela modal aberta.</summary>
        public string Responder(string botao, Form dialogo = null)
        {
            dialogo = dialogo ?? Dialogo();
            string resposta = Na(() =>
            {
                // A caixa de mensagem desenha o texto sem controle: ele fica num campo dela.
                var campos = dialogo.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string));
                // Control texts and private string fields are joined with spaces, so callers check
                // the result with Contains.
                string texto = string.Join(" ", Todos(dialogo).Select(x => x.Text).Concat(campos.Select(x => (string)x.GetValue(dialogo))));
                var alvo = Todos(dialogo).OfType<Button>().FirstOrDefault(x => x.Text == botao);
                // With no button of exactly that text, the dialog is simply closed.
                if (alvo != null) alvo.PerformClick(); else dialogo.Close();
                return texto;
            });
            // Fechada a janela, o clique que a abriu termina antes do próximo Invoke.
            Aguardar(() => !Na(() => dialogo.Visible || dialogo.Modal));
            Na(() => { });
            return resposta;
        }

        /// <summary>
        /// Flattens the control tree depth first, each parent before its children.
        /// </summary>
        private static Control[] Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x))).ToArray();

        public void Tecla(Control controle, Keys tecla, bool soltar = false)
        {
            // Calls the protected OnKeyDown or OnKeyUp through reflection, so the control's key
            // handlers run without focus or real keyboard input.
            Na(() => typeof(Control).GetMethod(soltar ? "OnKeyUp" : "OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { new KeyEventArgs(tecla) }));
        }

        /// <summary>Seleciona o endereço na lista de equipamentos, assim que ela o mostra.</summary>
        public void SelecionarEquipamento(byte endereco)
        {
            var cmb = Controle<ComboBox>(Monitor, "cmbEquipamento");
            // Waits for the entry, because the list only gains an address after the program has
            // seen that equipment.
            Aguardar(() => Na(() => cmb.Items.Contains(endereco.ToString())));
            Na(() => cmb.SelectedItem = endereco.ToString());
        }

        #endregion Tela
    }

    /// <summary>Um pseudo-terminal: o programa abre o nome, o teste lê e escreve no outro lado.</summary>
    public class Pty
    {
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int open(string caminho, int flags);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int quando, byte[] termios);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] dados, IntPtr tamanho);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] dados, IntPtr tamanho);

        private readonly int mestre;
        private readonly BlockingCollection<string> linhas = new BlockingCollection<string>();

        public string Nome { get; }

        public Pty()
        {
            // Opens a pseudo-terminal master. grantpt and unlockpt make its slave usable, and
            // ptsname gives the slave's path, which becomes Nome.
            mestre = posix_openpt(0x102);
            grantpt(mestre);
            unlockpt(mestre);
            Nome = Marshal.PtrToStringAnsi(ptsname(mestre));
            // O escravo fica aberto e cru, para não ecoar o que o teste escreve.
            int escravo = open(Nome, 0x102);
            // The slave descriptor is never closed, so it stays open for the process's life. The
            // 128-byte buffer only carries the native terminal settings between libc calls.
            var termios = new byte[128];
            tcgetattr(escravo, termios);
            cfmakeraw(termios);
            tcsetattr(escravo, 0, termios);
            // A background thread reads the master continuously, so program output is queued as it
            // arrives.
            new Thread(Ler) { IsBackground = true }.Start();
        }

        private void Ler()
        {
            var buffer = new byte[4096];
            var linha = new StringBuilder();
            while (true)
            {
                // Blocks until the program writes. On error n is at most 0: Math.Max keeps the
                // decode count non-negative, and the loop sleeps 50 ms before retrying.
                int n = (int)read(mestre, buffer, (IntPtr)buffer.Length);
                foreach (char c in Encoding.ASCII.GetString(buffer, 0, Math.Max(n, 0)))
                {
                    // A line is queued only when its '\n' arrives, so a line split across reads is
                    // joined; a trailing '\r' is removed from each.
                    if (c != '\n') linha.Append(c);
                    else { linhas.Add(linha.ToString().TrimEnd('\r')); linha.Clear(); }
                }
                if (n <= 0) Thread.Sleep(50);
            }
        }

        public void Escrever(string linha)
        {
            // Appends CRLF, the NMEA line ending, which the reading side also strips.
            var dados = Encoding.ASCII.GetBytes(linha + "\r\n");
            write(mestre, dados, (IntPtr)dados.Length);
        }

        /// <summary>A próxima linha que o programa escreveu, ou nula se nada chegar a tempo.</summary>
        public string Ler(int tempoMs = 2000) => linhas.TryTake(out string linha, tempoMs) ? linha : null;

        /// <summary>
        /// Drains only the lines already queued, without waiting; a line still in transit can
        /// arrive afterwards.
        /// </summary>
        public void Descartar()
        {
            while (linhas.TryTake(out _)) { }
        }
    }
}
