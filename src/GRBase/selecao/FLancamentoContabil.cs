/*
 * Shows one accounting entry read-only. The constructor fills everything once: the date and
 * description go into text boxes, the lines into a grid with designer columns, and the debit and
 * credit totals below.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    /// <summary>
    /// Accounting entry (date, description and lines with the totals), view only.
    /// </summary>
    public partial class FLancamentoContabil : Form
    {
        public FLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            InitializeComponent();
            var partidas = lancamento.Partidas ?? new List<LancamentoContabilDTO.Partida>();
            this.tbData.Text = lancamento.Data.ToString("dd/MM/yyyy");
            this.tbHistorico.Text = lancamento.Historico;
            this.grid.AutoGenerateColumns = false;
            this.grid.DataSource = partidas;
            // Totals use the grid columns' format, so 1234.5 shows as 1,234.50 with the culture's
            // separators, and an entry with no lines totals 0.00.
            this.tbTotalDebito.Text = partidas.Sum(p => p.Debito).ToString("###,##0.00");
            this.tbTotalCredito.Text = partidas.Sum(p => p.Credito).ToString("###,##0.00");
        }
    }
}
