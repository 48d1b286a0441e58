using GRBase.generico;
using System;

namespace MelreVo.Views
{
    /// <summary>
    /// Asks for the accrual month (month/year); returns the first day of the chosen month.
    /// </summary>
    public partial class MesView : GenericFormModal
    {
        public DateTime Mes { get; private set; }

        public MesView(DateTime mes)
        {
            InitializeComponent();
            Mes = new DateTime(mes.Year, mes.Month, 1);
            dtpMes.Value = Mes;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Mes = new DateTime(dtpMes.Value.Year, dtpMes.Value.Month, 1);
            Fecha(true);
        }
    }
}
