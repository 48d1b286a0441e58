/*
 * The interface view models use to reach the screen without referencing forms. Besides cursors,
 * messages, confirmation and closing, it offers the shared selection dialogs, each returning the
 * chosen DTO, item or list of ids. It also offers the edit dialogs for a period or a single date,
 * and the date can be bounded by an optional period.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;

namespace GRBase.generico
{
    /// <summary>
    /// What the view models ask of the screens: cursors, messages and the common dialogs.
    /// </summary>
    public interface IView
    {
        void showWaitCursor();
        void showDefaultCursor();
        void showMessage(Exception ex);
        void showInfo(string mensagem);
        bool Confirma(string mensagem);
        void Fecha(bool confirmado);
        EmpresaDTO SelecionaEmpresa();
        ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> itens);
        ContaContabilDTO SelecionaContaContabil(bool isSinteticasSelecionaveis);
        SelectableItem SelecionaItem(string titulo, ExtendedSelectableList itens);
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioPermitido);
        bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        DateTime? EditaData(DateTime data, DateTime? inicioDoPeriodo = null, DateTime? fimDoPeriodo = null);
        void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao);
        void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
        void ConsultaDocumentosVinculados(string descricao, string entidade, int id);
    }
}
