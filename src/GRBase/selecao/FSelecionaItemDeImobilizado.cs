using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>
    /// Lista de itens do imobilizado para escolher um, com uma caixa de busca.
    /// </summary>
    public partial class FSelecionaItemDeImobilizado : Form
    {
        private readonly List<ItemDeImobilizadoDTO> itens;

        public ItemDeImobilizadoDTO ItemSelecionado { get; private set; }

        public FSelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens)
        {
            InitializeComponent();
            this.itens = itens ?? new List<ItemDeImobilizadoDTO>();
            this.mostra();
        }

        private void mostra()
        {
            var texto = this.tbLocalizar.Text.Trim();
            this.grid.Rows.Clear();
            foreach (var item in this.itens.Where(i => texto.Length == 0 || contem(i, texto)))
                this.grid.Rows[this.grid.Rows.Add(item.Id, item.CodigoDeFrota, item.Descricao, item.NomeDaEmpresa)].Tag = item;
        }

        private static bool contem(ItemDeImobilizadoDTO item, string texto)
        {
            return new[] { item.Id.ToString(), item.CodigoDeFrota, item.Descricao, item.NomeDaEmpresa }
                .Any(t => (t ?? "").IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.mostra();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.btOk_Click(sender, e);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.ItemSelecionado = (ItemDeImobilizadoDTO)this.grid.CurrentRow?.Tag;
            if (this.ItemSelecionado == null)
                return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
