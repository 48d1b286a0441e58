using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;

namespace GRBase.selecao.Views
{
    /// <summary>
    /// Plano de contas ("Codigo - Nome", as sintéticas em negrito) para escolher uma conta. Sem
    /// isSinteticasSelecionaveis, as sintéticas aparecem mas o Ok as recusa.
    /// </summary>
    public partial class SelecaoDeContaContabilView : Form
    {
        private readonly bool isSinteticasSelecionaveis;
        private readonly List<ContaContabilDTO> contas = new List<ContaContabilDTO>();
        private static readonly Font fonteDasSinteticas = new Font("Tahoma", 8.25F, FontStyle.Bold);

        public ContaContabilDTO ContaSelecionada { get; private set; }

        public SelecaoDeContaContabilView(bool isSinteticasSelecionaveis)
        {
            InitializeComponent();
            this.isSinteticasSelecionaveis = isSinteticasSelecionaveis;
            try
            {
                this.contas = Cache.ContaContabilCache.Contas.OrderBy(c => c.Classificacao, StringComparer.Ordinal).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.mostra();
        }

        private static string caption(ContaContabilDTO conta) => conta.Classificacao + " - " + conta.Nome;

        private void mostra()
        {
            var texto = this.tbLocalizar.Text.Trim();
            this.grid.Rows.Clear();
            foreach (var conta in this.contas.Where(c => texto.Length == 0 || caption(c).IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                var linha = this.grid.Rows[this.grid.Rows.Add(caption(conta))];
                linha.Tag = conta;
                if (!conta.IsAnalitica)
                    linha.DefaultCellStyle.Font = fonteDasSinteticas;
            }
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
            var conta = (ContaContabilDTO)this.grid.CurrentRow?.Tag;
            if (conta == null)
                return;
            if (!conta.IsAnalitica && !this.isSinteticasSelecionaveis)
            {
                MessageBox.Show("Selecione uma conta analítica!", this.Text);
                return;
            }
            this.ContaSelecionada = conta;
            this.DialogResult = DialogResult.OK;
        }
    }
}
