using System;
using System.Windows.Forms;

namespace GRBase.selecao
{
    /// <summary>
    /// Asks for the start and end dates of a period; an empty date (MinValue) starts at today.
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

    }
}
