/*
 * Print setup dialog; once InitializeComponent fills the combos, both start on their first items,
 * A4 and Retrato.
 */
using System.Windows.Forms;

namespace PdfUtility
{
    public partial class FConfiguraImpressao : Form
    {
        public FConfiguraImpressao()
        {
            InitializeComponent();
            this.cbPapel.SelectedIndex = 0;
            this.cbOrientacao.SelectedIndex = 0;
        }
    }
}
