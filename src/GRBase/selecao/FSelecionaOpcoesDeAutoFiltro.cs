/*
 * A filter dialog over a list of options, with a select-all line before them. Checked states live
 * only in the checked list until Ok copies them back to the options, shifted by one for the extra
 * line. A flag stops the ItemCheck handler from reacting to the first fill and to its own changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// The filter options of a column, with "(Selecionar tudo)" on the first line. The Selected of the
    /// options given change only on Ok.
    /// </summary>
    public partial class FSelecionaOpcoesDeAutoFiltro : Form
    {
        public const string SelecionarTudo = "(Selecionar tudo)";

        private readonly IList<SelectableItem> opcoes;
        private bool isMarcando;

        public FSelecionaOpcoesDeAutoFiltro(IList<SelectableItem> opcoes)
        {
            InitializeComponent();
            this.opcoes = opcoes;
            // Mono raises ItemCheck also when checked items are added.
            this.isMarcando = true;
            // Select-all starts ticked only when there is at least one option and all are
            // selected.
            this.clbOpcoes.Items.Add(SelecionarTudo, opcoes.Count > 0 && opcoes.All(o => o.Selected));
            foreach (var opcao in opcoes)
                this.clbOpcoes.Items.Add(opcao.Caption ?? string.Empty, opcao.Selected);
            this.isMarcando = false;
        }

        private void clbOpcoes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this.isMarcando)
                return;
            this.isMarcando = true;
            try
            {
                var marcado = e.NewValue == CheckState.Checked;
                if (e.Index == 0)
                {
                    for (var i = 1; i < this.clbOpcoes.Items.Count; i++)
                        this.clbOpcoes.SetItemChecked(i, marcado);
                }
                else
                {
                    // ItemCheck fires before the new state is stored, so the clicked line counts
                    // as checked by its index. For example, with three options and two ticked,
                    // ticking the third also ticks select-all.
                    var todos = marcado && Enumerable.Range(1, this.clbOpcoes.Items.Count - 1).All(i => i == e.Index || this.clbOpcoes.GetItemChecked(i));
                    this.clbOpcoes.SetItemChecked(0, todos);
                }
            }
            finally
            {
                this.isMarcando = false;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < this.opcoes.Count; i++)
                this.opcoes[i].Selected = this.clbOpcoes.GetItemChecked(i + 1);
            this.DialogResult = DialogResult.OK;
        }
    }
}
