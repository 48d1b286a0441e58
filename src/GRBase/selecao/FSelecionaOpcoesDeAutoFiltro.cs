using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// Opções do filtro de uma coluna, com "(Selecionar tudo)" na primeira linha. Os Selected das
    /// opções recebidas só mudam no Ok.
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
            // O Mono avisa ItemCheck também ao incluir itens marcados.
            this.isMarcando = true;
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
            if (this.opcoes.Count > 0 && !Enumerable.Range(1, this.opcoes.Count).Any(i => this.clbOpcoes.GetItemChecked(i)))
            {
                MessageBox.Show("Nenhum item selecionado!", this.Text);
                return;
            }
            for (var i = 0; i < this.opcoes.Count; i++)
                this.opcoes[i].Selected = this.clbOpcoes.GetItemChecked(i + 1);
            this.DialogResult = DialogResult.OK;
        }
    }
}
