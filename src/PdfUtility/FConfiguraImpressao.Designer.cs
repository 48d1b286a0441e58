namespace PdfUtility
{
    partial class FConfiguraImpressao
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPapel = new System.Windows.Forms.Label();
            this.cbPapel = new System.Windows.Forms.ComboBox();
            this.lbOrientacao = new System.Windows.Forms.Label();
            this.cbOrientacao = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPapel
            // 
            this.lbPapel.AutoSize = true;
            this.lbPapel.Location = new System.Drawing.Point(12, 15);
            this.lbPapel.Name = "lbPapel";
            this.lbPapel.Size = new System.Drawing.Size(36, 13);
            this.lbPapel.TabIndex = 0;
            this.lbPapel.Text = "Papel:";
            // 
            // cbPapel
            // 
            this.cbPapel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPapel.FormattingEnabled = true;
            this.cbPapel.Items.AddRange(new object[] {
            "A4",
            "Carta",
            "Ofício"});
            this.cbPapel.Location = new System.Drawing.Point(84, 12);
            this.cbPapel.Name = "cbPapel";
            this.cbPapel.Size = new System.Drawing.Size(160, 21);
            this.cbPapel.TabIndex = 1;
            // 
            // lbOrientacao
            // 
            this.lbOrientacao.AutoSize = true;
            this.lbOrientacao.Location = new System.Drawing.Point(12, 42);
            this.lbOrientacao.Name = "lbOrientacao";
            this.lbOrientacao.Size = new System.Drawing.Size(63, 13);
            this.lbOrientacao.TabIndex = 2;
            this.lbOrientacao.Text = "Orientação:";
            // 
            // cbOrientacao
            // 
            this.cbOrientacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrientacao.FormattingEnabled = true;
            this.cbOrientacao.Items.AddRange(new object[] {
            "Retrato",
            "Paisagem"});
            this.cbOrientacao.Location = new System.Drawing.Point(84, 39);
            this.cbOrientacao.Name = "cbOrientacao";
            this.cbOrientacao.Size = new System.Drawing.Size(160, 21);
            this.cbOrientacao.TabIndex = 3;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(88, 76);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(169, 76);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // FConfiguraImpressao
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(256, 111);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.cbOrientacao);
            this.Controls.Add(this.lbOrientacao);
            this.Controls.Add(this.cbPapel);
            this.Controls.Add(this.lbPapel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FConfiguraImpressao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurar impressão";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbPapel;
        public System.Windows.Forms.ComboBox cbPapel;
        private System.Windows.Forms.Label lbOrientacao;
        public System.Windows.Forms.ComboBox cbOrientacao;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancelar;
    }
}
