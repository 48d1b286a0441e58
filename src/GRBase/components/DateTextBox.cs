using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// A dd/MM/yyyy date typed in a masked box. Empty, the box holds only the slashes ("  /  /"),
    /// which its readers take as no date.
    /// </summary>
    public class DateTextBox : UserControl
    {
        private readonly MaskedTextBox textBox;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaskedTextBox TextBox => this.textBox;

        public DateTextBox()
        {
            this.textBox = new MaskedTextBox
            {
                Mask = "00/00/0000",
                PromptChar = ' ',
                Culture = CultureInfo.InvariantCulture,
                Dock = DockStyle.Fill,
                TabIndex = 0
            };

            this.SuspendLayout();
            this.Controls.Add(this.textBox);
            this.Font = new Font("Tahoma", 8.25F);
            this.Size = new Size(104, 21);
            this.ResumeLayout(false);
        }
    }
}
