/*
 * Lets the user tick which grid columns are visible, then on Ok applies the ticks and saves the
 * whole column collection as preferences under the screen name. The constructor fills the checked
 * list in display order, and Ok walks it by index, so each list position must keep wrapping its
 * own column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.selecao
{
    /// <summary>
    /// Choice of the grid's visible columns; the choice is kept in the user's preferences, by screen name.
    /// </summary>
    public partial class FSelecionaColunas : Form
    {
        private readonly string nomeDoFormulario;
        private readonly DataGridViewColumnCollection colunas;

        public FSelecionaColunas(string nomeDoFormulario, DataGridViewColumnCollection colunas)
        {
            InitializeComponent();
            this.nomeDoFormulario = nomeDoFormulario;
            this.colunas = colunas;
            // Columns with a blank header never reach the list, so they can't be hidden here; each
            // other column starts ticked if it is visible now.
            foreach (var coluna in colunas.Cast<DataGridViewColumn>().Where(c => c.HeaderText.Trim().Length > 0).OrderBy(c => c.DisplayIndex))
                this.lista.Items.Add(new ItemDeColuna(coluna), coluna.Visible);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < this.lista.Items.Count; i++)
                ((ItemDeColuna)this.lista.Items[i]).Coluna.Visible = this.lista.GetItemChecked(i);
            PreferenciasDeColunasCache.SalvaPreferencias(this.nomeDoFormulario, this.colunas);
            this.DialogResult = DialogResult.OK;
        }

        private class ItemDeColuna
        {
            public DataGridViewColumn Coluna { get; }

            public ItemDeColuna(DataGridViewColumn coluna) => this.Coluna = coluna;

            /// <summary>
            /// Line breaks in a header become spaces so the list shows it on one line.
            /// </summary>
            public override string ToString() => this.Coluna.HeaderText.Replace('\n', ' ');
        }
    }
}
