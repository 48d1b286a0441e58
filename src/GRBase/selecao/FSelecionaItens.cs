using System;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// Lista para escolher um item ou marcar vários, com uma caixa de busca.
    /// </summary>
    public partial class FSelecionaItens : Form
    {
        private readonly ExtendedSelectableList itens;
        private readonly bool isMultiplo;

        public SelectableItem ItemSelecionado { get; private set; }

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
            var texto = this.tbLocalizar.Text.Trim();
            this.grid.Rows.Clear();
            foreach (var item in this.itens.Where(i => texto.Length == 0 || (i.Caption ?? "").IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0))
                this.grid.Rows[this.grid.Rows.Add(item.Selected, item.Caption)].Tag = item;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.mostra();
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0)
                return;
            var item = (SelectableItem)this.grid.Rows[e.RowIndex].Tag;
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
                this.ItemSelecionado = (SelectableItem)this.grid.CurrentRow?.Tag;
                if (this.ItemSelecionado == null)
                    return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
