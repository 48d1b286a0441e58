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
    /// Cada teste tem o seu servidor substituto, com os dados do arquivo, numa porta livre, e entra
    /// nele como o Program faz.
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
        /// Responde ao primeiro diálogo do tipo T que abrir, de dentro do seu laço modal.
        /// </summary>
        protected static void RespondeDialogo<T>(Action<T> resposta) where T : Form
        {
            RespondeDialogo(resposta, f => true);
        }

        /// <summary>
        /// Fecha a próxima caixa de mensagem e devolve, pela ação, o seu texto.
        /// </summary>
        protected static void RespondeMensagem(Action<string> texto)
        {
            // A caixa do Mono desenha o texto ela mesma: ele fica num campo privado.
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
            controle.Focus();
            Application.DoEvents();
            var mensagem = Message.Create(controle.Handle, 0x100, (IntPtr)(int)tecla, IntPtr.Zero);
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

        private static void RespondeDialogo<T>(Action<T> resposta, Func<T, bool> condicao) where T : Form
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
        /// Um controle privado da tela, pelo nome do campo.
        /// </summary>
        protected static T campo<T>(object form, string nome)
            => (T)form.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Cada coluna ligada mostra, na primeira linha, a propriedade que o seu DataPropertyName nomeia.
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
            // Uma resposta que não achou o seu diálogo não pode responder ao de outro teste.
            respostas.ForEach(t => t.Dispose());
            respostas.Clear();
            servidor.Para();
        }
    }
}
