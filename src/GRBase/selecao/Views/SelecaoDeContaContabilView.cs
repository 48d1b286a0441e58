/*
 * Single-pick dialog over all cached accounting accounts, sorted by classification code and
 * captioned with code and name. The chosen account is read back through ContaSelecionada.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;

namespace GRBase.selecao.Views
{
    /// <summary>
    /// The chart of accounts ("Classificacao - Nome") for picking one account. Without
    /// isSinteticasSelecionaveis the synthetic accounts are listed, but Ok refuses them.
    /// </summary>
    public class SelecaoDeContaContabilView : FSelecionaItens
    {
        private readonly bool isSinteticasSelecionaveis;

        public ContaContabilDTO ContaSelecionada => (ContaContabilDTO)this.ItemSelecionado?.Objeto;

        public SelecaoDeContaContabilView(bool isSinteticasSelecionaveis)
            : base("Selecione a conta contábil", contas(), false)
        {
            this.isSinteticasSelecionaveis = isSinteticasSelecionaveis;
        }

        private static ExtendedSelectableList contas()
        {
            var lista = new ExtendedSelectableList();
            // Ordinal comparison sorts the codes character by character, so "1.10" comes before
            // "1.2".
            lista.AddRange(Cache.ContaContabilCache.Contas.OrderBy(c => c.Classificacao, StringComparer.Ordinal)
                .Select(c => new SelectableItem(false, c.Id, c.Classificacao + " - " + c.Nome) { Objeto = c }));
            return lista;
        }

        protected override bool aceita(SelectableItem item)
        {
            // The base calls this on Ok or on a double click; returning false warns the user and
            // keeps the dialog open.
            if (((ContaContabilDTO)item.Objeto).IsAnalitica || this.isSinteticasSelecionaveis)
                return true;
            MessageBox.Show("Selecione uma conta analítica!", this.Text);
            return false;
        }
    }
}
