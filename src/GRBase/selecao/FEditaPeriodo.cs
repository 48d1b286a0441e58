using System;
using System.Windows.Forms;

namespace GRBase.selecao
{
    /// <summary>
    /// Pede as datas inicial e final de um período; uma data vazia (MinValue) começa em hoje.
    /// </summary>
    public partial class FEditaPeriodo : Form
    {
        public DateTime DataInicial => this.dtpDataInicial.Value.Date;

        public DateTime DataFinal => this.dtpDataFinal.Value.Date;

        public FEditaPeriodo(DateTime dataInicial, DateTime dataFinal)
        {
            InitializeComponent();
            this.dtpDataInicial.Value = dataInicial == DateTime.MinValue ? DateTime.Today : dataInicial.Date;
            this.dtpDataFinal.Value = dataFinal == DateTime.MinValue ? DateTime.Today : dataFinal.Date;
        }

        /// <summary>
        /// Um período com a data final antes da inicial não fecha o diálogo.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (this.DataFinal < this.DataInicial)
            {
                MessageBox.Show("Período inválido!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
