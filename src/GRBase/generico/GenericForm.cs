using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
    /// Base das telas: cursores, mensagens e os diálogos que os view models pedem pela IView.
    /// </summary>
    public class GenericForm : Form, IView
    {
        public virtual void AtribuiDataSources() { }

        public virtual void AtribuiDataBindings() { }

        /// <summary>
        /// Sob o Mono, um controle ligado não relê a propriedade que o view model avisa por
        /// INotifyPropertyChanged: aqui cada ligação feita no Load relê o seu valor ao aviso, menos a
        /// do controle em que o usuário está digitando.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Type.GetType("Mono.Runtime") == null)
                return;
            foreach (var ligacoes in this.ligacoes(this).Where(l => l.DataSource is INotifyPropertyChanged).GroupBy(l => l.DataSource))
                ((INotifyPropertyChanged)ligacoes.Key).PropertyChanged += (origem, evento) =>
                {
                    // Reler um controle pode devolver o valor ao view model, que avisa de novo.
                    if (this.isRelendo)
                        return;
                    this.isRelendo = true;
                    try
                    {
                        foreach (var ligacao in ligacoes.Where(l => !l.Control.Focused
                                && (string.IsNullOrEmpty(evento.PropertyName) || l.BindingMemberInfo.BindingField == evento.PropertyName)))
                            ligacao.ReadValue();
                    }
                    finally
                    {
                        this.isRelendo = false;
                    }
                };
        }

        private bool isRelendo;

        private IEnumerable<Binding> ligacoes(Control controle)
            => controle.DataBindings.Cast<Binding>().Concat(controle.Controls.Cast<Control>().SelectMany(this.ligacoes));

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
            var item = this.SelecionaItem("Selecione o cliente/fornecedor", new ExtendedSelectableListFactory().Create(itens, null));
            return (ClienteFornecedorDTO)item?.Objeto;
        }

        /// <summary>
        /// Sem isSinteticasSelecionaveis só uma conta analítica é aceita. Null quando cancelado.
        /// </summary>
        public ContaContabilDTO SelecionaContaContabil(bool isSinteticasSelecionaveis)
        {
            using (var form = new SelecaoDeContaContabilView(isSinteticasSelecionaveis))
                return form.ShowDialog(this) == DialogResult.OK ? form.ContaSelecionada : null;
        }

        /// <summary>
        /// Os Selected das opções só mudam no Ok.
        /// </summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var form = new FSelecionaOpcoesDeAutoFiltro(opcoes))
                return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Só no Ok as datas voltam ao próprio período dado.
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
        /// Pede papel e orientação e abre o PDF da grade; isCabecalhoQuebrado como em PdfBuilder.Build.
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
