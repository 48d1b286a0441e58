using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.selecao;
using GRBase.selecao.Views;
using PdfUtility;
using WebserviceClients.Rest;

namespace GRBase.generico
{
    /// <summary>
    /// Base of the screens: cursors, messages and the dialogs the view models ask for through IView.
    /// </summary>
    public class GenericForm : Form, IView
    {
        public virtual void AtribuiDataSources() { }

        public virtual void AtribuiDataBindings() { }

        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Under Mono a bound control does not re-read what the view model announces through
        /// INotifyPropertyChanged: here, as on Windows, a notification re-reads every binding of that
        /// object, but the one whose own write raised it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!isMono)
                return;
            foreach (var fonte in this.preparaLigacoes().Select(l => l.DataSource).OfType<INotifyPropertyChanged>().Distinct())
                fonte.PropertyChanged += (origem, evento) =>
                {
                    var escrevendo = this.ligacaoEscrevendo;
                    this.releia(() => this.preparaLigacoes().Where(l => l.DataSource == origem && l != escrevendo));
                };
        }

        /// <summary>
        /// Re-reading a control may hand its value back to the view model, which notifies again: a
        /// re-read asked for while another runs is left out.
        /// </summary>
        private void releia(Func<IEnumerable<Binding>> ligacoes)
        {
            if (this.isRelendo)
                return;
            this.isRelendo = true;
            try
            {
                foreach (var ligacao in ligacoes())
                    ligacao.ReadValue();
            }
            finally
            {
                this.isRelendo = false;
            }
        }

        private bool isRelendo;

        private Binding ligacaoEscrevendo;

        private readonly HashSet<Binding> ligacoesPreparadas = new HashSet<Binding>();

        /// <summary>
        /// The bindings of the controls the form holds now (a tab page may come back after the load).
        /// Each is hooked once: its write is marked until the events of that input are done, and a
        /// combo box bound on SelectedItem, which Mono never writes, writes when its selection changes.
        /// </summary>
        private List<Binding> preparaLigacoes()
        {
            var ligacoes = this.controles(this).SelectMany(c => c.DataBindings.Cast<Binding>()).ToList();
            foreach (var ligacao in ligacoes.Where(this.ligacoesPreparadas.Add))
            {
                ligacao.Parse += (origem, evento) =>
                {
                    // A write that a re-read causes is not the user's input: as on Windows, where a
                    // re-read writes nothing, it hands back the value the view model holds.
                    if (this.isRelendo)
                    {
                        evento.Value = TypeDescriptor.GetProperties(ligacao.DataSource)[ligacao.BindingMemberInfo.BindingField].GetValue(ligacao.DataSource);
                        return;
                    }
                    this.ligacaoEscrevendo = ligacao;
                    if (this.IsHandleCreated)
                        this.BeginInvoke((Action)(() => this.ligacaoEscrevendo = null));
                    // Mono converts the text with the type's converter, which refuses group separators;
                    // Windows parses a number with its Parse(string, NumberStyles, IFormatProvider).
                    var parse = (Nullable.GetUnderlyingType(evento.DesiredType) ?? evento.DesiredType)
                        .GetMethod("Parse", new[] { typeof(string), typeof(NumberStyles), typeof(IFormatProvider) });
                    if (evento.Value is string texto && parse != null)
                    {
                        try
                        {
                            evento.Value = parse.Invoke(null, new object[] { texto, NumberStyles.Any, ligacao.FormatInfo ?? CultureInfo.CurrentCulture });
                        }
                        catch (TargetInvocationException)
                        {
                            // Text that is no number is left to the binding, as before.
                        }
                    }
                };
                // Windows shows a null as an empty text; Mono hands the null to the control, and a
                // masked box then keeps showing what it held.
                ligacao.Format += (origem, evento) =>
                {
                    if (evento.Value == null && evento.DesiredType == typeof(string))
                        evento.Value = string.Empty;
                };
                // Windows formats the value again when the control is left; Mono leaves it as typed.
                ligacao.Control.Validated += (origem, evento) => this.releia(() => new[] { ligacao });
                if (ligacao.Control is ComboBox combo && ligacao.PropertyName == "SelectedItem")
                    combo.SelectedIndexChanged += (origem, evento) => ligacao.WriteValue();
            }
            return ligacoes;
        }

        private IEnumerable<Control> controles(Control controle)
            => new[] { controle }.Concat(controle.Controls.Cast<Control>().SelectMany(this.controles));

        /// <summary>
        /// Under Mono the shortcut keys of context-menu and tool-strip drop-down items don't fire: here
        /// such a key clicks the enabled item that has it, first on the context menus of the focused
        /// control and its parents, then on the form's tool strips, as Windows does.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (isMono)
            {
                var menus = new List<ToolStrip>();
                for (var controle = Control.FromChildHandle(msg.HWnd); controle != null; controle = controle.Parent)
                    menus.Add(controle.ContextMenuStrip);
                var item = menus.Concat(this.controles(this).OfType<ToolStrip>()).Where(m => m != null)
                    .SelectMany(m => itensDeMenu(m.Items)).FirstOrDefault(i => i.ShortcutKeys == keyData && i.Enabled);
                if (item != null)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static IEnumerable<ToolStripMenuItem> itensDeMenu(ToolStripItemCollection itens)
            => itens.OfType<ToolStripDropDownItem>().SelectMany(i => new[] { i }.Concat(itensDeMenu(i.DropDownItems))).OfType<ToolStripMenuItem>();

        /// <summary>
        /// Under Mono a form left to the finalizer lets go of its owner, laying out again an owner
        /// whose fonts may be gone already, which ends the program with an error. So, as on Windows,
        /// the forms a form owns (its message boxes among them) are disposed with it, here also when
        /// it closes, and the finalizer leaves the managed parts alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.descartaDependentes();
            if (disposing || !isMono)
                base.Dispose(disposing);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            this.descartaDependentes();
        }

        private void descartaDependentes()
        {
            if (isMono)
                foreach (var dependente in this.OwnedForms)
                    dependente.Dispose();
        }

        public void showWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void showDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public void showMessage(Exception ex)
        {
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void showInfo(string mensagem)
        {
            MessageBox.Show(mensagem, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool Confirma(string mensagem)
        {
            return MessageBox.Show(mensagem, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void Fecha(bool confirmado)
        {
            this.DialogResult = confirmado ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        public EmpresaDTO SelecionaEmpresa()
        {
            var empresas = Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.Nome).ToList();
            return (EmpresaDTO)this.SelecionaItem("Selecione a empresa", new ExtendedSelectableListFactory().Create(empresas, null))?.Objeto;
        }

        public SelectableItem SelecionaItem(string titulo, ExtendedSelectableList itens)
        {
            using (var form = new FSelecionaItens(titulo, itens, false))
                return form.ShowDialog(this) == DialogResult.OK ? form.ItemSelecionado : null;
        }

        public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioPermitido)
        {
            using (var form = new FSelecionaItens(titulo, itens, true) { IsVazioPermitido = isVazioPermitido })
                return form.ShowDialog(this) == DialogResult.OK ? itens.Where(i => i.Selected).Select(i => i.Id).ToList() : null;
        }

        public ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> itens)
        {
            return (ClienteFornecedorDTO)this.SelecionaItem("Selecione o cliente/fornecedor", new ExtendedSelectableListFactory().Create(itens, null))?.Objeto;
        }

        /// <summary>
        /// Without isSinteticasSelecionaveis only an analytic account is accepted. Null when cancelled.
        /// </summary>
        public ContaContabilDTO SelecionaContaContabil(bool isSinteticasSelecionaveis)
        {
            using (var form = new SelecaoDeContaContabilView(isSinteticasSelecionaveis))
                return form.ShowDialog(this) == DialogResult.OK ? form.ContaSelecionada : null;
        }

        /// <summary>
        /// The options' Selected change only on Ok.
        /// </summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var form = new FSelecionaOpcoesDeAutoFiltro(opcoes))
                return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Only on Ok do the dates go back into the period given.
        /// </summary>
        public bool EditaPeriodo(BasicPeriodoDTO periodo)
        {
            using (var form = new FEditaPeriodo(periodo.DataInicial, periodo.DataFinal))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return false;
                periodo.DataInicial = form.DataInicial;
                periodo.DataFinal = form.DataFinal;
                return true;
            }
        }

        public DateTime? EditaData(DateTime data, DateTime? inicioDoPeriodo = null, DateTime? fimDoPeriodo = null)
        {
            using (var form = new FEditaData(data, inicioDoPeriodo, fimDoPeriodo))
                return form.ShowDialog(this) == DialogResult.OK ? form.Data : (DateTime?)null;
        }

        public void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao)
        {
            this.showWaitCursor();
            var transacoes = RestClient.Get<List<TransacaoDTO>>("Transacoes", entidade, id) ?? new List<TransacaoDTO>();
            this.showDefaultCursor();
            using (var form = new FHistoricoDeTransacoes(descricao, transacoes))
                form.ShowDialog(this);
        }

        public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            using (var form = new FLancamentoContabil(lancamento))
                form.ShowDialog(this);
        }

        public void ConsultaDocumentosVinculados(string descricao, string entidade, int id)
        {
            this.showWaitCursor();
            var documentos = RestClient.Get<List<DocumentoVinculadoDTO>>("Documentos", entidade, id) ?? new List<DocumentoVinculadoDTO>();
            this.showDefaultCursor();
            if (documentos.Count == 0)
            {
                this.showInfo("Nenhum documento vinculado!");
                return;
            }
            using (var form = new FDocumentosVinculados(descricao, documentos))
                form.ShowDialog(this);
        }

        /// <summary>
        /// Asks for paper and orientation and opens the grid's PDF; isCabecalhoQuebrado as in PdfBuilder.Build.
        /// </summary>
        protected void exportToPdf(DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool isCabecalhoQuebrado)
        {
            try
            {
                using (var configForm = new FConfiguraImpressao())
                {
                    if (configForm.ShowDialog(this) != DialogResult.OK)
                        return;

                    this.showWaitCursor();
                    var isPaisagem = configForm.cbOrientacao.Text == "Paisagem";
                    PdfViewer.View(FileWriter.Write(PdfBuilder.Build(configForm.cbPapel.SelectedIndex, grid, titulo, filtros, nomeDoAplicativo, isPaisagem, isCabecalhoQuebrado)));
                }
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }
    }
}
