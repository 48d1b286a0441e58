/*
 * Lists items in a grid in one of two modes fixed at construction. In multiple mode a check column
 * is shown, and clicking it toggles each item's Selected directly. Ok then needs at least one
 * ticked item unless an empty choice is allowed. In single mode the column is hidden, and Ok or a
 * double click stores the current row's item, if aceita agrees.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// A list for picking one item or ticking several.
    /// </summary>
    public partial class FSelecionaItens : Form
    {
        private readonly ExtendedSelectableList itens;
        private readonly bool isMultiplo;

        public SelectableItem ItemSelecionado { get; private set; }

        /// <summary>
        /// Read only in multiple mode, when Ok is pressed.
        /// </summary>
        public bool IsVazioPermitido { get; set; }

        public FSelecionaItens(string titulo, ExtendedSelectableList itens, bool isMultiplo)
        {
            InitializeComponent();
            this.Text = titulo;
            this.itens = itens;
            this.isMultiplo = isMultiplo;
            this.grid.Columns[0].Visible = isMultiplo;
            this.mostra();
        }

        private void mostra()
        {
            foreach (var item in this.itens)
                this.grid.Rows[this.grid.Rows.Add(item.Selected, item.Caption)].Tag = item;
        }

        /// <summary>
        /// Whether Ok takes the item picked in single mode.
        /// </summary>
        protected virtual bool aceita(SelectableItem item) => true;

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0)
                return;
            var item = (SelectableItem)this.grid.Rows[e.RowIndex].Tag;
            // The toggle is made on the item itself because the grid is read-only, so it stays
            // even if the dialog is cancelled.
            item.Selected = !item.Selected;
            this.grid.Rows[e.RowIndex].Cells[0].Value = item.Selected;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isMultiplo && e.RowIndex >= 0)
                this.btOk_Click(sender, e);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (this.isMultiplo)
            {
                if (!this.IsVazioPermitido && !this.itens.Any(i => i.Selected))
                {
                    MessageBox.Show("Nenhum item selecionado!", this.Text);
                    return;
                }
            }
            else
            {
                var item = (SelectableItem)this.grid.CurrentRow?.Tag;
                if (item == null || !this.aceita(item))
                    return;
                this.ItemSelecionado = item;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
