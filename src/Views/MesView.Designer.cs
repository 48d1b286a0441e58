namespace MelreVo.Views
{
    partial class MesView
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
            this.lbMes = new System.Windows.Forms.Label();
            this.dtpMes = new System.Windows.Forms.DateTimePicker();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(23, 10);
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
            this.btCancelar.Location = new System.Drawing.Point(101, 10);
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
            this.panelDados.Controls.Add(this.lbMes);
            this.panelDados.Controls.Add(this.dtpMes);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(176, 48);
            this.panelDados.TabIndex = 0;
            // 
            // lbMes
            // 
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(12, 17);
            this.lbMes.Name = "lbMes";
            this.lbMes.Size = new System.Drawing.Size(29, 13);
            this.lbMes.TabIndex = 0;
            this.lbMes.Text = "Mês:";
            // 
            // dtpMes
            // 
            this.dtpMes.CustomFormat = "MM/yyyy";
            this.dtpMes.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMes.Location = new System.Drawing.Point(60, 13);
            this.dtpMes.Name = "dtpMes";
            this.dtpMes.ShowUpDown = true;
            this.dtpMes.Size = new System.Drawing.Size(90, 21);
            this.dtpMes.TabIndex = 1;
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
            this.panelBotoes.Size = new System.Drawing.Size(176, 33);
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
            this.panelLayoutExterno.Size = new System.Drawing.Size(196, 101);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // MesView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(196, 101);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MesView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mês de competência";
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
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.DateTimePicker dtpMes;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
    }
}
