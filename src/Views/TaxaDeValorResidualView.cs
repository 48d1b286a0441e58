/*
 * Dialog that edits a residual value rate: the constructor shows the given rate, and Ok accepts
 * only a number from 0 to 100 before storing it and closing.
 */
using GRBase.generico;
using System;
using System.Globalization;

namespace MelreVo.Views
{
    /// <summary>
    /// Asks for the asset's residual value rate, as a percentage from 0 to 100.
    /// </summary>
    public partial class TaxaDeValorResidualView : GenericFormModal
    {
        public decimal TaxaDeValorResidual { get; private set; }

        public TaxaDeValorResidualView(decimal taxa)
        {
            InitializeComponent();
            TaxaDeValorResidual = taxa;
            // Formatted in the current culture, which matches the parse in btOk_Click; 12.5 shows
            // as 12.50.
            tbTaxaDeValorResidual.Text = taxa.ToString("##0.00");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(tbTaxaDeValorResidual.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out var taxa)
                || taxa < 0 || taxa > 100)
            {
                showMessage(new Exception("Taxa de valor residual inválida!"));
                tbTaxaDeValorResidual.Focus();
                return;
            }
            // Stored only after validation, so cancelling leaves the constructor's value.
            TaxaDeValorResidual = taxa;
            Fecha(true);
        }
    }
}
