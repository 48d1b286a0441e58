/*
 * A bordered, auto-sized control holding two clickable labels in a single-row flow panel. Clicks
 * on either label are raised again as TextClick or CloseIconClick, with the FilterButton itself as
 * the sender, so one handler can tell which tag was clicked. The control does no filtering of its
 * own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// Tag of an active filter: the text reopens the filter and the x turns it off.
    /// </summary>
    public class FilterButton : UserControl
    {
        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        private readonly Label texto;
        private readonly Label fechar;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Label Text => this.texto;

        public FilterButton()
        {
            this.texto = new Label { AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(3, 4, 0, 3) };
            this.fechar = new Label { AutoSize = true, Cursor = Cursors.Hand, Text = "x", ForeColor = Color.DimGray, Margin = new Padding(2, 4, 3, 3) };
            // Passes this instead of the label as the sender.
            this.texto.Click += (s, e) => this.TextClick?.Invoke(this, e);
            this.fechar.Click += (s, e) => this.CloseIconClick?.Invoke(this, e);
            // A non-wrapping, grow-and-shrink row lets the control's AutoSize follow the width of
            // the caption.
            var painel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Dock = DockStyle.Fill, Margin = Padding.Empty };
            painel.Controls.Add(this.texto);
            painel.Controls.Add(this.fechar);
            this.Controls.Add(painel);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.AutoSize = true;
        }
    }
}
