using GRBase.generico;
using System;

namespace MelreVo.Views
{
    /// <summary>
    /// Asks for the asset's useful life, in months for monthly depreciation and in years for the others.
    /// </summary>
    public partial class VidaUtilView : GenericFormModal
    {
        public int? VidaUtil { get; private set; }

        public VidaUtilView(int? vidaUtil, string frequencia)
        {
            InitializeComponent();
            VidaUtil = vidaUtil;
            tbVidaUtil.Text = vidaUtil?.ToString() ?? "";
            lbUnidade.Text = frequencia == "Mensal" ? "meses" : "anos";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Null would read as a cancel to the caller, so only a positive number is accepted.
            if (!int.TryParse(tbVidaUtil.Text.Trim(), out var vidaUtil) || vidaUtil <= 0)
            {
                showMessage(new Exception("Vida útil inválida!"));
                tbVidaUtil.Focus();
                return;
            }
            VidaUtil = vidaUtil;
            Fecha(true);
        }
    }
}
