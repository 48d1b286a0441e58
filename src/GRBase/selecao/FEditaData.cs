/*
 * Date prompt whose picker is bounded by the optional period. The initial value is clamped into
 * that range first, because assigning a value outside MinDate and MaxDate throws.
 */
using System;
using System.Windows.Forms;

namespace GRBase.selecao
{
    /// <summary>
    /// Asks for a date, limited to the given period when there are limits.
    /// </summary>
    public partial class FEditaData : Form
    {
        /// <summary>
        /// The time part is dropped, so callers get midnight of the chosen day.
        /// </summary>
        public DateTime Data => this.dtpData.Value.Date;

        public FEditaData(DateTime data, DateTime? inicioDoPeriodo, DateTime? fimDoPeriodo)
        {
            InitializeComponent();
            this.dtpData.MinDate = inicioDoPeriodo?.Date ?? DateTimePicker.MinimumDateTime;
            this.dtpData.MaxDate = fimDoPeriodo?.Date ?? DateTimePicker.MaximumDateTime;
            // For example, a date of 10/01 with a period starting on 15/01 opens on 15/01.
            var valor = data.Date;
            if (valor < this.dtpData.MinDate)
                valor = this.dtpData.MinDate;
            if (valor > this.dtpData.MaxDate)
                valor = this.dtpData.MaxDate;
            this.dtpData.Value = valor;
        }
    }
}
