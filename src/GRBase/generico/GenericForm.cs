using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.selecao;

namespace GRBase.generico
{
    /// <summary>
    /// Base das telas: cursores, mensagens e os diálogos que os view models pedem pela IView.
    /// </summary>
    public class GenericForm : Form, IView
    {
        public virtual void AtribuiDataSources() { }

        public virtual void AtribuiDataBindings() { }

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
            itens.ForEach(i => i.Selected = idsSelecionados?.Contains(i.Id) == true);
            using (var form = new FSelecionaItens(titulo, itens, true) { IsVazioPermitido = isVazioPermitido })
                return form.ShowDialog(this) == DialogResult.OK ? itens.Where(i => i.Selected).Select(i => i.Id).ToList() : null;
        }

        public ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> itens) => throw new NotImplementedException();

        public ContaContabilDTO SelecionaContaContabil(bool isSomenteAnaliticas) => throw new NotImplementedException();

        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes) => throw new NotImplementedException();

        public bool EditaPeriodo(BasicPeriodoDTO periodo) => throw new NotImplementedException();

        public DateTime? EditaData(DateTime data, DateTime? inicioDoPeriodo = null, DateTime? fimDoPeriodo = null) => throw new NotImplementedException();

        public void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao) => throw new NotImplementedException();

        public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento) => throw new NotImplementedException();

        public void ConsultaDocumentosVinculados(string descricao, string entidade, int id) => throw new NotImplementedException();
    }
}
