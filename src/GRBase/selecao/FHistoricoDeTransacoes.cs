/*
 * Shows the given transactions read-only in a grid under the given title.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>
    /// A record's transaction history (log), view only.
    /// </summary>
    public partial class FHistoricoDeTransacoes : Form
    {
        public FHistoricoDeTransacoes(string descricao, List<TransacaoDTO> transacoes)
        {
            InitializeComponent();
            this.Text = descricao;
            this.grid.AutoGenerateColumns = false;
            // A null list shows an empty grid, and only the designer's columns appear because
            // auto-generation is off.
            this.grid.DataSource = transacoes ?? new List<TransacaoDTO>();
        }
    }
}
