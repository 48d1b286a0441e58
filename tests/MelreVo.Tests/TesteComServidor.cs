using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Facilities.Caches;
using Facilities.classes;
using Servidor;
using WebserviceClients.Rest;

namespace MelreVo.Tests
{
    /// <summary>
    /// Each test has its own stand-in server, with the file's data, on a free port, and signs in to it
    /// as Program does.
    /// </summary>
    public abstract class TesteComServidor : IDisposable
    {
        protected readonly ServidorDeAplicacao servidor;

        protected TesteComServidor(string usuario = "admin")
        {
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            var porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();

            servidor = new ServidorDeAplicacao(Path.Combine(Path.GetDirectoryName(typeof(TesteComServidor).Assembly.Location), "Dados.json"));
            servidor.Inicia(porta);
            RestClient.Url = $"http://127.0.0.1:{porta}/";
            Entra(usuario);
        }

        protected static void Entra(string usuario)
        {
            Login.Entra(usuario, usuario);
            Cache.Atualiza(new System.Collections.Generic.List<CacheBase> { Cache.ParametroDeSistemaCache, Cache.EmpresaCache });
            CacheLocal.InscricoesEstaduais = null;
            CacheLocal.ImoveisRurais = null;
        }

        /// <summary>
        /// Answers the first dialog of type T that opens, from inside its modal loop.
        /// </summary>
        protected static void RespondeDialogo<T>(Action<T> resposta) where T : Form
        {
            RespondeDialogo(resposta, f => true);
        }

        /// <summary>
        /// Closes the next message box and hands its text to the action.
        /// </summary>
        protected static void RespondeMensagem(Action<string> texto)
        {
            // Mono's box draws the text itself: it is kept in a private field.
            RespondeDialogo<Form>(m => { texto(string.Join(" ", m.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(m)))); m.Close(); },
                f => f.GetType().Name.Contains("MessageBox"));
        }

        /// <summary>
        /// Answers the next message box with the button of that text (Mono's are in English).
        /// </summary>
        protected static void RespondeMensagem(string botao)
            => RespondeDialogo<Form>(m => m.Controls.OfType<Button>().Single(b => b.Text == botao).PerformClick(),
                f => f.GetType().Name.Contains("MessageBox"));

        /// <summary>
        /// Presses a key on the focused control as the message loop does: the shortcuts first, then
        /// the control's and the form's KeyDown.
        /// </summary>
        protected static void Pressiona(Control controle, Keys tecla)
        {
            envia(controle, 0x100, (int)tecla);
        }

        /// <summary>
        /// Types the text into the control one character at a time, as the keyboard does.
        /// </summary>
        protected static void Digita(Control controle, string texto)
        {
            foreach (var caractere in texto)
                envia(controle, 0x102, caractere);
        }

        private static void envia(Control controle, int codigo, int tecla)
        {
            controle.Focus();
            Application.DoEvents();
            var mensagem = Message.Create(controle.Handle, codigo, (IntPtr)tecla, IntPtr.Zero);
            if (!controle.PreProcessMessage(ref mensagem))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(controle, new object[] { mensagem });
            Application.DoEvents();
        }

        /// <summary>
        /// Picks the item from its menu as a mouse click does: the menu's ItemClicked, which Mono's
        /// PerformClick does not raise.
        /// </summary>
        protected static void Escolhe(ToolStripItem item)
        {
            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(item.Owner, new object[] { new ToolStripItemClickedEventArgs(item) });
            Application.DoEvents();
        }

        /// <summary>
        /// Adds a filter through the screen's "+" menu, ticking the first item of the list it opens;
        /// returns that item's caption.
        /// </summary>
        protected static string AdicionaFiltro(Form tela, string menu)
        {
            var escolhido = "";
            RespondeDialogo<GRBase.selecao.FSelecionaItens>(d =>
            {
                var item = campo<DataGridView>(d, "grid").Rows.Cast<DataGridViewRow>().Select(r => (Domain.selectable.SelectableItem)r.Tag).First();
                item.Selected = true;
                escolhido = item.Caption;
                campo<Button>(d, "btOk").PerformClick();
            });
            campo<Button>(tela, "btAdicionarFiltro").PerformClick();
            Escolhe(campo<ToolStripMenuItem>(tela, menu));
            return escolhido;
        }

        /// <summary>
        /// Opens the screen from the main window's menu, as a user does.
        /// </summary>
        protected static T AbrePeloMenu<T>(FPrincipal principal) where T : Form
        {
            principal.Show();
            campo<ToolStripMenuItem>(principal, "mi" + typeof(T).Name.Replace("View", "")).PerformClick();
            Application.DoEvents();
            return principal.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// Clicks the export item and returns the newest file of that kind in the temp folder. With no
        /// viewer on this machine the screen says it could not open the file: that message is closed.
        /// </summary>
        protected static string Exporta(ToolStripItem item, string extensao)
        {
            RespondeMensagem(m => { });
            item.PerformClick();
            return new DirectoryInfo(Path.GetTempPath()).GetFiles("*" + extensao).OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
        }

        /// <summary>
        /// The text a PDF shows, as its pages write it.
        /// </summary>
        protected static string TextoDoPdf(string caminho)
        {
            var leitor = new iTextSharp.text.pdf.PdfReader(caminho);
            return string.Concat(Enumerable.Range(1, leitor.NumberOfPages).Select(p => System.Text.Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(p))));
        }

        protected static void RespondeDialogo<T>(Action<T> resposta, Func<T, bool> condicao) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            respostas.Add(timer);
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is T dialogo && dialogo.Visible && condicao(dialogo))
                    {
                        timer.Stop();
                        timer.Dispose();
                        resposta(dialogo);
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// A private control of the screen, by its field's name.
        /// </summary>
        protected static T campo<T>(object form, string nome)
        {
            var tipo = form.GetType();
            while (tipo.GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null)
                tipo = tipo.BaseType;
            return (T)tipo.GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Each bound column shows, on the first row, the property its DataPropertyName names.
        /// </summary>
        protected static void ConfereColunas(DataGridView grid)
        {
            var linha = grid.Rows[0];
            foreach (var coluna in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.DataPropertyName.Length > 0 && !(c is DataGridViewImageColumn)))
            {
                var propriedade = System.ComponentModel.TypeDescriptor.GetProperties(linha.DataBoundItem)[coluna.DataPropertyName];
                Xunit.Assert.True(Equals(propriedade.GetValue(linha.DataBoundItem), linha.Cells[coluna.Index].Value), coluna.Name);
            }
        }

        private static readonly System.Collections.Generic.List<Timer> respostas = new System.Collections.Generic.List<Timer>();

        public void Dispose()
        {
            // An answer that found no dialog must not answer another test's.
            respostas.ForEach(t => t.Dispose());
            respostas.Clear();
            servidor.Para();
        }
    }
}
