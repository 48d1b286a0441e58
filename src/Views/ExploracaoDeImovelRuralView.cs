using static DataTransfer.DTO.ImovelRuralDTO;
using GRBase.components;
using GRBase.generico;
using MelreVo.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelreVo.Views
{
    public partial class ExploracaoDeImovelRuralView : GenericFormModal
    {
        public ExploracaoDeImovelRuralViewModel viewModel;

        public ExploracaoDeImovelRuralView(Exploracao exploracao, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new ExploracaoDeImovelRuralViewModel(this, exploracao, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            cbTipoDeExploracao.DataSource = viewModel.TiposDeExploracoes;
        }

        public override void AtribuiDataBindings()
        {
            // Binds the fields
            lbIdImovel.DataBindings.Add("Text", viewModel, "IdImovel");
            tbNomeDaEmpresa.DataBindings.Add("Text", viewModel, "NomeDaEmpresa");
            // The combo box pushes on property change, while the text boxes push only on
            // validation.
            cbTipoDeExploracao.DataBindings.Add("SelectedValue", viewModel, "CodigoDoTipoDeExploracao", true, DataSourceUpdateMode.OnPropertyChanged);
            // The date boxes hand over their digits only ("ddMMyyyy", or "" when empty); the view
            // model parses that text and gives it back as "dd/MM/yyyy".
            tbDataInicial.DataBindings.Add("Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnValidation);
            tbDataFinal.DataBindings.Add("Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnValidation);
            // The "##0.00" format matches the two decimal places the box allows; for example 12.5
            // is shown as 12.50.
            tbPercentagemDeParticipacao.DataBindings.Add("Text", viewModel, "PercentagemDeParticipacao", true,
                DataSourceUpdateMode.OnValidation, null, "##0.00");

            // Binds the IsVisible of the labels and the fields
            lbIdImovel.DataBindings.Add("Visible", viewModel, "IsIdImovelVisivel");
        }

        public override void AplicaModoConsulta()
        {
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Data sources are assigned before bindings so the combo box has items when
            // SelectedValue is bound.
            AtribuiDataSources();
            AtribuiDataBindings();
            // View-only mode is applied after binding and only hides saving and renames cancel;
            // the fields stay editable.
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

        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox textBox = sender as NumericTextBox;
            // An empty percentage box is replaced with "0" before the OnValidation binding pushes
            // it, so the view model receives a number instead of failing to parse an empty string.
            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
            {
                textBox.Text = "0";
            }
        }
    }
}
