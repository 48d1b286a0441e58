/*
 * Backs a fixed dialog that edits one Contraparte through a ContraparteDeImovelRuralViewModel,
 * which the constructor builds with this view, the record and the read-only flag. On Load the
 * combo lists are filled, then every field and visibility flag is bound to the view model, then
 * read-only mode is applied if requested. The buttons pass save, company selection and company
 * removal straight to the view model.
 */
using static DataTransfer.DTO.ImovelRuralDTO;
using GRBase.components;
using GRBase.generico;
using MelreVo.Interfaces;
using MelreVo.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelreVo.Views
{
    public partial class ContraparteDeImovelRuralView : GenericFormModal, IContraparteDeImovelRuralView
    {
        public ContraparteDeImovelRuralViewModel viewModel;

        public ContraparteDeImovelRuralView(Contraparte contraparte, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new ContraparteDeImovelRuralViewModel(this, contraparte, isModoConsulta);
        }

        /// <summary>
        /// Fills the combo lists before any binding exists, so the SelectedItem and SelectedValue
        /// bindings have items to match against.
        /// </summary>
        public override void AtribuiDataSources()
        {
            cbNatureza.DataSource = viewModel.Naturezas;
            cbTipo.DataSource = viewModel.TiposDeContrapartes;
        }

        public override void AtribuiDataBindings()
        {
            // Atribui os dos campos
            tbNomeDaEmpresa.DataBindings.Add("Text", viewModel, "NomeDaEmpresa");
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnValidation);
            // Combo choices go to the view model as soon as they change, unlike the text fields,
            // which update only when they pass validation.
            cbNatureza.DataBindings.Add("SelectedItem", viewModel, "Natureza", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCnpj.DataBindings.Add("Text", viewModel, "Cnpj", true, DataSourceUpdateMode.OnValidation);
            tbCpf.DataBindings.Add("Text", viewModel, "Cpf", true, DataSourceUpdateMode.OnValidation);
            cbTipo.DataBindings.Add("SelectedValue", viewModel, "CodigoDoTipo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Shows the value with two decimals, e.g. 12.5 displays as "12.50"; the box itself
            // allows no negatives and at most two decimal places.
            tbPercentagemDeParticipacao.DataBindings.Add("Text", viewModel, "PercentagemDeParticipacao", true,
                DataSourceUpdateMode.OnValidation, null, "##0.00");

            // Atribui o IsVisible das labels e dos campos
            lbNome.DataBindings.Add("Visible", viewModel, "IsNomeVisivel");
            tbNome.DataBindings.Add("Visible", viewModel, "IsNomeVisivel");
            lbNatureza.DataBindings.Add("Visible", viewModel, "IsNaturezaVisivel");
            cbNatureza.DataBindings.Add("Visible", viewModel, "IsNaturezaVisivel");
            // The whole CNPJ/CPF row follows IsNaturezaVisivel; within it, the two masked boxes
            // are toggled separately below.
            lbCnpjCpf.DataBindings.Add("Visible", viewModel, "IsNaturezaVisivel");
            panelCnpjCpf.DataBindings.Add("Visible", viewModel, "IsNaturezaVisivel");
            tbCnpj.DataBindings.Add("Visible", viewModel, "IsCnpjVisivel");
            tbCpf.DataBindings.Add("Visible", viewModel, "IsCpfVisivel");
        }

        /// <summary>
        /// Cancelar keeps its Cancel DialogResult, so "Fechar" still closes the dialog.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            if (viewModel.IsModoConsulta)
            {
                AplicaModoConsulta();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void btSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresa();
        }

        private void btRemoverEmpresa_Click(object sender, EventArgs e)
        {
            viewModel.RemoveEmpresa();
        }

        /// <summary>
        /// Subscribed in InitializeComponent, before the binding was added, so it runs first and a
        /// blank box is written to the view model as "0".
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox textBox = sender as NumericTextBox;
            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
            {
                textBox.Text = "0";
            }
        }
    }
}
