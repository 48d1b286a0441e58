using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// Data dd/MM/yyyy digitada numa caixa com máscara, ou escolhida no calendário do botão ao lado.
    /// Vazia, a caixa tem só as barras ("  /  /"), que quem a lê trata como sem data.
    /// </summary>
    public class DateTextBox : UserControl
    {
        private readonly MaskedTextBox textBox;
        private readonly Button botao;
        private readonly MonthCalendar calendario;
        private readonly ToolStripDropDown dropDown;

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
            this.botao = new Button
            {
                Dock = DockStyle.Right,
                Width = 20,
                Text = "...",
                TabStop = false,
                FlatStyle = FlatStyle.System
            };
            this.calendario = new MonthCalendar { MaxSelectionCount = 1 };
            this.dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            this.dropDown.Items.Add(new ToolStripControlHost(this.calendario) { Margin = Padding.Empty, Padding = Padding.Empty });

            this.botao.Click += this.botao_Click;
            this.calendario.DateSelected += this.calendario_DateSelected;

            this.SuspendLayout();
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.botao);
            this.Font = new Font("Tahoma", 8.25F);
            this.Size = new Size(104, 21);
            this.ResumeLayout(false);
        }

        private void botao_Click(object sender, EventArgs e)
        {
            if (this.textBox.ReadOnly)
                return;
            if (DateTime.TryParseExact(this.textBox.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                && data >= this.calendario.MinDate && data <= this.calendario.MaxDate)
                this.calendario.SetDate(data);
            this.dropDown.Show(this, new Point(0, this.Height));
        }

        private void calendario_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.dropDown.Close();
            this.textBox.Text = e.Start.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            this.textBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
