namespace MelreVo.Views
{
    partial class TaxaDeValorResidualView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.lbTaxaDeValorResidual = new System.Windows.Forms.Label();
            this.tbTaxaDeValorResidual = new GRBase.components.NumericTextBox();
            this.lbUnidade = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(63, 10);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(141, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.lbTaxaDeValorResidual);
            this.panelDados.Controls.Add(this.tbTaxaDeValorResidual);
            this.panelDados.Controls.Add(this.lbUnidade);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(216, 48);
            this.panelDados.TabIndex = 0;
            // 
            // lbTaxaDeValorResidual
            // 
            this.lbTaxaDeValorResidual.AutoSize = true;
            this.lbTaxaDeValorResidual.Location = new System.Drawing.Point(12, 17);
            this.lbTaxaDeValorResidual.Name = "lbTaxaDeValorResidual";
            this.lbTaxaDeValorResidual.Size = new System.Drawing.Size(33, 13);
            this.lbTaxaDeValorResidual.TabIndex = 0;
            this.lbTaxaDeValorResidual.Text = "Taxa:";
            // 
            // tbTaxaDeValorResidual
            // 
            this.tbTaxaDeValorResidual.AllowedDecimalPlaces = 2;
            this.tbTaxaDeValorResidual.AllowGroupSeparator = false;
            this.tbTaxaDeValorResidual.AllowNegative = false;
            this.tbTaxaDeValorResidual.AllowSpace = false;
            this.tbTaxaDeValorResidual.CustomFormat = null;
            this.tbTaxaDeValorResidual.Location = new System.Drawing.Point(80, 13);
            this.tbTaxaDeValorResidual.Name = "tbTaxaDeValorResidual";
            this.tbTaxaDeValorResidual.Size = new System.Drawing.Size(60, 21);
            this.tbTaxaDeValorResidual.TabIndex = 1;
            this.tbTaxaDeValorResidual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbUnidade
            // 
            this.lbUnidade.AutoSize = true;
            this.lbUnidade.Location = new System.Drawing.Point(144, 17);
            this.lbUnidade.Name = "lbUnidade";
            this.lbUnidade.Size = new System.Drawing.Size(35, 13);
            this.lbUnidade.TabIndex = 2;
            this.lbUnidade.Text = "%";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 58);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(216, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(236, 101);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // TaxaDeValorResidualView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(236, 101);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxaDeValorResidualView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Taxa de valor residual";
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label lbTaxaDeValorResidual;
        private GRBase.components.NumericTextBox tbTaxaDeValorResidual;
        private System.Windows.Forms.Label lbUnidade;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
    }
}
