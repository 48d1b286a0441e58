/*
 * A modal WinForms dialog that edits one rural property record by binding its controls to an
 * ImovelRuralViewModel built from the DTO passed in. The constructor builds the controls and the
 * view model, and the view model receives this form as its view. On Load, the grids get the view
 * model's two collections, every field is bound, and read-only mode trims the buttons if it was
 * requested. Link labels, keys and double-clicks on the two grids all send add, edit and delete
 * requests to the view model. The public methods open child dialogs and return what the user
 * picked or confirmed.
 */
using Facilities.classes;
using GRBase.generico;
using GRBase.Views;
using MelreVo.Interfaces;
using MelreVo.Properties;
using MelreVo.ViewModels;
using DataTransfer.DTO;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelreVo.Views
{
    /// <summary>
    /// Implements IImovelRuralView, and the view model gets this instance in the constructor, so it
    /// can reach back through the public methods below to open child dialogs.
    /// </summary>
    public class ImovelRuralView : GenericFormModal, IImovelRuralView
    {
        /// <summary>
        /// Public and assigned once in the constructor. It is the source for every binding and
        /// grid, and each event handler delegates to it.
        /// </summary>
        public ImovelRuralViewModel viewModel;

        public ImovelRuralView(ImovelRuralDTO imovel, bool isModoConsulta)
        {
            // Builds the controls first; data binding waits until Load, after the view model below
            // exists.
            InitializeComponent();

            viewModel = new ImovelRuralViewModel(this, imovel, isModoConsulta);
        }

        /// <summary>
        /// Replaces the designer's BindingSource data sources with the view model's live
        /// collections. AutoGenerateColumns is false on both grids, so the designer columns fill
        /// through their DataPropertyName values.
        /// </summary>
        public override void AtribuiDataSources()
        {
            gridContrapartes.DataSource = viewModel.Contrapartes;
            gridExploracoes.DataSource = viewModel.Exploracoes;
        }

        /// <summary>
        /// Call this only once per form instance: adding a second binding for the same control
        /// property throws. The Rotulo* properties let the view model supply label captions as well
        /// as field values.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            lbIdImovel.DataBindings.Add("Text", viewModel, "IdImovel");
            lbNirf.DataBindings.Add("Text", viewModel, "RotuloNirf");
            lbCaepf.DataBindings.Add("Text", viewModel, "RotuloCaepf");
            lbLogradouro.DataBindings.Add("Text", viewModel, "RotuloLogradouro");
            lbBairro.DataBindings.Add("Text", viewModel, "RotuloBairro");
            lbCep.DataBindings.Add("Text", viewModel, "RotuloCep");

            // With OnValidation, edits reach the view model only when the control validates,
            // usually when focus leaves it. The masked boxes push their Text, which excludes
            // prompts and literals.
            tbMatricula.DataBindings.Add("Text", viewModel, "Matricula", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbNirf.DataBindings.Add("Text", viewModel, "Nirf", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbCaepf.DataBindings.Add("Text", viewModel, "Caepf", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            // No update mode is given here, so the default applies. The box is disabled, so in
            // practice it only displays what the view model sets.
            tbInscricaoEstadual.DataBindings.Add("Text", viewModel, "NumeroDaInscricaoEstadual");

            // The check boxes use OnPropertyChanged, so each click updates the view model at once
            // instead of waiting for focus to leave.
            ckIsImovelPrincipalDaInscricao.DataBindings.Add("Checked", viewModel, "IsImovelPrincipalDaInscricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ckIsHabilitadoParaLancamentos.DataBindings.Add("Checked", viewModel, "IsHabilitadoParaLancamentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbEndereco.DataBindings.Add("Text", viewModel, "Endereco", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbNumero.DataBindings.Add("Text", viewModel, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbComplemento.DataBindings.Add("Text", viewModel, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbBairro.DataBindings.Add("Text", viewModel, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            tbNomeMunicipio.DataBindings.Add("Text", viewModel, "NomeDoMunicipio");
            tbCep.DataBindings.Add("Text", viewModel, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);

            // Visibility is bound too, so the view model can hide the id label and the principal
            // check box.
            lbIdImovel.DataBindings.Add("Visible", viewModel, "IsIdImovelVisivel");
            ckIsImovelPrincipalDaInscricao.DataBindings.Add("Visible", viewModel, "IsImovelPrincipalVisivel");
        }

        /// <summary>
        /// Only the buttons change here. Cancelar keeps DialogResult.Cancel, so relabelled as
        /// "Fechar" it still closes the dialog.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        /// <summary>
        /// Returns null when the user does not confirm; otherwise returns the chosen municipality.
        /// </summary>
        public MunicipioDTO SelecionaMunicipio()
        {
            var view = new SelecaoDeMunicipioView();

            // The selector is a WPF window (WindowInteropHelper), so its owner is set through this
            // form's native Handle. This keeps it modal over and centred on this dialog.
            var source = new System.Windows.Interop.WindowInteropHelper(view);
            source.Owner = Handle;
            view.ShowDialog();

            // Any result other than true, including false and an unset value, counts as no
            // selection.
            if (view.DialogResult != true)
                return null;

            return view.MunicipioSelecionado;
        }

        /// <summary>
        /// Returns true only when the child dialog closed with OK.
        /// </summary>
        public bool EditaContraparte(ImovelRuralDTO.Contraparte contraparte, bool isModoConsulta)
        {
            var view = new ContraparteDeImovelRuralView(contraparte, isModoConsulta);
            view.ShowDialog();

            var result = (view.DialogResult == System.Windows.Forms.DialogResult.OK);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            view.Dispose();

            return result;
        }
        
        public bool EditaExploracao(ImovelRuralDTO.Exploracao exploracao, bool isModoConsulta)
        {
            var view = new ExploracaoDeImovelRuralView(exploracao, isModoConsulta);
            view.ShowDialog();

            var result = (view.DialogResult == System.Windows.Forms.DialogResult.OK);
            view.Dispose();

            return result;
        }

        /// <summary>
        /// Sources and bindings must be in place before read-only mode is applied. Wiring happens
        /// here instead of in the constructor.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();
        }

        /// <summary>
        /// Runs after the form is first displayed, so it clears any row the grids selected while
        /// binding and no row looks chosen at open.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            gridContrapartes.ClearSelection();
            gridExploracoes.ClearSelection();
        }

        /// <summary>
        /// Also fires on Enter, because btSalvar is the AcceptButton. The button has no
        /// DialogResult and this handler does not close the form.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void btSelecionarInscricaoEstadual_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaInscricaoEstadual();
        }

        private void btRemoverInscricaoEstadual_Click(object sender, EventArgs e)
        {
            viewModel.RemoveInscricaoEstadual();
        }

        private void btSelecionarMunicipio_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaMunicipio();
        }

        /// <summary>
        /// When the view model reports an addition, the last grid row is selected, which relies on
        /// the new item being appended to the end of the collection.
        /// </summary>
        private void lkIncluirContraparte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (viewModel.IncluiContraparte())
                DataGridFacilities.SelectRow(gridContrapartes, gridContrapartes.RowCount - 1);
        }

        /// <summary>
        /// Passes the grid's selected index. What an empty selection means is left to the view
        /// model.
        /// </summary>
        private void lkAlterarContraparte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.AlterarContraparte(Facilities.classes.DataGridFacilities.SelectedIndex(gridContrapartes));
        }

        private void lkExcluirContraparte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ExcluiContraparte(Facilities.classes.DataGridFacilities.SelectedIndex(gridContrapartes));
        }

        /// <summary>
        /// Keyboard shortcuts that match the tooltips: Ins adds, F2 edits and Del deletes. The
        /// event args go in as null because the link handlers never read them.
        /// </summary>
        private void gridContrapartes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Insert:
                    {
                        lkIncluirContraparte_LinkClicked(lkIncluirContraparte, null);
                        break;
                    }
                case System.Windows.Forms.Keys.F2:
                    {
                        lkAlterarContraparte_LinkClicked(lkAlterarContraparte, null);
                        break;
                    }
                case System.Windows.Forms.Keys.Delete:
                    {
                        lkExcluirContraparte_LinkClicked(lkExcluirContraparte, null);
                        break;
                    }
            }
        }

        /// <summary>
        /// The clicked cell is ignored; the edit acts on the current selection, which FullRowSelect
        /// with MultiSelect off limits to a single row.
        /// </summary>
        private void gridContrapartes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lkAlterarContraparte_LinkClicked(lkAlterarContraparte, null);
        }

        /// <summary>
        /// Clears the highlight when focus leaves, so only the grid that has focus shows a selected
        /// row.
        /// </summary>
        private void gridContrapartes_Leave(object sender, EventArgs e)
        {
            gridContrapartes.ClearSelection();
        }

        /// <summary>
        /// Same flow as the counterpart list, applied to the exploration grid and collection.
        /// </summary>
        private void lkIncluirExploracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (viewModel.IncluiExploracao())
                DataGridFacilities.SelectRow(gridExploracoes, gridExploracoes.RowCount - 1);
        }

        private void lkAlterarExploracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.AlterarExploracao(Facilities.classes.DataGridFacilities.SelectedIndex(gridExploracoes));
        }

        private void lkExcluirExploracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ExcluiExploracao(Facilities.classes.DataGridFacilities.SelectedIndex(gridExploracoes));
        }

        /// <summary>
        /// Same shortcut keys as the counterpart grid. The link handlers ignore both sender and
        /// event args, so whichever link is passed has no effect.
        /// </summary>
        private void gridExploracoes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Insert:
                    {
                        lkIncluirExploracao_LinkClicked(lkIncluirContraparte, null);
                        break;
                    }
                case System.Windows.Forms.Keys.F2:
                    {
                        lkAlterarExploracao_LinkClicked(lkAlterarContraparte, null);
                        break;
                    }
                case System.Windows.Forms.Keys.Delete:
                    {
                        lkExcluirExploracao_LinkClicked(lkExcluirContraparte, null);
                        break;
                    }
            }
        }
        
        /// <summary>
        /// Opens the selected exploration for editing, as F2 does.
        /// </summary>
        private void gridExploracoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lkAlterarExploracao_LinkClicked(lkAlterarContraparte, null);
        }

        private void gridExploracoes_Leave(object sender, EventArgs e)
        {
            gridExploracoes.ClearSelection();
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and both binding sources, so disposing it releases them
            // together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTituloEploracoes = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lkIncluirExploracao = new System.Windows.Forms.LinkLabel();
            this.lkAlterarExploracao = new System.Windows.Forms.LinkLabel();
            this.lkExcluirExploracao = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelInscricaoEstadual = new System.Windows.Forms.Panel();
            this.btSelecionarInscricaoEstadual = new System.Windows.Forms.Button();
            this.btRemoverInscricaoEstadual = new System.Windows.Forms.PictureBox();
            this.tbInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.lbNirf = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbCaepf = new System.Windows.Forms.Label();
            this.tbMatricula = new System.Windows.Forms.TextBox();
            this.tbNirf = new System.Windows.Forms.MaskedTextBox();
            this.tbCaepf = new System.Windows.Forms.MaskedTextBox();
            this.gridExploracoes = new System.Windows.Forms.DataGridView();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeExploracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentagemDeParticipacao1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exploracoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelTituloContrapartes = new System.Windows.Forms.Panel();
            this.layoutLinks = new System.Windows.Forms.FlowLayoutPanel();
            this.lkIncluirContraparte = new System.Windows.Forms.LinkLabel();
            this.lkAlterarContraparte = new System.Windows.Forms.LinkLabel();
            this.lkExcluirContraparte = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.gridContrapartes = new System.Windows.Forms.DataGridView();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentagemDeParticipacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrapartesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelMunicipio = new System.Windows.Forms.Panel();
            this.lbCep = new System.Windows.Forms.Label();
            this.tbNomeMunicipio = new System.Windows.Forms.TextBox();
            this.tbCep = new System.Windows.Forms.MaskedTextBox();
            this.btSelecionarMunicipio = new System.Windows.Forms.Button();
            this.panelComplemento = new System.Windows.Forms.Panel();
            this.tbComplemento = new System.Windows.Forms.TextBox();
            this.lbBairro = new System.Windows.Forms.Label();
            this.tbBairro = new System.Windows.Forms.TextBox();
            this.panelLogradouro = new System.Windows.Forms.Panel();
            this.tbEndereco = new System.Windows.Forms.TextBox();
            this.tbNumero = new System.Windows.Forms.TextBox();
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbNomeMunicipio = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbLogradouro = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbIdImovel = new System.Windows.Forms.Label();
            this.lbComplemento = new System.Windows.Forms.Label();
            this.ckIsImovelPrincipalDaInscricao = new System.Windows.Forms.CheckBox();
            this.ckIsHabilitadoParaLancamentos = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagAsIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelTituloEploracoes.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelInscricaoEstadual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverInscricaoEstadual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExploracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exploracoesBindingSource)).BeginInit();
            this.panelTituloContrapartes.SuspendLayout();
            this.layoutLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContrapartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrapartesBindingSource)).BeginInit();
            this.panelMunicipio.SuspendLayout();
            this.panelComplemento.SuspendLayout();
            this.panelLogradouro.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(564, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(642, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(6, 6);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(717, 660);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.label3, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.panelTituloEploracoes, 0, 13);
            this.panelLayoutInterno.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.gridExploracoes, 0, 14);
            this.panelLayoutInterno.Controls.Add(this.panelTituloContrapartes, 0, 11);
            this.panelLayoutInterno.Controls.Add(this.gridContrapartes, 0, 12);
            this.panelLayoutInterno.Controls.Add(this.panelMunicipio, 1, 10);
            this.panelLayoutInterno.Controls.Add(this.panelComplemento, 1, 9);
            this.panelLayoutInterno.Controls.Add(this.panelLogradouro, 1, 8);
            this.panelLayoutInterno.Controls.Add(this.lbNomeMunicipio, 0, 10);
            this.panelLayoutInterno.Controls.Add(this.tbNome, 1, 7);
            this.panelLayoutInterno.Controls.Add(this.label7, 0, 7);
            this.panelLayoutInterno.Controls.Add(this.lbLogradouro, 0, 8);
            this.panelLayoutInterno.Controls.Add(this.label6, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.lbIdImovel, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lbComplemento, 0, 9);
            this.panelLayoutInterno.Controls.Add(this.ckIsImovelPrincipalDaInscricao, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.ckIsHabilitadoParaLancamentos, 0, 5);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 15;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new System.Drawing.Size(692, 635);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLayoutInterno.SetColumnSpan(this.label3, 2);
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 134);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 20, 1, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(688, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Relação com o LCDPR - Livro Caixa Digital do Produtor Rural";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTituloEploracoes
            // 
            this.panelLayoutInterno.SetColumnSpan(this.panelTituloEploracoes, 2);
            this.panelTituloEploracoes.Controls.Add(this.flowLayoutPanel1);
            this.panelTituloEploracoes.Controls.Add(this.label1);
            this.panelTituloEploracoes.Location = new System.Drawing.Point(0, 494);
            this.panelTituloEploracoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelTituloEploracoes.Name = "panelTituloEploracoes";
            this.panelTituloEploracoes.Size = new System.Drawing.Size(691, 41);
            this.panelTituloEploracoes.TabIndex = 17;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.lkIncluirExploracao);
            this.flowLayoutPanel1.Controls.Add(this.lkAlterarExploracao);
            this.flowLayoutPanel1.Controls.Add(this.lkExcluirExploracao);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(555, 23);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(132, 13);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // lkIncluirExploracao
            // 
            this.lkIncluirExploracao.AutoSize = true;
            this.lkIncluirExploracao.BackColor = System.Drawing.SystemColors.Control;
            this.lkIncluirExploracao.Location = new System.Drawing.Point(3, 0);
            this.lkIncluirExploracao.Name = "lkIncluirExploracao";
            this.lkIncluirExploracao.Size = new System.Drawing.Size(36, 13);
            this.lkIncluirExploracao.TabIndex = 0;
            this.lkIncluirExploracao.TabStop = true;
            this.lkIncluirExploracao.Text = "Incluir";
            this.toolTip.SetToolTip(this.lkIncluirExploracao, "Incluir item (Ins)");
            this.lkIncluirExploracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluirExploracao_LinkClicked);
            // 
            // lkAlterarExploracao
            // 
            this.lkAlterarExploracao.AutoSize = true;
            this.lkAlterarExploracao.BackColor = System.Drawing.SystemColors.Control;
            this.lkAlterarExploracao.Location = new System.Drawing.Point(45, 0);
            this.lkAlterarExploracao.Name = "lkAlterarExploracao";
            this.lkAlterarExploracao.Size = new System.Drawing.Size(40, 13);
            this.lkAlterarExploracao.TabIndex = 1;
            this.lkAlterarExploracao.TabStop = true;
            this.lkAlterarExploracao.Text = "Alterar";
            this.toolTip.SetToolTip(this.lkAlterarExploracao, "Alterar item (F2)");
            this.lkAlterarExploracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAlterarExploracao_LinkClicked);
            // 
            // lkExcluirExploracao
            // 
            this.lkExcluirExploracao.AutoSize = true;
            this.lkExcluirExploracao.BackColor = System.Drawing.SystemColors.Control;
            this.lkExcluirExploracao.Location = new System.Drawing.Point(91, 0);
            this.lkExcluirExploracao.Name = "lkExcluirExploracao";
            this.lkExcluirExploracao.Size = new System.Drawing.Size(38, 13);
            this.lkExcluirExploracao.TabIndex = 2;
            this.lkExcluirExploracao.TabStop = true;
            this.lkExcluirExploracao.Text = "Excluir";
            this.toolTip.SetToolTip(this.lkExcluirExploracao, "Excluir item (Del)");
            this.lkExcluirExploracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluirExploracao_LinkClicked);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(686, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Exploradores";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.panelLayoutInterno.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelInscricaoEstadual, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbNirf, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbCaepf, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbMatricula, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbNirf, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbCaepf, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 73);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(498, 38);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panelInscricaoEstadual
            // 
            this.panelInscricaoEstadual.AutoSize = true;
            this.panelInscricaoEstadual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInscricaoEstadual.Controls.Add(this.btSelecionarInscricaoEstadual);
            this.panelInscricaoEstadual.Controls.Add(this.btRemoverInscricaoEstadual);
            this.panelInscricaoEstadual.Controls.Add(this.tbInscricaoEstadual);
            this.panelInscricaoEstadual.Location = new System.Drawing.Point(320, 11);
            this.panelInscricaoEstadual.Margin = new System.Windows.Forms.Padding(0);
            this.panelInscricaoEstadual.Name = "panelInscricaoEstadual";
            this.panelInscricaoEstadual.Size = new System.Drawing.Size(178, 27);
            this.panelInscricaoEstadual.TabIndex = 15;
            // 
            // btSelecionarInscricaoEstadual
            // 
            this.btSelecionarInscricaoEstadual.BackColor = System.Drawing.SystemColors.Control;
            this.btSelecionarInscricaoEstadual.FlatAppearance.BorderSize = 0;
            this.btSelecionarInscricaoEstadual.Location = new System.Drawing.Point(148, 3);
            this.btSelecionarInscricaoEstadual.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btSelecionarInscricaoEstadual.Name = "btSelecionarInscricaoEstadual";
            this.btSelecionarInscricaoEstadual.Size = new System.Drawing.Size(29, 21);
            this.btSelecionarInscricaoEstadual.TabIndex = 1;
            this.btSelecionarInscricaoEstadual.Text = "...";
            this.toolTip.SetToolTip(this.btSelecionarInscricaoEstadual, "Selecionar inscrição");
            this.btSelecionarInscricaoEstadual.UseVisualStyleBackColor = false;
            this.btSelecionarInscricaoEstadual.Click += new System.EventHandler(this.btSelecionarInscricaoEstadual_Click);
            // 
            // btRemoverInscricaoEstadual
            // 
            this.btRemoverInscricaoEstadual.BackColor = System.Drawing.SystemColors.Control;
            this.btRemoverInscricaoEstadual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverInscricaoEstadual.Image = global::MelreVo.Properties.Resources.ic_clear_black_18dp_1x;
            this.btRemoverInscricaoEstadual.Location = new System.Drawing.Point(126, 5);
            this.btRemoverInscricaoEstadual.Margin = new System.Windows.Forms.Padding(1);
            this.btRemoverInscricaoEstadual.Name = "btRemoverInscricaoEstadual";
            this.btRemoverInscricaoEstadual.Padding = new System.Windows.Forms.Padding(1);
            this.btRemoverInscricaoEstadual.Size = new System.Drawing.Size(16, 16);
            this.btRemoverInscricaoEstadual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btRemoverInscricaoEstadual.TabIndex = 3;
            this.btRemoverInscricaoEstadual.TabStop = false;
            this.btRemoverInscricaoEstadual.Click += new System.EventHandler(this.btRemoverInscricaoEstadual_Click);
            // 
            // tbInscricaoEstadual
            // 
            this.tbInscricaoEstadual.Enabled = false;
            this.tbInscricaoEstadual.Location = new System.Drawing.Point(3, 3);
            this.tbInscricaoEstadual.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbInscricaoEstadual.MaxLength = 40;
            this.tbInscricaoEstadual.Name = "tbInscricaoEstadual";
            this.tbInscricaoEstadual.Size = new System.Drawing.Size(142, 21);
            this.tbInscricaoEstadual.TabIndex = 0;
            this.tbInscricaoEstadual.TabStop = false;
            // 
            // lbNirf
            // 
            this.lbNirf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNirf.AutoSize = true;
            this.lbNirf.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNirf.Location = new System.Drawing.Point(121, 0);
            this.lbNirf.Name = "lbNirf";
            this.lbNirf.Size = new System.Drawing.Size(31, 11);
            this.lbNirf.TabIndex = 2;
            this.lbNirf.Text = "CIB *";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(323, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 11);
            this.label12.TabIndex = 6;
            this.label12.Text = "Inscrição Estadual";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 11);
            this.label2.TabIndex = 0;
            this.label2.Text = "Matrícula *";
            // 
            // lbCaepf
            // 
            this.lbCaepf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCaepf.AutoSize = true;
            this.lbCaepf.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaepf.Location = new System.Drawing.Point(200, 0);
            this.lbCaepf.Name = "lbCaepf";
            this.lbCaepf.Size = new System.Drawing.Size(46, 11);
            this.lbCaepf.TabIndex = 4;
            this.lbCaepf.Text = "CAEPF *";
            // 
            // tbMatricula
            // 
            this.tbMatricula.Location = new System.Drawing.Point(0, 14);
            this.tbMatricula.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.tbMatricula.MaxLength = 20;
            this.tbMatricula.Name = "tbMatricula";
            this.tbMatricula.Size = new System.Drawing.Size(117, 21);
            this.tbMatricula.TabIndex = 1;
            // 
            // tbNirf
            // 
            this.tbNirf.HidePromptOnLeave = true;
            this.tbNirf.Location = new System.Drawing.Point(121, 14);
            this.tbNirf.Mask = "A,AAA,AAA-A";
            this.tbNirf.Name = "tbNirf";
            this.tbNirf.PromptChar = ' ';
            this.tbNirf.Size = new System.Drawing.Size(73, 21);
            this.tbNirf.TabIndex = 3;
            this.tbNirf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // tbCaepf
            // 
            this.tbCaepf.HidePromptOnLeave = true;
            this.tbCaepf.Location = new System.Drawing.Point(200, 14);
            this.tbCaepf.Mask = "000,000,000/000-00";
            this.tbCaepf.Name = "tbCaepf";
            this.tbCaepf.PromptChar = ' ';
            this.tbCaepf.Size = new System.Drawing.Size(117, 21);
            this.tbCaepf.TabIndex = 5;
            this.tbCaepf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // gridExploracoes
            // 
            this.gridExploracoes.AllowUserToAddRows = false;
            this.gridExploracoes.AllowUserToDeleteRows = false;
            this.gridExploracoes.AllowUserToResizeColumns = false;
            this.gridExploracoes.AllowUserToResizeRows = false;
            this.gridExploracoes.AutoGenerateColumns = false;
            this.gridExploracoes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridExploracoes.BackgroundColor = System.Drawing.Color.White;
            this.gridExploracoes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridExploracoes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridExploracoes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExploracoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridExploracoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridExploracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDaEmpresa,
            this.TipoDeExploracao,
            this.percentagemDeParticipacao1});
            this.panelLayoutInterno.SetColumnSpan(this.gridExploracoes, 2);
            this.gridExploracoes.DataSource = this.exploracoesBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExploracoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridExploracoes.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridExploracoes.Location = new System.Drawing.Point(3, 535);
            this.gridExploracoes.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.gridExploracoes.MultiSelect = false;
            this.gridExploracoes.Name = "gridExploracoes";
            this.gridExploracoes.ReadOnly = true;
            this.gridExploracoes.RowHeadersVisible = false;
            this.gridExploracoes.RowHeadersWidth = 16;
            this.gridExploracoes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridExploracoes.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExploracoes.RowTemplate.Height = 18;
            this.gridExploracoes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExploracoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridExploracoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridExploracoes.ShowCellToolTips = false;
            this.gridExploracoes.ShowEditingIcon = false;
            this.gridExploracoes.Size = new System.Drawing.Size(688, 100);
            this.gridExploracoes.TabIndex = 18;
            this.gridExploracoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExploracoes_CellDoubleClick);
            this.gridExploracoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridExploracoes_KeyDown);
            this.gridExploracoes.Leave += new System.EventHandler(this.gridExploracoes_Leave);
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDaEmpresa.HeaderText = "Nome";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TipoDeExploracao
            // 
            this.TipoDeExploracao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeExploracao.DataPropertyName = "TipoDeExploracao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeExploracao.DefaultCellStyle = dataGridViewCellStyle4;
            this.TipoDeExploracao.HeaderText = "Tipo Exploração";
            this.TipoDeExploracao.Name = "TipoDeExploracao";
            this.TipoDeExploracao.ReadOnly = true;
            this.TipoDeExploracao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeExploracao.Width = 89;
            // 
            // percentagemDeParticipacao1
            // 
            this.percentagemDeParticipacao1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.percentagemDeParticipacao1.DataPropertyName = "PercentagemDeParticipacao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "##0.00";
            this.percentagemDeParticipacao1.DefaultCellStyle = dataGridViewCellStyle5;
            this.percentagemDeParticipacao1.HeaderText = "Participação";
            this.percentagemDeParticipacao1.Name = "percentagemDeParticipacao1";
            this.percentagemDeParticipacao1.ReadOnly = true;
            this.percentagemDeParticipacao1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exploracoesBindingSource
            // 
            this.exploracoesBindingSource.DataSource = typeof(MelreVo.ViewModels.ImovelRuralViewModel.ExploracaoVM);
            // 
            // panelTituloContrapartes
            // 
            this.panelLayoutInterno.SetColumnSpan(this.panelTituloContrapartes, 2);
            this.panelTituloContrapartes.Controls.Add(this.layoutLinks);
            this.panelTituloContrapartes.Controls.Add(this.label8);
            this.panelTituloContrapartes.Location = new System.Drawing.Point(0, 353);
            this.panelTituloContrapartes.Margin = new System.Windows.Forms.Padding(0);
            this.panelTituloContrapartes.Name = "panelTituloContrapartes";
            this.panelTituloContrapartes.Size = new System.Drawing.Size(691, 41);
            this.panelTituloContrapartes.TabIndex = 15;
            // 
            // layoutLinks
            // 
            this.layoutLinks.AutoSize = true;
            this.layoutLinks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutLinks.BackColor = System.Drawing.SystemColors.Control;
            this.layoutLinks.Controls.Add(this.lkIncluirContraparte);
            this.layoutLinks.Controls.Add(this.lkAlterarContraparte);
            this.layoutLinks.Controls.Add(this.lkExcluirContraparte);
            this.layoutLinks.Location = new System.Drawing.Point(555, 23);
            this.layoutLinks.Margin = new System.Windows.Forms.Padding(0);
            this.layoutLinks.Name = "layoutLinks";
            this.layoutLinks.Size = new System.Drawing.Size(132, 13);
            this.layoutLinks.TabIndex = 1;
            // 
            // lkIncluirContraparte
            // 
            this.lkIncluirContraparte.AutoSize = true;
            this.lkIncluirContraparte.BackColor = System.Drawing.SystemColors.Control;
            this.lkIncluirContraparte.Location = new System.Drawing.Point(3, 0);
            this.lkIncluirContraparte.Name = "lkIncluirContraparte";
            this.lkIncluirContraparte.Size = new System.Drawing.Size(36, 13);
            this.lkIncluirContraparte.TabIndex = 0;
            this.lkIncluirContraparte.TabStop = true;
            this.lkIncluirContraparte.Text = "Incluir";
            this.toolTip.SetToolTip(this.lkIncluirContraparte, "Incluir item (Ins)");
            this.lkIncluirContraparte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluirContraparte_LinkClicked);
            // 
            // lkAlterarContraparte
            // 
            this.lkAlterarContraparte.AutoSize = true;
            this.lkAlterarContraparte.BackColor = System.Drawing.SystemColors.Control;
            this.lkAlterarContraparte.Location = new System.Drawing.Point(45, 0);
            this.lkAlterarContraparte.Name = "lkAlterarContraparte";
            this.lkAlterarContraparte.Size = new System.Drawing.Size(40, 13);
            this.lkAlterarContraparte.TabIndex = 1;
            this.lkAlterarContraparte.TabStop = true;
            this.lkAlterarContraparte.Text = "Alterar";
            this.toolTip.SetToolTip(this.lkAlterarContraparte, "Alterar item (F2)");
            this.lkAlterarContraparte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAlterarContraparte_LinkClicked);
            // 
            // lkExcluirContraparte
            // 
            this.lkExcluirContraparte.AutoSize = true;
            this.lkExcluirContraparte.BackColor = System.Drawing.SystemColors.Control;
            this.lkExcluirContraparte.Location = new System.Drawing.Point(91, 0);
            this.lkExcluirContraparte.Name = "lkExcluirContraparte";
            this.lkExcluirContraparte.Size = new System.Drawing.Size(38, 13);
            this.lkExcluirContraparte.TabIndex = 2;
            this.lkExcluirContraparte.TabStop = true;
            this.lkExcluirContraparte.Text = "Excluir";
            this.toolTip.SetToolTip(this.lkExcluirContraparte, "Excluir item (Del)");
            this.lkExcluirContraparte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluirContraparte_LinkClicked);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 20);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(686, 18);
            this.label8.TabIndex = 0;
            this.label8.Text = "Contrapartes";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridContrapartes
            // 
            this.gridContrapartes.AllowUserToAddRows = false;
            this.gridContrapartes.AllowUserToDeleteRows = false;
            this.gridContrapartes.AllowUserToResizeColumns = false;
            this.gridContrapartes.AllowUserToResizeRows = false;
            this.gridContrapartes.AutoGenerateColumns = false;
            this.gridContrapartes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridContrapartes.BackgroundColor = System.Drawing.Color.White;
            this.gridContrapartes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridContrapartes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridContrapartes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContrapartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridContrapartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridContrapartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome,
            this.CnpjCpf,
            this.Tipo,
            this.PercentagemDeParticipacao});
            this.panelLayoutInterno.SetColumnSpan(this.gridContrapartes, 2);
            this.gridContrapartes.DataSource = this.contrapartesBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContrapartes.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridContrapartes.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridContrapartes.Location = new System.Drawing.Point(3, 394);
            this.gridContrapartes.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.gridContrapartes.MultiSelect = false;
            this.gridContrapartes.Name = "gridContrapartes";
            this.gridContrapartes.ReadOnly = true;
            this.gridContrapartes.RowHeadersVisible = false;
            this.gridContrapartes.RowHeadersWidth = 16;
            this.gridContrapartes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridContrapartes.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContrapartes.RowTemplate.Height = 18;
            this.gridContrapartes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContrapartes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridContrapartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContrapartes.ShowCellToolTips = false;
            this.gridContrapartes.ShowEditingIcon = false;
            this.gridContrapartes.Size = new System.Drawing.Size(688, 100);
            this.gridContrapartes.TabIndex = 16;
            this.gridContrapartes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContrapartes_CellDoubleClick);
            this.gridContrapartes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridContrapartes_KeyDown);
            this.gridContrapartes.Leave += new System.EventHandler(this.gridContrapartes_Leave);
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle8;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CnpjCpf
            // 
            this.CnpjCpf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CnpjCpf.DataPropertyName = "CnpjCpf";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CnpjCpf.DefaultCellStyle = dataGridViewCellStyle9;
            this.CnpjCpf.HeaderText = "Cnpj/Cpf";
            this.CnpjCpf.Name = "CnpjCpf";
            this.CnpjCpf.ReadOnly = true;
            this.CnpjCpf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CnpjCpf.Width = 56;
            // 
            // Tipo
            // 
            this.Tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Tipo.DataPropertyName = "Tipo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Tipo.DefaultCellStyle = dataGridViewCellStyle10;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tipo.Width = 33;
            // 
            // PercentagemDeParticipacao
            // 
            this.PercentagemDeParticipacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PercentagemDeParticipacao.DataPropertyName = "PercentagemDeParticipacao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "##0.00";
            this.PercentagemDeParticipacao.DefaultCellStyle = dataGridViewCellStyle11;
            this.PercentagemDeParticipacao.HeaderText = "Participação";
            this.PercentagemDeParticipacao.Name = "PercentagemDeParticipacao";
            this.PercentagemDeParticipacao.ReadOnly = true;
            this.PercentagemDeParticipacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contrapartesBindingSource
            // 
            this.contrapartesBindingSource.DataSource = typeof(MelreVo.ViewModels.ImovelRuralViewModel.ContraparteVM);
            // 
            // panelMunicipio
            // 
            this.panelMunicipio.AutoSize = true;
            this.panelMunicipio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMunicipio.Controls.Add(this.lbCep);
            this.panelMunicipio.Controls.Add(this.tbNomeMunicipio);
            this.panelMunicipio.Controls.Add(this.tbCep);
            this.panelMunicipio.Controls.Add(this.btSelecionarMunicipio);
            this.panelMunicipio.Location = new System.Drawing.Point(82, 327);
            this.panelMunicipio.Margin = new System.Windows.Forms.Padding(0);
            this.panelMunicipio.Name = "panelMunicipio";
            this.panelMunicipio.Size = new System.Drawing.Size(587, 26);
            this.panelMunicipio.TabIndex = 14;
            // 
            // lbCep
            // 
            this.lbCep.AutoSize = true;
            this.lbCep.Location = new System.Drawing.Point(483, 6);
            this.lbCep.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.lbCep.Name = "lbCep";
            this.lbCep.Size = new System.Drawing.Size(39, 13);
            this.lbCep.TabIndex = 2;
            this.lbCep.Text = "CEP: *";
            // 
            // tbNomeMunicipio
            // 
            this.tbNomeMunicipio.Enabled = false;
            this.tbNomeMunicipio.Location = new System.Drawing.Point(3, 2);
            this.tbNomeMunicipio.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNomeMunicipio.MaxLength = 40;
            this.tbNomeMunicipio.Name = "tbNomeMunicipio";
            this.tbNomeMunicipio.Size = new System.Drawing.Size(436, 21);
            this.tbNomeMunicipio.TabIndex = 0;
            this.tbNomeMunicipio.TabStop = false;
            // 
            // tbCep
            // 
            this.tbCep.Location = new System.Drawing.Point(523, 2);
            this.tbCep.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbCep.Mask = "00000-000";
            this.tbCep.Name = "tbCep";
            this.tbCep.PromptChar = ' ';
            this.tbCep.Size = new System.Drawing.Size(63, 21);
            this.tbCep.TabIndex = 3;
            this.tbCep.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btSelecionarMunicipio
            // 
            this.btSelecionarMunicipio.BackColor = System.Drawing.SystemColors.Control;
            this.btSelecionarMunicipio.FlatAppearance.BorderSize = 0;
            this.btSelecionarMunicipio.Location = new System.Drawing.Point(441, 2);
            this.btSelecionarMunicipio.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btSelecionarMunicipio.Name = "btSelecionarMunicipio";
            this.btSelecionarMunicipio.Size = new System.Drawing.Size(29, 21);
            this.btSelecionarMunicipio.TabIndex = 1;
            this.btSelecionarMunicipio.Text = "...";
            this.toolTip.SetToolTip(this.btSelecionarMunicipio, "Selecionar município");
            this.btSelecionarMunicipio.UseVisualStyleBackColor = false;
            this.btSelecionarMunicipio.Click += new System.EventHandler(this.btSelecionarMunicipio_Click);
            // 
            // panelComplemento
            // 
            this.panelComplemento.AutoSize = true;
            this.panelComplemento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelComplemento.Controls.Add(this.tbComplemento);
            this.panelComplemento.Controls.Add(this.lbBairro);
            this.panelComplemento.Controls.Add(this.tbBairro);
            this.panelComplemento.Location = new System.Drawing.Point(82, 301);
            this.panelComplemento.Margin = new System.Windows.Forms.Padding(0);
            this.panelComplemento.Name = "panelComplemento";
            this.panelComplemento.Size = new System.Drawing.Size(587, 26);
            this.panelComplemento.TabIndex = 12;
            // 
            // tbComplemento
            // 
            this.tbComplemento.Location = new System.Drawing.Point(3, 2);
            this.tbComplemento.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbComplemento.MaxLength = 50;
            this.tbComplemento.Name = "tbComplemento";
            this.tbComplemento.Size = new System.Drawing.Size(324, 21);
            this.tbComplemento.TabIndex = 0;
            // 
            // lbBairro
            // 
            this.lbBairro.AutoSize = true;
            this.lbBairro.Location = new System.Drawing.Point(344, 6);
            this.lbBairro.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.lbBairro.Name = "lbBairro";
            this.lbBairro.Size = new System.Drawing.Size(48, 13);
            this.lbBairro.TabIndex = 1;
            this.lbBairro.Text = "Bairro: *";
            // 
            // tbBairro
            // 
            this.tbBairro.Location = new System.Drawing.Point(393, 2);
            this.tbBairro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbBairro.MaxLength = 50;
            this.tbBairro.Name = "tbBairro";
            this.tbBairro.Size = new System.Drawing.Size(193, 21);
            this.tbBairro.TabIndex = 2;
            // 
            // panelLogradouro
            // 
            this.panelLogradouro.AutoSize = true;
            this.panelLogradouro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLogradouro.Controls.Add(this.tbEndereco);
            this.panelLogradouro.Controls.Add(this.tbNumero);
            this.panelLogradouro.Controls.Add(this.lbNumero);
            this.panelLogradouro.Location = new System.Drawing.Point(82, 275);
            this.panelLogradouro.Margin = new System.Windows.Forms.Padding(0);
            this.panelLogradouro.Name = "panelLogradouro";
            this.panelLogradouro.Size = new System.Drawing.Size(587, 26);
            this.panelLogradouro.TabIndex = 10;
            // 
            // tbEndereco
            // 
            this.tbEndereco.Location = new System.Drawing.Point(3, 2);
            this.tbEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbEndereco.MaxLength = 150;
            this.tbEndereco.Name = "tbEndereco";
            this.tbEndereco.Size = new System.Drawing.Size(436, 21);
            this.tbEndereco.TabIndex = 0;
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(523, 2);
            this.tbNumero.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNumero.MaxLength = 6;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(63, 21);
            this.tbNumero.TabIndex = 2;
            // 
            // lbNumero
            // 
            this.lbNumero.AutoSize = true;
            this.lbNumero.Location = new System.Drawing.Point(471, 6);
            this.lbNumero.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(48, 13);
            this.lbNumero.TabIndex = 1;
            this.lbNumero.Text = "Número:";
            // 
            // lbNomeMunicipio
            // 
            this.lbNomeMunicipio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeMunicipio.AutoSize = true;
            this.lbNomeMunicipio.Location = new System.Drawing.Point(3, 333);
            this.lbNomeMunicipio.Name = "lbNomeMunicipio";
            this.lbNomeMunicipio.Size = new System.Drawing.Size(63, 13);
            this.lbNomeMunicipio.TabIndex = 13;
            this.lbNomeMunicipio.Text = "Município: *";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(85, 251);
            this.tbNome.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNome.MaxLength = 50;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(584, 21);
            this.tbNome.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 255);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Nome: *";
            // 
            // lbLogradouro
            // 
            this.lbLogradouro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbLogradouro.AutoSize = true;
            this.lbLogradouro.Location = new System.Drawing.Point(3, 281);
            this.lbLogradouro.Name = "lbLogradouro";
            this.lbLogradouro.Size = new System.Drawing.Size(75, 13);
            this.lbLogradouro.TabIndex = 9;
            this.lbLogradouro.Text = "Logradouro: *";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLayoutInterno.SetColumnSpan(this.label6, 2);
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 224);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 20, 1, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(688, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "Denominação e Endereço";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLayoutInterno.SetColumnSpan(this.label4, 2);
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 46);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 10, 1, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(688, 18);
            this.label4.TabIndex = 1;
            this.label4.Text = "Inscrições";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIdImovel
            // 
            this.lbIdImovel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbIdImovel.AutoSize = true;
            this.lbIdImovel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIdImovel.Location = new System.Drawing.Point(575, 3);
            this.lbIdImovel.Margin = new System.Windows.Forms.Padding(3, 3, 1, 10);
            this.lbIdImovel.Name = "lbIdImovel";
            this.lbIdImovel.Size = new System.Drawing.Size(116, 23);
            this.lbIdImovel.TabIndex = 0;
            this.lbIdImovel.Text = "lbIdImovel";
            // 
            // lbComplemento
            // 
            this.lbComplemento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbComplemento.AutoSize = true;
            this.lbComplemento.Location = new System.Drawing.Point(3, 307);
            this.lbComplemento.Name = "lbComplemento";
            this.lbComplemento.Size = new System.Drawing.Size(76, 13);
            this.lbComplemento.TabIndex = 11;
            this.lbComplemento.Text = "Complemento:";
            // 
            // ckIsImovelPrincipalDaInscricao
            // 
            this.ckIsImovelPrincipalDaInscricao.AutoSize = true;
            this.panelLayoutInterno.SetColumnSpan(this.ckIsImovelPrincipalDaInscricao, 2);
            this.ckIsImovelPrincipalDaInscricao.Location = new System.Drawing.Point(3, 161);
            this.ckIsImovelPrincipalDaInscricao.Name = "ckIsImovelPrincipalDaInscricao";
            this.ckIsImovelPrincipalDaInscricao.Size = new System.Drawing.Size(240, 17);
            this.ckIsImovelPrincipalDaInscricao.TabIndex = 4;
            this.ckIsImovelPrincipalDaInscricao.Text = "Considerar como imóvel principal da inscrição";
            this.ckIsImovelPrincipalDaInscricao.UseVisualStyleBackColor = true;
            // 
            // ckIsHabilitadoParaLancamentos
            // 
            this.ckIsHabilitadoParaLancamentos.AutoSize = true;
            this.panelLayoutInterno.SetColumnSpan(this.ckIsHabilitadoParaLancamentos, 2);
            this.ckIsHabilitadoParaLancamentos.Location = new System.Drawing.Point(3, 184);
            this.ckIsHabilitadoParaLancamentos.Name = "ckIsHabilitadoParaLancamentos";
            this.ckIsHabilitadoParaLancamentos.Size = new System.Drawing.Size(266, 17);
            this.ckIsHabilitadoParaLancamentos.TabIndex = 5;
            this.ckIsHabilitadoParaLancamentos.Text = "Habilitar para lançamentos de receitas e despesas";
            this.ckIsHabilitadoParaLancamentos.UseVisualStyleBackColor = true;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.Width = 105;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Width = 105;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            this.tagDataGridViewTextBoxColumn.Width = 105;
            // 
            // tagAsIntDataGridViewTextBoxColumn
            // 
            this.tagAsIntDataGridViewTextBoxColumn.DataPropertyName = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.HeaderText = "TagAsInt";
            this.tagAsIntDataGridViewTextBoxColumn.Name = "tagAsIntDataGridViewTextBoxColumn";
            this.tagAsIntDataGridViewTextBoxColumn.Width = 105;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(6, 666);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(717, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(6);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(729, 705);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // ImovelRuralView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(730, 705);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "ImovelRuralView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "234 - Imóvel rural";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelTituloEploracoes.ResumeLayout(false);
            this.panelTituloEploracoes.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelInscricaoEstadual.ResumeLayout(false);
            this.panelInscricaoEstadual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btRemoverInscricaoEstadual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExploracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exploracoesBindingSource)).EndInit();
            this.panelTituloContrapartes.ResumeLayout(false);
            this.panelTituloContrapartes.PerformLayout();
            this.layoutLinks.ResumeLayout(false);
            this.layoutLinks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContrapartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrapartesBindingSource)).EndInit();
            this.panelMunicipio.ResumeLayout(false);
            this.panelMunicipio.PerformLayout();
            this.panelComplemento.ResumeLayout(false);
            this.panelComplemento.PerformLayout();
            this.panelLogradouro.ResumeLayout(false);
            this.panelLogradouro.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        /// <summary>
        /// Container created in InitializeComponent for components that need disposing along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Typed at design time to ContraparteVM so the designer could map the columns. At runtime
        /// the grid's DataSource is replaced by the view model's collection.
        /// </summary>
        private System.Windows.Forms.BindingSource contrapartesBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagAsIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox tbMatricula;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.Label lbIdImovel;
        /// <summary>
        /// Mask "A,AAA,AAA-A"; with ExcludePromptAndLiterals the bound Text carries only the typed
        /// characters, without the commas or hyphen.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbNirf;
        private System.Windows.Forms.MaskedTextBox tbCaepf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.Label lbNomeMunicipio;
        private System.Windows.Forms.Label lbLogradouro;
        private System.Windows.Forms.Label lbComplemento;
        private System.Windows.Forms.Panel panelLogradouro;
        private System.Windows.Forms.TextBox tbEndereco;
        private System.Windows.Forms.TextBox tbNumero;
        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.Panel panelComplemento;
        private System.Windows.Forms.TextBox tbComplemento;
        private System.Windows.Forms.Label lbBairro;
        private System.Windows.Forms.TextBox tbBairro;
        private System.Windows.Forms.Panel panelMunicipio;
        private System.Windows.Forms.Label lbCep;
        private System.Windows.Forms.TextBox tbNomeMunicipio;
        /// <summary>
        /// Mask "00000-000": typing 12345678 shows "12345-678", while the bound Text stays
        /// "12345678".
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbCep;
        private System.Windows.Forms.Button btSelecionarMunicipio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView gridContrapartes;
        private System.Windows.Forms.Panel panelTituloContrapartes;
        private System.Windows.Forms.FlowLayoutPanel layoutLinks;
        private System.Windows.Forms.LinkLabel lkIncluirContraparte;
        private System.Windows.Forms.LinkLabel lkAlterarContraparte;
        private System.Windows.Forms.LinkLabel lkExcluirContraparte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn CnpjCpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentagemDeParticipacao;
        private System.Windows.Forms.Panel panelInscricaoEstadual;
        private System.Windows.Forms.TextBox tbInscricaoEstadual;
        private System.Windows.Forms.Button btSelecionarInscricaoEstadual;
        /// <summary>
        /// A PictureBox used as a button: it has a hand cursor and a Click handler but takes no tab
        /// stop, so it can only be clicked with the mouse.
        /// </summary>
        private System.Windows.Forms.PictureBox btRemoverInscricaoEstadual;
        private System.Windows.Forms.CheckBox ckIsImovelPrincipalDaInscricao;
        private System.Windows.Forms.Panel panelTituloEploracoes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.LinkLabel lkIncluirExploracao;
        private System.Windows.Forms.LinkLabel lkAlterarExploracao;
        private System.Windows.Forms.LinkLabel lkExcluirExploracao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridExploracoes;
        private System.Windows.Forms.BindingSource exploracoesBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeExploracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentagemDeParticipacao1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbNirf;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbCaepf;
        private System.Windows.Forms.CheckBox ckIsHabilitadoParaLancamentos;
    }
}
