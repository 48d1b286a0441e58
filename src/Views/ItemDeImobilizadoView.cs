/*
 * A modal Windows Forms editor for one ItemDeImobilizadoDTO that keeps no field values of its own:
 * every input reads and writes an ItemDeImobilizadoViewModel, which is built in the constructor
 * and receives the form as its view. On Load the combo and grid lists are assigned first, then the
 * bindings, then consultation mode when asked for, and last the visibility of the components tab.
 * Button and link handlers forward to view model methods, and the component actions pass the
 * indexes of the selected grid rows. Some handlers open nested modal dialogs, such as another
 * instance of this form for a component, an item picker or an account picker, and then return or
 * store the result. The relation-of-possession combo switches between the IsPosseTerceiros and
 * IsPosseProprio sides: it clears the other side's data through the view model and shows or hides
 * the third-party tab, while the own-possession controls follow IsPosseProprio through Enabled
 * bindings.
 */
using Facilities.classes;
using GRBase.components;
using GRBase.generico;
using GRBase.selecao;
using GRBase.selecao.Views;
using MelreVo.Interfaces;
using MelreVo.ViewModels;
using DataTransfer.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelreVo.Views
{
    /// <summary>
    /// Implements IItemDeImobilizadoView, so the view model, which holds this form as its view, can
    /// reach the public members EditaComponente, SelecionaItemDeImobilizado and
    /// VisualizacaoDeComponentes.
    /// </summary>
    public class ItemDeImobilizadoView : GenericFormModal, IItemDeImobilizadoView, IView
    {
        /// <summary>
        /// Every binding, data source and handler in the form goes through this single instance, so
        /// it is the only state the form's members share. It is readonly and is created once per
        /// form, which means a nested component editor gets its own view model.
        /// </summary>
        private readonly ItemDeImobilizadoViewModel viewModel;
        
        /// <summary>
        /// InitializeComponent must run first so the controls exist when the view model is given
        /// this form. Data sources and bindings are not set here but in the Load handler, after the
        /// view model has been built from item and isModoConsulta.
        /// </summary>
        public ItemDeImobilizadoView(ItemDeImobilizadoDTO item, bool isModoConsulta)
        {
            InitializeComponent();

            viewModel = new ItemDeImobilizadoViewModel(this, item, isModoConsulta);
        }

        /// <summary>
        /// The combos with ValueMember "Id" need their lists before the SelectedValue bindings are
        /// added, or those bindings would find nothing to select. Assigning cbRelacaoDePosse's list
        /// can already raise its SelectedIndexChanged handler, before that combo has a binding.
        /// </summary>
        public override void AtribuiDataSources()
        {
            cbEmpresa.DataSource = viewModel.Empresas;
            cbCategoria.DataSource = viewModel.Categorias;
            cbUnidadeDeMedida.DataSource = viewModel.UnidadesDeMedida;
            cbUnidadeDeNegocio.DataSource = viewModel.UnidadesDeNegocio;
            cbFazenda.DataSource = viewModel.Fazendas;
            cbUnidadeDeTrabalho.DataSource = viewModel.UnidadesDeTrabalho;
            cbTipoDeUso.DataSource = viewModel.TiposDeUso;
            cbInscricaoEstadual.DataSource = viewModel.InscricoesEstaduais;
            cbRelacaoDePosse.DataSource = viewModel.RelacoesDePosse;
            cbFrequenciaDeDepreciacao.DataSource = viewModel.FrequenciasDeDepreciacao;
            cbTipoDeContratacao.DataSource = viewModel.TiposDeContratacao;
            // This replaces the BindingSource typed to DetalheComponente that InitializeComponent
            // set. AutoGenerateColumns is false, so the new list's items must expose Id,
            // Descricao, ValorDeAquisicao and ValorAtual for the four fixed columns to show
            // anything.
            gridComponentes.DataSource = viewModel.Componentes;
        }

        public override void AtribuiDataBindings()
        {
            // Most bindings use formatting with OnPropertyChanged, so the view model is updated on
            // each change of the control rather than when focus leaves it.
            tbCodigo.DataBindings.Add("Text", viewModel, "Codigo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoDeFrota.DataBindings.Add("Text", viewModel, "CodigoDeFrota", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPlaca.DataBindings.Add("Text", viewModel, "Placa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRenavam.DataBindings.Add("Text", viewModel, "Renavam", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoNuntec.DataBindings.Add("Text", viewModel, "CodigoNuntec", true, DataSourceUpdateMode.OnPropertyChanged);
            // The label and its box are bound to the same flag, so they are shown or hidden
            // together.
            lbCodigoNuntec.DataBindings.Add("Visible", viewModel, "IsCodigoNuntecVisivel");
            tbCodigoNuntec.DataBindings.Add("Visible", viewModel, "IsCodigoNuntecVisivel");
            tbDescricao.DataBindings.Add("Text", viewModel, "Descricao", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMarca.DataBindings.Add("Text", viewModel, "Marca", true, DataSourceUpdateMode.OnPropertyChanged);
            tbModelo.DataBindings.Add("Text", viewModel, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCor.DataBindings.Add("Text", viewModel, "Cor", true, DataSourceUpdateMode.OnPropertyChanged);
            // With null value 0 and format "####", a year of 2015 shows as "2015" with no group
            // separator. A value of 0 formats to an empty text, because "#" prints nothing for a
            // zero digit.
            tbAnoDeFabricacao.DataBindings.Add("Text", viewModel, "AnoDeFabricacao", true, DataSourceUpdateMode.OnPropertyChanged, 0, "####");
            tbNumeroDeSerie.DataBindings.Add("Text", viewModel, "NumeroDeSerie", true, DataSourceUpdateMode.OnPropertyChanged);
            tbChassi.DataBindings.Add("Text", viewModel, "Chassi", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCapacidade.DataBindings.Add("Text", viewModel, "Capacidade", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPotencia.DataBindings.Add("Text", viewModel, "Potencia", true, DataSourceUpdateMode.OnPropertyChanged);
            // This uses the current culture's separators, so 1234.5 shows as "1,234.5" in an en-US
            // culture. A quantity of 0 formats as empty text.
            tbQuantidade.DataBindings.Add("Text", viewModel, "Quantidade", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,###.##");
            cbUnidadeDeMedida.DataBindings.Add("SelectedValue", viewModel, "IdUnidadeDeMedida", true, DataSourceUpdateMode.OnPropertyChanged);
            // The combos without a ValueMember (unidade de trabalho, relação de posse, frequência,
            // tipo de uso, tipo de contratação) bind SelectedItem to the item itself. The ones
            // with ValueMember "Id" bind SelectedValue to an Id property.
            cbUnidadeDeTrabalho.DataBindings.Add("SelectedItem", viewModel, "UnidadeDeTrabalho", true, DataSourceUpdateMode.OnPropertyChanged);
            ckConsomeCombustivel.DataBindings.Add("Checked", viewModel, "ConsomeCombustivel", true, DataSourceUpdateMode.OnPropertyChanged);
            cbUnidadeDeNegocio.DataBindings.Add("SelectedValue", viewModel, "IdUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFazenda.DataBindings.Add("SelectedValue", viewModel, "IdFazenda", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLocalizacao.DataBindings.Add("Text", viewModel, "Localizacao", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFuncao.DataBindings.Add("Text", viewModel, "Funcao", true, DataSourceUpdateMode.OnPropertyChanged);
            ckAtivo.DataBindings.Add("Checked", viewModel, "Ativo", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRelacaoDePosse.DataBindings.Add("SelectedItem", viewModel, "RelacaoDePosse", true, DataSourceUpdateMode.OnPropertyChanged);
            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            cbInscricaoEstadual.DataBindings.Add("SelectedValue", viewModel, "IdInscricaoEstadual", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFrequenciaDeDepreciacao.DataBindings.Add("SelectedItem", viewModel, "FrequenciaDeDepreciacao", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdquirido.DataBindings.Add("Text", viewModel, "Adquirido", true, DataSourceUpdateMode.OnPropertyChanged);
            // The binding is on the DateTextBox's inner TextBox. A null value shows as null, which
            // leaves the box empty, and a date is shown day first, as two-digit day, two-digit
            // month and four-digit year separated by slashes.
            tbDataDeAquisicao.TextBox.DataBindings.Add("Text", viewModel, "DataDeAquisicao", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            tbDataDaReforma.TextBox.DataBindings.Add("Text", viewModel, "DataDaReforma", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");

            // The mask is picked from the view model's value length: 14 characters selects the CPF
            // mask, anything else, including null, falls back to the CNPJ mask. This must run
            // before the CpfCnpj binding exists, since setting a mask clears the box's text, which
            // the binding would write back to the view model.
            if (viewModel.CpfCnpj?.Length == 14)
                lbCPF_Click(null, null);
            else
                lbCNPJ_Click(null, null);

            tbCpfCnpj.DataBindings.Add("Text", viewModel, "CpfCnpj", true, DataSourceUpdateMode.OnPropertyChanged);

            // With "###,##0.00", 1234.5 shows as "1,234.50" and 0 shows as "0.00". The zeros in
            // the pattern force the digits to show, so money fields never format to an empty text.
            tbValorDeAquisicao.DataBindings.Add("Text", viewModel, "ValorDeAquisicao", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
            tbValorAtual.DataBindings.Add("Text", viewModel, "ValorAtual", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
            tbValorDeMercado.DataBindings.Add("Text", viewModel, "ValorDeMercado", true, DataSourceUpdateMode.OnPropertyChanged, 0, "###,##0.00");
            // The null value string.Empty together with "##" leaves this box blank for a missing
            // count and also for 0. tbNumeroParcelasCiap_Validating keeps it blank instead of
            // filling in "0".
            tbNumeroParcelasCiap.DataBindings.Add("Text", viewModel, "NumeroParcelasCiap", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "##");
            lbProprietarioResponsavel.DataBindings.Add("Text", viewModel, "TextoLabelProprietarioResponsavel", true, DataSourceUpdateMode.OnPropertyChanged);

            // All of these Enabled bindings follow IsPosseProprio, so the acquisition, value,
            // CPF/CNPJ, CIAP and refurbishment controls are switched together. They are added
            // without an update mode, so they only carry the flag from the view model to the
            // controls.
            tbDataDeAquisicao.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbDataDeAquisicao.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbAdquirido.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbAdquirido.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbCpfCnpj.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbCPF.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbCNPJ.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbValorDeAquisicao.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbValorDeAquisicao.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbValorAtual.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbValorAtual.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbValorDeMercado.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbValorDeMercado.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbNumeroParcelasCiap.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbNumeroParcelasCiap.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            tbDataDaReforma.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbDataDaReforma.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");

            cbCategoria.DataBindings.Add("SelectedValue", viewModel, "IdCategoria", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTipoDeUso.DataBindings.Add("SelectedItem", viewModel, "TipoDeUso", true, DataSourceUpdateMode.OnPropertyChanged);
            // The designer sets this box to Enabled false, but the Enabled binding that follows
            // replaces that with IsPosseProprio. Its text changes through
            // btProcurarContaContabil_Click, which writes DescricaoDaContaContabil.
            tbContaContabil.DataBindings.Add("Text", viewModel, "DescricaoDaContaContabil", true, DataSourceUpdateMode.OnPropertyChanged);            
            tbContaContabil.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            btProcurarContaContabil.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            lbContaContabil.DataBindings.Add("Enabled", viewModel, "IsPosseProprio");
            // This is the only Text binding here without formatting or an explicit mode. It uses
            // the defaults, so the view model receives the detailed description only when the box
            // is validated.
            tbDescricaoDetalhada.DataBindings.Add("Text", viewModel, "DescricaoDetalhada");
            tbObservacoes.DataBindings.Add("Text", viewModel, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTipoDeContratacao.DataBindings.Add("SelectedItem", viewModel, "TipoDeContratacao", true, DataSourceUpdateMode.OnPropertyChanged);
            // The owner's name box is disabled in the designer, so its value arrives from the view
            // model, for example after SelecionaProprietario. OnValidation matters only if the box
            // is ever enabled.
            tbNomeDoProprietario.DataBindings.Add("Text", viewModel, "NomeDoProprietario", true, DataSourceUpdateMode.OnValidation);
            tbDataDeEntrada.TextBox.DataBindings.Add("Text", viewModel, "DataDeEntrada", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            tbDataDeSaida.TextBox.DataBindings.Add("Text", viewModel, "DataDeSaida", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            // "#,##0" groups the invoice number, so 12345 shows as "12,345". The null value null
            // leaves the box empty when there is no number.
            tbNumeroDaNotaFiscalDeEntrada.DataBindings.Add("Text", viewModel, "NumeroNotaFiscalDeEntrada", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0");            
            tbSerieDaNotaFiscalDeEntrada.DataBindings.Add("Text", viewModel, "SerieNotaFiscalDeEntrada", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDaNotaFiscalDeSaida.DataBindings.Add("Text", viewModel, "NumeroNotaFiscalDeSaida", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0");
            tbSerieDaNotaFiscalDeSaida.DataBindings.Add("Text", viewModel, "SerieNotaFiscalDeSaida", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// The Cancelar button is renamed to Fechar and made visible after the base call, so these
        /// values are the ones that stay once consultation mode is applied.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            btCancelar.Text = "Fechar";
            btCancelar.Visible = true;
        }

        /// <summary>
        /// Opens a second, independent instance of this form for one component and waits for it to
        /// close. The using statement disposes it, and the method returns true only for
        /// DialogResult.OK. btCancelar returns Cancel, and closing the window does not give OK
        /// either.
        /// </summary>
        public bool EditaComponente(ItemDeImobilizadoDTO componente, bool isModoConsulta)
        {
            using Form form = new ItemDeImobilizadoView(componente, isModoConsulta);
            form.ShowDialog();

            return form.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Returns null whenever the picker is not closed with OK. Otherwise it returns whatever
        /// the picker holds in ItemSelecionado.
        /// </summary>
        public ItemDeImobilizadoDTO SelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens)
        {
            using var form = new FSelecionaItemDeImobilizado(itens);
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
                return null;

            return form.ItemSelecionado; 
        }

        /// <summary>
        /// The Contains checks make repeated calls harmless, because the page is never added twice
        /// and is only removed when present. TabPages.Add appends, so a page that is removed and
        /// added again moves to the end of the tab strip.
        /// </summary>
        public void VisualizacaoDeComponentes()
        {
            if (viewModel.IsComponentesVisiveis)
            {
                if (!tabControl1.TabPages.Contains(tabPageComponentes))
                    tabControl1.TabPages.Add(tabPageComponentes);
            }
            else if (tabControl1.TabPages.Contains(tabPageComponentes))
                tabControl1.TabPages.Remove(tabPageComponentes);
        }

        private void cbRelacaoDePosse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // WriteValue pushes the new selection into the view model before IsPosseTerceiros is
            // read below, instead of depending on the order in which the binding and this event
            // run. The null-conditional covers the case where the event fires while
            // AtribuiDataSources assigns the list, which happens before AtribuiDataBindings
            // creates the SelectedItem binding.
            cbRelacaoDePosse.DataBindings["SelectedItem"]?.WriteValue();          

            // Only one side's data is kept. Choosing terceiros clears the own-possession data and
            // shows the third-party tab, and any other choice clears the third-party data and
            // hides that tab.
            if (viewModel.IsPosseTerceiros)
            {
                viewModel.LimpaDadosDePosseProprio();

                if (!tabControl1.TabPages.Contains(tpInformacoesTerceiros))
                    tabControl1.TabPages.Add(tpInformacoesTerceiros);
            }
            else
            {
                viewModel.LimpaDadosDePosseTerceiros();

                if (tabControl1.TabPages.Contains(tpInformacoesTerceiros))
                    tabControl1.TabPages.Remove(tpInformacoesTerceiros);
            }
        }

        private void btSelecionarProprietario_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaProprietario();
        }

        /// <summary>
        /// Data sources are assigned before bindings so that SelectedValue and SelectedItem
        /// bindings find populated lists. Read-only mode is applied only when viewing, and the
        /// components tab visibility in every mode.
        /// </summary>
        private void itemDeImobilizadoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();

            VisualizacaoDeComponentes();
        }

        /// <summary>
        /// Save is delegated to the view model. btSalvar has no DialogResult, so this handler does
        /// not close the form.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        /// <summary>
        /// Attached to the NumericTextBox controls for ValorDeMercado, ValorAtual, ValorDeAquisicao
        /// and AnoDeFabricacao. An empty box becomes "0" before its binding parses it, so the bound
        /// number is 0. The sender must be a NumericTextBox, because the as cast gives null for any
        /// other control.
        /// </summary>
        private void numericTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as NumericTextBox;
            if (string.IsNullOrEmpty(control.Text))
                control.Text = "0";
        }

        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            viewModel.LimpaUnidadeDeNegocio();
        }

        private void btLimparFazenda_Click(object sender, EventArgs e)
        {
            viewModel.LimpaFazenda();
        }

        /// <summary>
        /// The meaning of the false argument is defined in SelecaoDeContaContabilView. Cancelling
        /// leaves the current account unchanged. On OK both the Id and the name are copied, and the
        /// name reaches tbContaContabil through its binding.
        /// </summary>
        private void btProcurarContaContabil_Click(object sender, EventArgs e)
        {
            using var form = new SelecaoDeContaContabilView(false);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            viewModel.IdContaContabil = form.ContaSelecionada.Id;
            viewModel.DescricaoDaContaContabil = form.ContaSelecionada.Nome;
        }

        private void btLimparUnidadeDeTrabalho_Click(object sender, EventArgs e)
        {
            viewModel.LimpaUnidadeDeTrabalho();
        }

        private void btLimparTipoDeUso_Click(object sender, EventArgs e)
        {
            viewModel.LimpaTipoDeUso();
        }

        /// <summary>
        /// The designer starts tbCpfCnpj with this same CNPJ mask. AtribuiDataBindings also calls
        /// this handler with null arguments, so the handler must not use sender or e.
        /// </summary>
        private void lbCNPJ_Click(object sender, EventArgs e)
        {
            tbCpfCnpj.Mask = @"00\.000\.000/0000-00";
        }

        /// <summary>
        /// Counting the literal dots and dash, this mask produces a 14-character text, while the
        /// CNPJ mask produces 18. That difference is why AtribuiDataBindings tests a length of 14.
        /// </summary>
        private void lbCPF_Click(object sender, EventArgs e)
        {
            tbCpfCnpj.Mask = @"000\.000\.000-00";
        }

        /// <summary>
        /// Shared by lbCPF and lbCNPJ. It changes the cursor of the whole form rather than of the
        /// label, and lb_MouseLeave puts it back.
        /// </summary>
        private void lb_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lb_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void lbIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiComponente();
        }

        /// <summary>
        /// Refresh redraws the grid after a component is changed in place, since the row object
        /// may change without a list notification.
        /// </summary>
        private void lkAlterar_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so DataGridFacilities.SelectedIndexes gives the
            // positions of the selected rows in viewModel.Componentes.
            viewModel.AlteraComponente(DataGridFacilities.SelectedIndexes(gridComponentes));
            gridComponentes.Refresh();
        }

        private void lbExcluir_Click(object sender, EventArgs e)
        {
            // Deletion is decided by the row indexes passed here, so these indexes must match the
            // order of the list assigned as the grid's DataSource.
            viewModel.ExcluiComponentes(DataGridFacilities.SelectedIndexes(gridComponentes));
        }

        private void lkVincular_Click(object sender, EventArgs e)
        {
            viewModel.VinculaComponente();
        }

        private void lkDesvincular_Click(object sender, EventArgs e)
        {
            // Uses the same selected-row indexes as lbExcluir_Click but calls
            // DesvinculaComponentes instead.
            viewModel.DesvinculaComponentes(DataGridFacilities.SelectedIndexes(gridComponentes));
        }

        /// <summary>
        /// Unlike numericTextBox_Validating, this handler does not turn an empty box into "0".
        /// Setting Text to null reads back as empty, so the box stays blank and matches the
        /// string.Empty null value of its binding.
        /// </summary>
        private void tbNumeroParcelasCiap_Validating(object sender, CancelEventArgs e)
        {
            var control = sender as NumericTextBox;
            if (string.IsNullOrEmpty(control.Text))
                control.Text = null;
        }

        /// <summary>
        /// The components container owns the tooltip and detalheComponenteBindingSource, because
        /// both were created with it. Disposing it here releases them before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole layout while layout is suspended: seven panels inside panelDados, and a
        /// tab control that starts with all four pages, two of which the handlers later remove or
        /// add again. It also wires every event handler, including Load at the end, and sets
        /// btSalvar as AcceptButton and btCancelar as CancelButton, so Enter saves and Esc cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemDeImobilizadoView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbCpfCnpj = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lbCPF = new System.Windows.Forms.Label();
            this.lbCNPJ = new System.Windows.Forms.Label();
            this.btProcurarContaContabil = new System.Windows.Forms.Button();
            this.btLimparTipoDeUso = new System.Windows.Forms.Button();
            this.btLimparUnidadeDeTrabalho = new System.Windows.Forms.Button();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btLimparFazenda = new System.Windows.Forms.Button();
            this.btSelecionarProprietario = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.tbValorDeMercado = new GRBase.components.NumericTextBox();
            this.lbValorDeMercado = new System.Windows.Forms.Label();
            this.cbTipoDeUso = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbPlaca = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tbCor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbCapacidade = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbPotencia = new GRBase.components.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lbAdquirido = new System.Windows.Forms.Label();
            this.tbAdquirido = new System.Windows.Forms.TextBox();
            this.tbCodigoDeFrota = new System.Windows.Forms.TextBox();
            this.cbUnidadeDeTrabalho = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ckConsomeCombustivel = new System.Windows.Forms.CheckBox();
            this.lbProprietarioResponsavel = new System.Windows.Forms.Label();
            this.cbEmpresa = new System.Windows.Forms.ComboBox();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.tbLocalizacao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbChassi = new System.Windows.Forms.TextBox();
            this.tbNumeroDeSerie = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbModelo = new System.Windows.Forms.TextBox();
            this.tbMarca = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbCodigo = new System.Windows.Forms.TextBox();
            this.tbContaContabil = new System.Windows.Forms.TextBox();
            this.lbContaContabil = new System.Windows.Forms.Label();
            this.ckAtivo = new System.Windows.Forms.CheckBox();
            this.tbValorAtual = new GRBase.components.NumericTextBox();
            this.lbValorAtual = new System.Windows.Forms.Label();
            this.tbValorDeAquisicao = new GRBase.components.NumericTextBox();
            this.lbValorDeAquisicao = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbFazenda = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbUnidadeDeNegocio = new System.Windows.Forms.ComboBox();
            this.tbQuantidade = new GRBase.components.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbUnidadeDeMedida = new System.Windows.Forms.ComboBox();
            this.lbDataDeAquisicao = new System.Windows.Forms.Label();
            this.tbAnoDeFabricacao = new GRBase.components.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDescricao = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panelIdentificacao = new System.Windows.Forms.Panel();
            this.lbCodigoNuntec = new System.Windows.Forms.Label();
            this.tbCodigoNuntec = new System.Windows.Forms.TextBox();
            this.tbRenavam = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelDiscriminacao = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panelPropriedade = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.lbNumeroParcelasCiap = new System.Windows.Forms.Label();
            this.cbInscricaoEstadual = new System.Windows.Forms.ComboBox();
            this.tbNumeroParcelasCiap = new GRBase.components.NumericTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbRelacaoDePosse = new System.Windows.Forms.ComboBox();
            this.tbDataDaReforma = new GRBase.components.DateTextBox();
            this.lbDataDaReforma = new System.Windows.Forms.Label();
            this.tbDataDeAquisicao = new GRBase.components.DateTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panelClassificacao = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.panelLotacao = new System.Windows.Forms.Panel();
            this.tbFuncao = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panelComponentes = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageComponentes = new System.Windows.Forms.TabPage();
            this.lkDesvincular = new System.Windows.Forms.Label();
            this.lkVincular = new System.Windows.Forms.Label();
            this.gridComponentes = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDeAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalheComponenteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lkAlterar = new System.Windows.Forms.Label();
            this.lbIncluir = new System.Windows.Forms.Label();
            this.lbExcluir = new System.Windows.Forms.Label();
            this.tabDescricaoDetalhada = new System.Windows.Forms.TabPage();
            this.tbDescricaoDetalhada = new System.Windows.Forms.TextBox();
            this.tabDepreciacao = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.cbFrequenciaDeDepreciacao = new System.Windows.Forms.ComboBox();
            this.tpInformacoesTerceiros = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbSerieDaNotaFiscalDeSaida = new System.Windows.Forms.TextBox();
            this.tbNumeroDaNotaFiscalDeSaida = new GRBase.components.NumericTextBox();
            this.tbDataDeSaida = new GRBase.components.DateTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSerieDaNotaFiscalDeEntrada = new System.Windows.Forms.TextBox();
            this.tbNumeroDaNotaFiscalDeEntrada = new GRBase.components.NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDataDeEntrada = new GRBase.components.DateTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbNomeDoProprietario = new System.Windows.Forms.TextBox();
            this.cbTipoDeContratacao = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelObservacoes = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelIdentificacao.SuspendLayout();
            this.panelDiscriminacao.SuspendLayout();
            this.panelPropriedade.SuspendLayout();
            this.panelClassificacao.SuspendLayout();
            this.panelLotacao.SuspendLayout();
            this.panelComponentes.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalheComponenteBindingSource)).BeginInit();
            this.tabDescricaoDetalhada.SuspendLayout();
            this.tabDepreciacao.SuspendLayout();
            this.tpInformacoesTerceiros.SuspendLayout();
            this.panelObservacoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCpfCnpj
            // 
            this.tbCpfCnpj.Location = new System.Drawing.Point(390, 113);
            this.tbCpfCnpj.Mask = "00\\.000\\.000/0000-00";
            this.tbCpfCnpj.Name = "tbCpfCnpj";
            this.tbCpfCnpj.PromptChar = ' ';
            this.tbCpfCnpj.Size = new System.Drawing.Size(117, 21);
            this.tbCpfCnpj.TabIndex = 14;
            this.toolTip.SetToolTip(this.tbCpfCnpj, "Clique em CNPJ ou CPF para mudar a formatação");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(418, 99);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(9, 12);
            this.label26.TabIndex = 34;
            this.label26.Text = "/";
            this.toolTip.SetToolTip(this.label26, "Clique em CNPJ ou CPF para mudar a formatação");
            // 
            // lbCPF
            // 
            this.lbCPF.AutoSize = true;
            this.lbCPF.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPF.ForeColor = System.Drawing.Color.Blue;
            this.lbCPF.Location = new System.Drawing.Point(425, 99);
            this.lbCPF.Name = "lbCPF";
            this.lbCPF.Size = new System.Drawing.Size(24, 12);
            this.lbCPF.TabIndex = 13;
            this.lbCPF.Text = "CPF";
            this.toolTip.SetToolTip(this.lbCPF, "Clique em CNPJ ou CPF para mudar a formatação");
            this.lbCPF.Click += new System.EventHandler(this.lbCPF_Click);
            this.lbCPF.MouseEnter += new System.EventHandler(this.lb_MouseEnter);
            this.lbCPF.MouseLeave += new System.EventHandler(this.lb_MouseLeave);
            // 
            // lbCNPJ
            // 
            this.lbCNPJ.AutoSize = true;
            this.lbCNPJ.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCNPJ.ForeColor = System.Drawing.Color.Blue;
            this.lbCNPJ.Location = new System.Drawing.Point(390, 99);
            this.lbCNPJ.Name = "lbCNPJ";
            this.lbCNPJ.Size = new System.Drawing.Size(29, 12);
            this.lbCNPJ.TabIndex = 12;
            this.lbCNPJ.Text = "CNPJ";
            this.toolTip.SetToolTip(this.lbCNPJ, "Clique em CNPJ ou CPF para mudar a formatação");
            this.lbCNPJ.Click += new System.EventHandler(this.lbCNPJ_Click);
            this.lbCNPJ.MouseEnter += new System.EventHandler(this.lb_MouseEnter);
            this.lbCNPJ.MouseLeave += new System.EventHandler(this.lb_MouseLeave);
            // 
            // btProcurarContaContabil
            // 
            this.btProcurarContaContabil.FlatAppearance.BorderSize = 0;
            this.btProcurarContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProcurarContaContabil.Image = ((System.Drawing.Image)(resources.GetObject("btProcurarContaContabil.Image")));
            this.btProcurarContaContabil.Location = new System.Drawing.Point(482, 103);
            this.btProcurarContaContabil.Name = "btProcurarContaContabil";
            this.btProcurarContaContabil.Size = new System.Drawing.Size(21, 21);
            this.btProcurarContaContabil.TabIndex = 8;
            this.toolTip.SetToolTip(this.btProcurarContaContabil, "Procurar");
            this.btProcurarContaContabil.UseVisualStyleBackColor = true;
            this.btProcurarContaContabil.Click += new System.EventHandler(this.btProcurarContaContabil_Click);
            // 
            // btLimparTipoDeUso
            // 
            this.btLimparTipoDeUso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLimparTipoDeUso.FlatAppearance.BorderSize = 0;
            this.btLimparTipoDeUso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparTipoDeUso.Image = ((System.Drawing.Image)(resources.GetObject("btLimparTipoDeUso.Image")));
            this.btLimparTipoDeUso.Location = new System.Drawing.Point(482, 59);
            this.btLimparTipoDeUso.Name = "btLimparTipoDeUso";
            this.btLimparTipoDeUso.Size = new System.Drawing.Size(21, 21);
            this.btLimparTipoDeUso.TabIndex = 5;
            this.btLimparTipoDeUso.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparTipoDeUso, "Limpar");
            this.btLimparTipoDeUso.UseVisualStyleBackColor = true;
            this.btLimparTipoDeUso.Click += new System.EventHandler(this.btLimparTipoDeUso_Click);
            // 
            // btLimparUnidadeDeTrabalho
            // 
            this.btLimparUnidadeDeTrabalho.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLimparUnidadeDeTrabalho.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeTrabalho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeTrabalho.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeTrabalho.Image")));
            this.btLimparUnidadeDeTrabalho.Location = new System.Drawing.Point(254, 197);
            this.btLimparUnidadeDeTrabalho.Name = "btLimparUnidadeDeTrabalho";
            this.btLimparUnidadeDeTrabalho.Size = new System.Drawing.Size(21, 21);
            this.btLimparUnidadeDeTrabalho.TabIndex = 25;
            this.btLimparUnidadeDeTrabalho.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparUnidadeDeTrabalho, "Limpar");
            this.btLimparUnidadeDeTrabalho.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeTrabalho.Click += new System.EventHandler(this.btLimparUnidadeDeTrabalho_Click);
            // 
            // btLimparUnidadeDeNegocio
            // 
            this.btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(207, 60);
            this.btLimparUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            this.btLimparUnidadeDeNegocio.Size = new System.Drawing.Size(19, 19);
            this.btLimparUnidadeDeNegocio.TabIndex = 3;
            this.btLimparUnidadeDeNegocio.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparUnidadeDeNegocio, "Limpar");
            this.btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeNegocio.Click += new System.EventHandler(this.btLimparUnidadeDeNegocio_Click);
            // 
            // btLimparFazenda
            // 
            this.btLimparFazenda.FlatAppearance.BorderSize = 0;
            this.btLimparFazenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparFazenda.Image = global::MelreVo.Properties.Resources.edit_clear;
            this.btLimparFazenda.Location = new System.Drawing.Point(434, 60);
            this.btLimparFazenda.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btLimparFazenda.Name = "btLimparFazenda";
            this.btLimparFazenda.Size = new System.Drawing.Size(19, 19);
            this.btLimparFazenda.TabIndex = 6;
            this.btLimparFazenda.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparFazenda, "Limpar");
            this.btLimparFazenda.UseVisualStyleBackColor = true;
            this.btLimparFazenda.Click += new System.EventHandler(this.btLimparFazenda_Click);
            // 
            // btSelecionarProprietario
            // 
            this.btSelecionarProprietario.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btSelecionarProprietario.FlatAppearance.BorderSize = 0;
            this.btSelecionarProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarProprietario.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarProprietario.Image")));
            this.btSelecionarProprietario.Location = new System.Drawing.Point(463, 62);
            this.btSelecionarProprietario.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarProprietario.Name = "btSelecionarProprietario";
            this.btSelecionarProprietario.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarProprietario.TabIndex = 9;
            this.toolTip.SetToolTip(this.btSelecionarProprietario, "Selecionar");
            this.btSelecionarProprietario.UseVisualStyleBackColor = true;
            this.btSelecionarProprietario.Click += new System.EventHandler(this.btSelecionarProprietario_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(846, 614);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // tbValorDeMercado
            // 
            this.tbValorDeMercado.AllowedDecimalPlaces = 2;
            this.tbValorDeMercado.AllowGroupSeparator = true;
            this.tbValorDeMercado.AllowNegative = false;
            this.tbValorDeMercado.AllowSpace = false;
            this.tbValorDeMercado.CustomFormat = null;
            this.tbValorDeMercado.Location = new System.Drawing.Point(212, 157);
            this.tbValorDeMercado.Name = "tbValorDeMercado";
            this.tbValorDeMercado.Size = new System.Drawing.Size(97, 21);
            this.tbValorDeMercado.TabIndex = 20;
            this.tbValorDeMercado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbValorDeMercado.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbValorDeMercado
            // 
            this.lbValorDeMercado.AutoSize = true;
            this.lbValorDeMercado.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValorDeMercado.ForeColor = System.Drawing.Color.DimGray;
            this.lbValorDeMercado.Location = new System.Drawing.Point(212, 144);
            this.lbValorDeMercado.Name = "lbValorDeMercado";
            this.lbValorDeMercado.Size = new System.Drawing.Size(84, 12);
            this.lbValorDeMercado.TabIndex = 19;
            this.lbValorDeMercado.Text = "Valor de Mercado";
            // 
            // cbTipoDeUso
            // 
            this.cbTipoDeUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeUso.FormattingEnabled = true;
            this.cbTipoDeUso.Location = new System.Drawing.Point(363, 59);
            this.cbTipoDeUso.Name = "cbTipoDeUso";
            this.cbTipoDeUso.Size = new System.Drawing.Size(116, 21);
            this.cbTipoDeUso.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DimGray;
            this.label27.Location = new System.Drawing.Point(363, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 3;
            this.label27.Text = "Tipo de Uso";
            // 
            // tbPlaca
            // 
            this.tbPlaca.Location = new System.Drawing.Point(223, 65);
            this.tbPlaca.Mask = ">LLL-0A00";
            this.tbPlaca.Name = "tbPlaca";
            this.tbPlaca.PromptChar = ' ';
            this.tbPlaca.Size = new System.Drawing.Size(63, 21);
            this.tbPlaca.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(292, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "Renavam";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(223, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 12);
            this.label24.TabIndex = 4;
            this.label24.Text = "Placa";
            // 
            // tbCor
            // 
            this.tbCor.Location = new System.Drawing.Point(281, 107);
            this.tbCor.MaxLength = 20;
            this.tbCor.Name = "tbCor";
            this.tbCor.Size = new System.Drawing.Size(93, 21);
            this.tbCor.TabIndex = 8;
            this.tbCor.WordWrap = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(281, 94);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(22, 12);
            this.label23.TabIndex = 7;
            this.label23.Text = "Cor";
            // 
            // tbCapacidade
            // 
            this.tbCapacidade.Location = new System.Drawing.Point(283, 152);
            this.tbCapacidade.MaxLength = 20;
            this.tbCapacidade.Name = "tbCapacidade";
            this.tbCapacidade.Size = new System.Drawing.Size(90, 21);
            this.tbCapacidade.TabIndex = 16;
            this.tbCapacidade.WordWrap = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(283, 139);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 12);
            this.label22.TabIndex = 15;
            this.label22.Text = "Capacidade";
            // 
            // tbPotencia
            // 
            this.tbPotencia.AllowedDecimalPlaces = 0;
            this.tbPotencia.AllowGroupSeparator = true;
            this.tbPotencia.AllowNegative = false;
            this.tbPotencia.AllowSpace = false;
            this.tbPotencia.CustomFormat = "";
            this.tbPotencia.Location = new System.Drawing.Point(379, 152);
            this.tbPotencia.Name = "tbPotencia";
            this.tbPotencia.Size = new System.Drawing.Size(76, 21);
            this.tbPotencia.TabIndex = 18;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(379, 139);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 12);
            this.label21.TabIndex = 17;
            this.label21.Text = "Potência (HP)";
            // 
            // lbAdquirido
            // 
            this.lbAdquirido.AutoSize = true;
            this.lbAdquirido.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdquirido.ForeColor = System.Drawing.Color.DimGray;
            this.lbAdquirido.Location = new System.Drawing.Point(116, 99);
            this.lbAdquirido.Name = "lbAdquirido";
            this.lbAdquirido.Size = new System.Drawing.Size(64, 12);
            this.lbAdquirido.TabIndex = 10;
            this.lbAdquirido.Text = "Adquirido de";
            // 
            // tbAdquirido
            // 
            this.tbAdquirido.Location = new System.Drawing.Point(116, 113);
            this.tbAdquirido.MaxLength = 60;
            this.tbAdquirido.Name = "tbAdquirido";
            this.tbAdquirido.Size = new System.Drawing.Size(268, 21);
            this.tbAdquirido.TabIndex = 11;
            this.tbAdquirido.WordWrap = false;
            // 
            // tbCodigoDeFrota
            // 
            this.tbCodigoDeFrota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoDeFrota.Location = new System.Drawing.Point(129, 65);
            this.tbCodigoDeFrota.MaxLength = 20;
            this.tbCodigoDeFrota.Name = "tbCodigoDeFrota";
            this.tbCodigoDeFrota.Size = new System.Drawing.Size(88, 21);
            this.tbCodigoDeFrota.TabIndex = 3;
            this.tbCodigoDeFrota.WordWrap = false;
            // 
            // cbUnidadeDeTrabalho
            // 
            this.cbUnidadeDeTrabalho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeTrabalho.FormattingEnabled = true;
            this.cbUnidadeDeTrabalho.Location = new System.Drawing.Point(152, 197);
            this.cbUnidadeDeTrabalho.Name = "cbUnidadeDeTrabalho";
            this.cbUnidadeDeTrabalho.Size = new System.Drawing.Size(99, 21);
            this.cbUnidadeDeTrabalho.TabIndex = 24;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(152, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "Unidade de Trabalho";
            // 
            // ckConsomeCombustivel
            // 
            this.ckConsomeCombustivel.AutoSize = true;
            this.ckConsomeCombustivel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckConsomeCombustivel.ForeColor = System.Drawing.Color.DimGray;
            this.ckConsomeCombustivel.Location = new System.Drawing.Point(333, 200);
            this.ckConsomeCombustivel.Name = "ckConsomeCombustivel";
            this.ckConsomeCombustivel.Size = new System.Drawing.Size(122, 16);
            this.ckConsomeCombustivel.TabIndex = 26;
            this.ckConsomeCombustivel.Text = "Consome combustível";
            this.ckConsomeCombustivel.UseVisualStyleBackColor = true;
            // 
            // lbProprietarioResponsavel
            // 
            this.lbProprietarioResponsavel.AutoSize = true;
            this.lbProprietarioResponsavel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProprietarioResponsavel.ForeColor = System.Drawing.Color.DimGray;
            this.lbProprietarioResponsavel.Location = new System.Drawing.Point(116, 50);
            this.lbProprietarioResponsavel.Name = "lbProprietarioResponsavel";
            this.lbProprietarioResponsavel.Size = new System.Drawing.Size(123, 12);
            this.lbProprietarioResponsavel.TabIndex = 4;
            this.lbProprietarioResponsavel.Text = "Proprietário/Responsável*";
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbEmpresa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmpresa.DisplayMember = "Nome";
            this.cbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresa.FormattingEnabled = true;
            this.cbEmpresa.Location = new System.Drawing.Point(116, 65);
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Size = new System.Drawing.Size(266, 21);
            this.cbEmpresa.TabIndex = 5;
            this.cbEmpresa.ValueMember = "Id";
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.AcceptsReturn = true;
            this.tbObservacoes.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbObservacoes.Location = new System.Drawing.Point(6, 30);
            this.tbObservacoes.Multiline = true;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(450, 51);
            this.tbObservacoes.TabIndex = 1;
            // 
            // tbLocalizacao
            // 
            this.tbLocalizacao.Location = new System.Drawing.Point(5, 102);
            this.tbLocalizacao.MaxLength = 100;
            this.tbLocalizacao.Name = "tbLocalizacao";
            this.tbLocalizacao.Size = new System.Drawing.Size(449, 21);
            this.tbLocalizacao.TabIndex = 8;
            this.tbLocalizacao.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(5, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Local";
            // 
            // tbChassi
            // 
            this.tbChassi.Location = new System.Drawing.Point(152, 152);
            this.tbChassi.MaxLength = 60;
            this.tbChassi.Name = "tbChassi";
            this.tbChassi.Size = new System.Drawing.Size(123, 21);
            this.tbChassi.TabIndex = 14;
            this.tbChassi.WordWrap = false;
            // 
            // tbNumeroDeSerie
            // 
            this.tbNumeroDeSerie.Location = new System.Drawing.Point(6, 152);
            this.tbNumeroDeSerie.MaxLength = 60;
            this.tbNumeroDeSerie.Name = "tbNumeroDeSerie";
            this.tbNumeroDeSerie.Size = new System.Drawing.Size(138, 21);
            this.tbNumeroDeSerie.TabIndex = 12;
            this.tbNumeroDeSerie.WordWrap = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(152, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 12);
            this.label13.TabIndex = 13;
            this.label13.Text = "Chassi";
            // 
            // tbModelo
            // 
            this.tbModelo.Location = new System.Drawing.Point(150, 107);
            this.tbModelo.MaxLength = 50;
            this.tbModelo.Name = "tbModelo";
            this.tbModelo.Size = new System.Drawing.Size(125, 21);
            this.tbModelo.TabIndex = 6;
            this.tbModelo.WordWrap = false;
            // 
            // tbMarca
            // 
            this.tbMarca.Location = new System.Drawing.Point(6, 107);
            this.tbMarca.MaxLength = 80;
            this.tbMarca.Name = "tbMarca";
            this.tbMarca.Size = new System.Drawing.Size(138, 21);
            this.tbMarca.TabIndex = 4;
            this.tbMarca.WordWrap = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(6, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "Marca";
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(6, 65);
            this.tbCodigo.MaxLength = 50;
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.Size = new System.Drawing.Size(117, 21);
            this.tbCodigo.TabIndex = 1;
            this.tbCodigo.WordWrap = false;
            // 
            // tbContaContabil
            // 
            this.tbContaContabil.BackColor = System.Drawing.SystemColors.Control;
            this.tbContaContabil.Enabled = false;
            this.tbContaContabil.Location = new System.Drawing.Point(6, 104);
            this.tbContaContabil.MaxLength = 60;
            this.tbContaContabil.Name = "tbContaContabil";
            this.tbContaContabil.Size = new System.Drawing.Size(476, 21);
            this.tbContaContabil.TabIndex = 7;
            this.tbContaContabil.TabStop = false;
            // 
            // lbContaContabil
            // 
            this.lbContaContabil.AutoSize = true;
            this.lbContaContabil.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbContaContabil.ForeColor = System.Drawing.Color.DimGray;
            this.lbContaContabil.Location = new System.Drawing.Point(6, 90);
            this.lbContaContabil.Name = "lbContaContabil";
            this.lbContaContabil.Size = new System.Drawing.Size(110, 12);
            this.lbContaContabil.TabIndex = 6;
            this.lbContaContabil.Text = "Conta do Imobilizado *";
            // 
            // ckAtivo
            // 
            this.ckAtivo.AutoSize = true;
            this.ckAtivo.Location = new System.Drawing.Point(449, 3);
            this.ckAtivo.Name = "ckAtivo";
            this.ckAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckAtivo.Size = new System.Drawing.Size(51, 17);
            this.ckAtivo.TabIndex = 0;
            this.ckAtivo.Text = "Ativo";
            this.ckAtivo.UseVisualStyleBackColor = true;
            // 
            // tbValorAtual
            // 
            this.tbValorAtual.AllowedDecimalPlaces = 2;
            this.tbValorAtual.AllowGroupSeparator = true;
            this.tbValorAtual.AllowNegative = false;
            this.tbValorAtual.AllowSpace = false;
            this.tbValorAtual.CustomFormat = "";
            this.tbValorAtual.Location = new System.Drawing.Point(109, 157);
            this.tbValorAtual.Name = "tbValorAtual";
            this.tbValorAtual.Size = new System.Drawing.Size(97, 21);
            this.tbValorAtual.TabIndex = 18;
            this.tbValorAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbValorAtual.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbValorAtual
            // 
            this.lbValorAtual.AutoSize = true;
            this.lbValorAtual.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValorAtual.ForeColor = System.Drawing.Color.DimGray;
            this.lbValorAtual.Location = new System.Drawing.Point(109, 144);
            this.lbValorAtual.Name = "lbValorAtual";
            this.lbValorAtual.Size = new System.Drawing.Size(54, 12);
            this.lbValorAtual.TabIndex = 17;
            this.lbValorAtual.Text = "Valor Atual";
            // 
            // tbValorDeAquisicao
            // 
            this.tbValorDeAquisicao.AllowedDecimalPlaces = 2;
            this.tbValorDeAquisicao.AllowGroupSeparator = true;
            this.tbValorDeAquisicao.AllowNegative = false;
            this.tbValorDeAquisicao.AllowSpace = false;
            this.tbValorDeAquisicao.CustomFormat = "";
            this.tbValorDeAquisicao.Location = new System.Drawing.Point(6, 157);
            this.tbValorDeAquisicao.Name = "tbValorDeAquisicao";
            this.tbValorDeAquisicao.Size = new System.Drawing.Size(97, 21);
            this.tbValorDeAquisicao.TabIndex = 16;
            this.tbValorDeAquisicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbValorDeAquisicao.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbValorDeAquisicao
            // 
            this.lbValorDeAquisicao.AutoSize = true;
            this.lbValorDeAquisicao.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValorDeAquisicao.ForeColor = System.Drawing.Color.DimGray;
            this.lbValorDeAquisicao.Location = new System.Drawing.Point(6, 144);
            this.lbValorDeAquisicao.Name = "lbValorDeAquisicao";
            this.lbValorDeAquisicao.Size = new System.Drawing.Size(88, 12);
            this.lbValorDeAquisicao.TabIndex = 15;
            this.lbValorDeAquisicao.Text = "Valor de Aquisição";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(233, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "Fazenda";
            // 
            // cbFazenda
            // 
            this.cbFazenda.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbFazenda.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFazenda.DisplayMember = "Nome";
            this.cbFazenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFazenda.FormattingEnabled = true;
            this.cbFazenda.Location = new System.Drawing.Point(233, 60);
            this.cbFazenda.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cbFazenda.Name = "cbFazenda";
            this.cbFazenda.Size = new System.Drawing.Size(199, 21);
            this.cbFazenda.TabIndex = 5;
            this.cbFazenda.ValueMember = "Id";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(6, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "Unidade de Negócio";
            // 
            // cbUnidadeDeNegocio
            // 
            this.cbUnidadeDeNegocio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbUnidadeDeNegocio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnidadeDeNegocio.DisplayMember = "Nome";
            this.cbUnidadeDeNegocio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeNegocio.FormattingEnabled = true;
            this.cbUnidadeDeNegocio.Location = new System.Drawing.Point(6, 60);
            this.cbUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.cbUnidadeDeNegocio.Name = "cbUnidadeDeNegocio";
            this.cbUnidadeDeNegocio.Size = new System.Drawing.Size(199, 21);
            this.cbUnidadeDeNegocio.TabIndex = 2;
            this.cbUnidadeDeNegocio.ValueMember = "Id";
            // 
            // tbQuantidade
            // 
            this.tbQuantidade.AllowedDecimalPlaces = 2;
            this.tbQuantidade.AllowGroupSeparator = true;
            this.tbQuantidade.AllowNegative = false;
            this.tbQuantidade.AllowSpace = false;
            this.tbQuantidade.CustomFormat = "";
            this.tbQuantidade.Location = new System.Drawing.Point(6, 197);
            this.tbQuantidade.Name = "tbQuantidade";
            this.tbQuantidade.Size = new System.Drawing.Size(63, 21);
            this.tbQuantidade.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(6, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "Quantidade*";
            // 
            // cbUnidadeDeMedida
            // 
            this.cbUnidadeDeMedida.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbUnidadeDeMedida.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnidadeDeMedida.DisplayMember = "Abreviatura";
            this.cbUnidadeDeMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeMedida.FormattingEnabled = true;
            this.cbUnidadeDeMedida.Location = new System.Drawing.Point(75, 197);
            this.cbUnidadeDeMedida.Name = "cbUnidadeDeMedida";
            this.cbUnidadeDeMedida.Size = new System.Drawing.Size(69, 21);
            this.cbUnidadeDeMedida.TabIndex = 22;
            this.cbUnidadeDeMedida.ValueMember = "Id";
            // 
            // lbDataDeAquisicao
            // 
            this.lbDataDeAquisicao.AutoSize = true;
            this.lbDataDeAquisicao.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataDeAquisicao.ForeColor = System.Drawing.Color.DimGray;
            this.lbDataDeAquisicao.Location = new System.Drawing.Point(6, 99);
            this.lbDataDeAquisicao.Name = "lbDataDeAquisicao";
            this.lbDataDeAquisicao.Size = new System.Drawing.Size(77, 12);
            this.lbDataDeAquisicao.TabIndex = 8;
            this.lbDataDeAquisicao.Text = "Data Aquisição*";
            // 
            // tbAnoDeFabricacao
            // 
            this.tbAnoDeFabricacao.AllowedDecimalPlaces = 0;
            this.tbAnoDeFabricacao.AllowGroupSeparator = true;
            this.tbAnoDeFabricacao.AllowNegative = false;
            this.tbAnoDeFabricacao.AllowSpace = false;
            this.tbAnoDeFabricacao.CustomFormat = "";
            this.tbAnoDeFabricacao.Location = new System.Drawing.Point(379, 107);
            this.tbAnoDeFabricacao.Name = "tbAnoDeFabricacao";
            this.tbAnoDeFabricacao.Size = new System.Drawing.Size(76, 21);
            this.tbAnoDeFabricacao.TabIndex = 10;
            this.tbAnoDeFabricacao.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(379, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "Ano Fab.*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(6, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Categoria*";
            // 
            // cbCategoria
            // 
            this.cbCategoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCategoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategoria.DisplayMember = "Nome";
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Location = new System.Drawing.Point(6, 59);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(351, 21);
            this.cbCategoria.TabIndex = 2;
            this.cbCategoria.ValueMember = "Id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Descrição*";
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(6, 62);
            this.tbDescricao.MaxLength = 120;
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.Size = new System.Drawing.Size(449, 21);
            this.tbDescricao.TabIndex = 2;
            this.tbDescricao.WordWrap = false;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(927, 614);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(6, 20);
            this.label30.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(449, 18);
            this.label30.TabIndex = 0;
            this.label30.Text = "Identificação";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(6, 20);
            this.label29.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(449, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "Discriminação";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.DimGray;
            this.label31.Location = new System.Drawing.Point(150, 94);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 12);
            this.label31.TabIndex = 5;
            this.label31.Text = "Modelo";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DimGray;
            this.label32.Location = new System.Drawing.Point(6, 139);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 12);
            this.label32.TabIndex = 11;
            this.label32.Text = "Número de Série";
            // 
            // panelIdentificacao
            // 
            this.panelIdentificacao.BackColor = System.Drawing.Color.White;
            this.panelIdentificacao.Controls.Add(this.lbCodigoNuntec);
            this.panelIdentificacao.Controls.Add(this.tbCodigoNuntec);
            this.panelIdentificacao.Controls.Add(this.tbRenavam);
            this.panelIdentificacao.Controls.Add(this.label18);
            this.panelIdentificacao.Controls.Add(this.label11);
            this.panelIdentificacao.Controls.Add(this.tbCodigoDeFrota);
            this.panelIdentificacao.Controls.Add(this.tbCodigo);
            this.panelIdentificacao.Controls.Add(this.label30);
            this.panelIdentificacao.Controls.Add(this.label24);
            this.panelIdentificacao.Controls.Add(this.tbPlaca);
            this.panelIdentificacao.Controls.Add(this.label25);
            this.panelIdentificacao.Location = new System.Drawing.Point(6, 6);
            this.panelIdentificacao.Name = "panelIdentificacao";
            this.panelIdentificacao.Size = new System.Drawing.Size(461, 89);
            this.panelIdentificacao.TabIndex = 0;
            // 
            // lbCodigoNuntec
            // 
            this.lbCodigoNuntec.AutoSize = true;
            this.lbCodigoNuntec.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoNuntec.ForeColor = System.Drawing.Color.DimGray;
            this.lbCodigoNuntec.Location = new System.Drawing.Point(378, 50);
            this.lbCodigoNuntec.Name = "lbCodigoNuntec";
            this.lbCodigoNuntec.Size = new System.Drawing.Size(73, 12);
            this.lbCodigoNuntec.TabIndex = 8;
            this.lbCodigoNuntec.Text = "Código Nuntec";
            // 
            // tbCodigoNuntec
            // 
            this.tbCodigoNuntec.Location = new System.Drawing.Point(376, 65);
            this.tbCodigoNuntec.MaxLength = 9;
            this.tbCodigoNuntec.Name = "tbCodigoNuntec";
            this.tbCodigoNuntec.Size = new System.Drawing.Size(77, 21);
            this.tbCodigoNuntec.TabIndex = 9;
            // 
            // tbRenavam
            // 
            this.tbRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRenavam.Location = new System.Drawing.Point(292, 65);
            this.tbRenavam.MaxLength = 20;
            this.tbRenavam.Name = "tbRenavam";
            this.tbRenavam.Size = new System.Drawing.Size(78, 21);
            this.tbRenavam.TabIndex = 7;
            this.tbRenavam.WordWrap = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(129, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "Código de Frota";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(6, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Código";
            // 
            // panelDiscriminacao
            // 
            this.panelDiscriminacao.BackColor = System.Drawing.Color.White;
            this.panelDiscriminacao.Controls.Add(this.label20);
            this.panelDiscriminacao.Controls.Add(this.label29);
            this.panelDiscriminacao.Controls.Add(this.tbDescricao);
            this.panelDiscriminacao.Controls.Add(this.label16);
            this.panelDiscriminacao.Controls.Add(this.tbChassi);
            this.panelDiscriminacao.Controls.Add(this.label13);
            this.panelDiscriminacao.Controls.Add(this.tbModelo);
            this.panelDiscriminacao.Controls.Add(this.ckConsomeCombustivel);
            this.panelDiscriminacao.Controls.Add(this.btLimparUnidadeDeTrabalho);
            this.panelDiscriminacao.Controls.Add(this.label32);
            this.panelDiscriminacao.Controls.Add(this.cbUnidadeDeTrabalho);
            this.panelDiscriminacao.Controls.Add(this.tbNumeroDeSerie);
            this.panelDiscriminacao.Controls.Add(this.tbMarca);
            this.panelDiscriminacao.Controls.Add(this.label17);
            this.panelDiscriminacao.Controls.Add(this.label12);
            this.panelDiscriminacao.Controls.Add(this.tbAnoDeFabricacao);
            this.panelDiscriminacao.Controls.Add(this.label5);
            this.panelDiscriminacao.Controls.Add(this.label31);
            this.panelDiscriminacao.Controls.Add(this.label21);
            this.panelDiscriminacao.Controls.Add(this.tbPotencia);
            this.panelDiscriminacao.Controls.Add(this.label22);
            this.panelDiscriminacao.Controls.Add(this.tbCor);
            this.panelDiscriminacao.Controls.Add(this.label23);
            this.panelDiscriminacao.Controls.Add(this.tbCapacidade);
            this.panelDiscriminacao.Controls.Add(this.label4);
            this.panelDiscriminacao.Controls.Add(this.tbQuantidade);
            this.panelDiscriminacao.Controls.Add(this.cbUnidadeDeMedida);
            this.panelDiscriminacao.Location = new System.Drawing.Point(6, 99);
            this.panelDiscriminacao.Name = "panelDiscriminacao";
            this.panelDiscriminacao.Size = new System.Drawing.Size(461, 225);
            this.panelDiscriminacao.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(75, 184);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 12);
            this.label20.TabIndex = 21;
            this.label20.Text = "Unidade*";
            // 
            // panelPropriedade
            // 
            this.panelPropriedade.BackColor = System.Drawing.Color.White;
            this.panelPropriedade.Controls.Add(this.label41);
            this.panelPropriedade.Controls.Add(this.lbNumeroParcelasCiap);
            this.panelPropriedade.Controls.Add(this.cbInscricaoEstadual);
            this.panelPropriedade.Controls.Add(this.tbNumeroParcelasCiap);
            this.panelPropriedade.Controls.Add(this.label38);
            this.panelPropriedade.Controls.Add(this.cbRelacaoDePosse);
            this.panelPropriedade.Controls.Add(this.tbDataDaReforma);
            this.panelPropriedade.Controls.Add(this.lbDataDaReforma);
            this.panelPropriedade.Controls.Add(this.tbDataDeAquisicao);
            this.panelPropriedade.Controls.Add(this.lbAdquirido);
            this.panelPropriedade.Controls.Add(this.lbValorDeAquisicao);
            this.panelPropriedade.Controls.Add(this.lbDataDeAquisicao);
            this.panelPropriedade.Controls.Add(this.tbValorDeAquisicao);
            this.panelPropriedade.Controls.Add(this.tbAdquirido);
            this.panelPropriedade.Controls.Add(this.lbValorAtual);
            this.panelPropriedade.Controls.Add(this.ckAtivo);
            this.panelPropriedade.Controls.Add(this.tbValorAtual);
            this.panelPropriedade.Controls.Add(this.lbProprietarioResponsavel);
            this.panelPropriedade.Controls.Add(this.tbValorDeMercado);
            this.panelPropriedade.Controls.Add(this.lbValorDeMercado);
            this.panelPropriedade.Controls.Add(this.lbCNPJ);
            this.panelPropriedade.Controls.Add(this.lbCPF);
            this.panelPropriedade.Controls.Add(this.tbCpfCnpj);
            this.panelPropriedade.Controls.Add(this.label26);
            this.panelPropriedade.Controls.Add(this.cbEmpresa);
            this.panelPropriedade.Controls.Add(this.label33);
            this.panelPropriedade.Location = new System.Drawing.Point(476, 6);
            this.panelPropriedade.Name = "panelPropriedade";
            this.panelPropriedade.Size = new System.Drawing.Size(510, 181);
            this.panelPropriedade.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.DimGray;
            this.label41.Location = new System.Drawing.Point(390, 49);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(86, 12);
            this.label41.TabIndex = 6;
            this.label41.Text = "Inscrição Estadual";
            // 
            // lbNumeroParcelasCiap
            // 
            this.lbNumeroParcelasCiap.AutoSize = true;
            this.lbNumeroParcelasCiap.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroParcelasCiap.ForeColor = System.Drawing.Color.DimGray;
            this.lbNumeroParcelasCiap.Location = new System.Drawing.Point(321, 144);
            this.lbNumeroParcelasCiap.Name = "lbNumeroParcelasCiap";
            this.lbNumeroParcelasCiap.Size = new System.Drawing.Size(52, 12);
            this.lbNumeroParcelasCiap.TabIndex = 21;
            this.lbNumeroParcelasCiap.Text = "Parc.CIAP";
            // 
            // cbInscricaoEstadual
            // 
            this.cbInscricaoEstadual.DisplayMember = "Numero";
            this.cbInscricaoEstadual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInscricaoEstadual.FormattingEnabled = true;
            this.cbInscricaoEstadual.Location = new System.Drawing.Point(390, 65);
            this.cbInscricaoEstadual.Name = "cbInscricaoEstadual";
            this.cbInscricaoEstadual.Size = new System.Drawing.Size(114, 21);
            this.cbInscricaoEstadual.TabIndex = 7;
            this.cbInscricaoEstadual.ValueMember = "Id";
            // 
            // tbNumeroParcelasCiap
            // 
            this.tbNumeroParcelasCiap.AllowedDecimalPlaces = 0;
            this.tbNumeroParcelasCiap.AllowGroupSeparator = true;
            this.tbNumeroParcelasCiap.AllowNegative = false;
            this.tbNumeroParcelasCiap.AllowSpace = false;
            this.tbNumeroParcelasCiap.CustomFormat = "";
            this.tbNumeroParcelasCiap.Location = new System.Drawing.Point(321, 157);
            this.tbNumeroParcelasCiap.Name = "tbNumeroParcelasCiap";
            this.tbNumeroParcelasCiap.Size = new System.Drawing.Size(63, 21);
            this.tbNumeroParcelasCiap.TabIndex = 22;
            this.tbNumeroParcelasCiap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNumeroParcelasCiap.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroParcelasCiap_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.DimGray;
            this.label38.Location = new System.Drawing.Point(6, 52);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(34, 12);
            this.label38.TabIndex = 2;
            this.label38.Text = "Posse:";
            // 
            // cbRelacaoDePosse
            // 
            this.cbRelacaoDePosse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbRelacaoDePosse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRelacaoDePosse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelacaoDePosse.FormattingEnabled = true;
            this.cbRelacaoDePosse.Location = new System.Drawing.Point(6, 65);
            this.cbRelacaoDePosse.Name = "cbRelacaoDePosse";
            this.cbRelacaoDePosse.Size = new System.Drawing.Size(104, 21);
            this.cbRelacaoDePosse.TabIndex = 3;
            this.cbRelacaoDePosse.SelectedIndexChanged += new System.EventHandler(this.cbRelacaoDePosse_SelectedIndexChanged);
            // 
            // tbDataDaReforma
            // 
            this.tbDataDaReforma.Location = new System.Drawing.Point(396, 157);
            this.tbDataDaReforma.Name = "tbDataDaReforma";
            this.tbDataDaReforma.Size = new System.Drawing.Size(104, 21);
            this.tbDataDaReforma.TabIndex = 24;
            // 
            // lbDataDaReforma
            // 
            this.lbDataDaReforma.AutoSize = true;
            this.lbDataDaReforma.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataDaReforma.ForeColor = System.Drawing.Color.DimGray;
            this.lbDataDaReforma.Location = new System.Drawing.Point(396, 143);
            this.lbDataDaReforma.Name = "lbDataDaReforma";
            this.lbDataDaReforma.Size = new System.Drawing.Size(74, 12);
            this.lbDataDaReforma.TabIndex = 23;
            this.lbDataDaReforma.Text = "Reformado em:";
            // 
            // tbDataDeAquisicao
            // 
            this.tbDataDeAquisicao.Location = new System.Drawing.Point(6, 113);
            this.tbDataDeAquisicao.Name = "tbDataDeAquisicao";
            this.tbDataDeAquisicao.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeAquisicao.TabIndex = 9;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.SystemColors.Control;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(6, 20);
            this.label33.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(494, 18);
            this.label33.TabIndex = 1;
            this.label33.Text = "Propriedade / Valores";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelClassificacao
            // 
            this.panelClassificacao.BackColor = System.Drawing.Color.White;
            this.panelClassificacao.Controls.Add(this.label35);
            this.panelClassificacao.Controls.Add(this.label3);
            this.panelClassificacao.Controls.Add(this.cbCategoria);
            this.panelClassificacao.Controls.Add(this.btProcurarContaContabil);
            this.panelClassificacao.Controls.Add(this.tbContaContabil);
            this.panelClassificacao.Controls.Add(this.lbContaContabil);
            this.panelClassificacao.Controls.Add(this.btLimparTipoDeUso);
            this.panelClassificacao.Controls.Add(this.cbTipoDeUso);
            this.panelClassificacao.Controls.Add(this.label27);
            this.panelClassificacao.Location = new System.Drawing.Point(478, 193);
            this.panelClassificacao.Name = "panelClassificacao";
            this.panelClassificacao.Size = new System.Drawing.Size(510, 131);
            this.panelClassificacao.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.SystemColors.Control;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(6, 15);
            this.label35.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(494, 18);
            this.label35.TabIndex = 0;
            this.label35.Text = "Classificação";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLotacao
            // 
            this.panelLotacao.BackColor = System.Drawing.Color.White;
            this.panelLotacao.Controls.Add(this.tbFuncao);
            this.panelLotacao.Controls.Add(this.label40);
            this.panelLotacao.Controls.Add(this.label36);
            this.panelLotacao.Controls.Add(this.label6);
            this.panelLotacao.Controls.Add(this.cbUnidadeDeNegocio);
            this.panelLotacao.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelLotacao.Controls.Add(this.label7);
            this.panelLotacao.Controls.Add(this.cbFazenda);
            this.panelLotacao.Controls.Add(this.btLimparFazenda);
            this.panelLotacao.Controls.Add(this.label2);
            this.panelLotacao.Controls.Add(this.tbLocalizacao);
            this.panelLotacao.Location = new System.Drawing.Point(6, 328);
            this.panelLotacao.Name = "panelLotacao";
            this.panelLotacao.Size = new System.Drawing.Size(461, 181);
            this.panelLotacao.TabIndex = 2;
            // 
            // tbFuncao
            // 
            this.tbFuncao.AcceptsReturn = true;
            this.tbFuncao.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFuncao.Location = new System.Drawing.Point(4, 145);
            this.tbFuncao.MaxLength = 1000;
            this.tbFuncao.Multiline = true;
            this.tbFuncao.Name = "tbFuncao";
            this.tbFuncao.Size = new System.Drawing.Size(450, 33);
            this.tbFuncao.TabIndex = 10;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.DimGray;
            this.label40.Location = new System.Drawing.Point(4, 130);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 12);
            this.label40.TabIndex = 9;
            this.label40.Text = "Função";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.SystemColors.Control;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(6, 20);
            this.label36.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(449, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "Lotação";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelComponentes
            // 
            this.panelComponentes.BackColor = System.Drawing.Color.White;
            this.panelComponentes.Controls.Add(this.tabControl1);
            this.panelComponentes.Location = new System.Drawing.Point(476, 328);
            this.panelComponentes.Name = "panelComponentes";
            this.panelComponentes.Size = new System.Drawing.Size(512, 272);
            this.panelComponentes.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageComponentes);
            this.tabControl1.Controls.Add(this.tabDescricaoDetalhada);
            this.tabControl1.Controls.Add(this.tabDepreciacao);
            this.tabControl1.Controls.Add(this.tpInformacoesTerceiros);
            this.tabControl1.Location = new System.Drawing.Point(9, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 255);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPageComponentes
            // 
            this.tabPageComponentes.Controls.Add(this.lkDesvincular);
            this.tabPageComponentes.Controls.Add(this.lkVincular);
            this.tabPageComponentes.Controls.Add(this.gridComponentes);
            this.tabPageComponentes.Controls.Add(this.lkAlterar);
            this.tabPageComponentes.Controls.Add(this.lbIncluir);
            this.tabPageComponentes.Controls.Add(this.lbExcluir);
            this.tabPageComponentes.Location = new System.Drawing.Point(4, 22);
            this.tabPageComponentes.Name = "tabPageComponentes";
            this.tabPageComponentes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComponentes.Size = new System.Drawing.Size(488, 229);
            this.tabPageComponentes.TabIndex = 0;
            this.tabPageComponentes.Text = "Componentes";
            this.tabPageComponentes.UseVisualStyleBackColor = true;
            // 
            // lkDesvincular
            // 
            this.lkDesvincular.AutoSize = true;
            this.lkDesvincular.BackColor = System.Drawing.Color.White;
            this.lkDesvincular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkDesvincular.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkDesvincular.ForeColor = System.Drawing.Color.Blue;
            this.lkDesvincular.Location = new System.Drawing.Point(417, 15);
            this.lkDesvincular.Name = "lkDesvincular";
            this.lkDesvincular.Size = new System.Drawing.Size(62, 13);
            this.lkDesvincular.TabIndex = 12;
            this.lkDesvincular.Text = "Desvincular";
            this.lkDesvincular.Click += new System.EventHandler(this.lkDesvincular_Click);
            // 
            // lkVincular
            // 
            this.lkVincular.AutoSize = true;
            this.lkVincular.BackColor = System.Drawing.Color.White;
            this.lkVincular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkVincular.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkVincular.ForeColor = System.Drawing.Color.Blue;
            this.lkVincular.Location = new System.Drawing.Point(367, 15);
            this.lkVincular.Name = "lkVincular";
            this.lkVincular.Size = new System.Drawing.Size(44, 13);
            this.lkVincular.TabIndex = 11;
            this.lkVincular.Text = "Vincular";
            this.lkVincular.Click += new System.EventHandler(this.lkVincular_Click);
            // 
            // gridComponentes
            // 
            this.gridComponentes.AllowUserToAddRows = false;
            this.gridComponentes.AllowUserToDeleteRows = false;
            this.gridComponentes.AllowUserToResizeColumns = false;
            this.gridComponentes.AllowUserToResizeRows = false;
            this.gridComponentes.AutoGenerateColumns = false;
            this.gridComponentes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridComponentes.BackgroundColor = System.Drawing.Color.White;
            this.gridComponentes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridComponentes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridComponentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridComponentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridComponentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Descricao,
            this.ValorDeAquisicao,
            this.ValorAtual});
            this.gridComponentes.DataSource = this.detalheComponenteBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridComponentes.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridComponentes.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridComponentes.Location = new System.Drawing.Point(3, 37);
            this.gridComponentes.Margin = new System.Windows.Forms.Padding(0);
            this.gridComponentes.Name = "gridComponentes";
            this.gridComponentes.ReadOnly = true;
            this.gridComponentes.RowHeadersVisible = false;
            this.gridComponentes.RowHeadersWidth = 16;
            this.gridComponentes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridComponentes.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridComponentes.RowTemplate.Height = 18;
            this.gridComponentes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridComponentes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridComponentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridComponentes.ShowCellToolTips = false;
            this.gridComponentes.ShowEditingIcon = false;
            this.gridComponentes.Size = new System.Drawing.Size(480, 188);
            this.gridComponentes.TabIndex = 7;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 40;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle4;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            // 
            // ValorDeAquisicao
            // 
            this.ValorDeAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDeAquisicao.DataPropertyName = "ValorDeAquisicao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#,##0.00";
            this.ValorDeAquisicao.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorDeAquisicao.HeaderText = "Vlr Aquisição";
            this.ValorDeAquisicao.Name = "ValorDeAquisicao";
            this.ValorDeAquisicao.ReadOnly = true;
            this.ValorDeAquisicao.Width = 87;
            // 
            // ValorAtual
            // 
            this.ValorAtual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorAtual.DataPropertyName = "ValorAtual";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.ValorAtual.DefaultCellStyle = dataGridViewCellStyle6;
            this.ValorAtual.HeaderText = "Vlr Atual";
            this.ValorAtual.Name = "ValorAtual";
            this.ValorAtual.ReadOnly = true;
            this.ValorAtual.Width = 87;
            // 
            // detalheComponenteBindingSource
            // 
            this.detalheComponenteBindingSource.DataSource = typeof(MelreVo.ViewModels.ItemDeImobilizadoViewModel.DetalheComponente);
            // 
            // lkAlterar
            // 
            this.lkAlterar.AutoSize = true;
            this.lkAlterar.BackColor = System.Drawing.Color.White;
            this.lkAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkAlterar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkAlterar.ForeColor = System.Drawing.Color.Blue;
            this.lkAlterar.Location = new System.Drawing.Point(277, 15);
            this.lkAlterar.Name = "lkAlterar";
            this.lkAlterar.Size = new System.Drawing.Size(40, 13);
            this.lkAlterar.TabIndex = 10;
            this.lkAlterar.Text = "Alterar";
            this.lkAlterar.Click += new System.EventHandler(this.lkAlterar_Click);
            // 
            // lbIncluir
            // 
            this.lbIncluir.AutoSize = true;
            this.lbIncluir.BackColor = System.Drawing.Color.White;
            this.lbIncluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbIncluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIncluir.ForeColor = System.Drawing.Color.Blue;
            this.lbIncluir.Location = new System.Drawing.Point(235, 15);
            this.lbIncluir.Name = "lbIncluir";
            this.lbIncluir.Size = new System.Drawing.Size(36, 13);
            this.lbIncluir.TabIndex = 8;
            this.lbIncluir.Text = "Incluir";
            this.lbIncluir.Click += new System.EventHandler(this.lbIncluir_Click);
            // 
            // lbExcluir
            // 
            this.lbExcluir.AutoSize = true;
            this.lbExcluir.BackColor = System.Drawing.Color.White;
            this.lbExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExcluir.ForeColor = System.Drawing.Color.Blue;
            this.lbExcluir.Location = new System.Drawing.Point(323, 15);
            this.lbExcluir.Name = "lbExcluir";
            this.lbExcluir.Size = new System.Drawing.Size(38, 13);
            this.lbExcluir.TabIndex = 9;
            this.lbExcluir.Text = "Excluir";
            this.lbExcluir.Click += new System.EventHandler(this.lbExcluir_Click);
            // 
            // tabDescricaoDetalhada
            // 
            this.tabDescricaoDetalhada.Controls.Add(this.tbDescricaoDetalhada);
            this.tabDescricaoDetalhada.Location = new System.Drawing.Point(4, 22);
            this.tabDescricaoDetalhada.Name = "tabDescricaoDetalhada";
            this.tabDescricaoDetalhada.Padding = new System.Windows.Forms.Padding(3);
            this.tabDescricaoDetalhada.Size = new System.Drawing.Size(488, 229);
            this.tabDescricaoDetalhada.TabIndex = 1;
            this.tabDescricaoDetalhada.Text = "Descrição Detalhada";
            this.tabDescricaoDetalhada.UseVisualStyleBackColor = true;
            // 
            // tbDescricaoDetalhada
            // 
            this.tbDescricaoDetalhada.AcceptsReturn = true;
            this.tbDescricaoDetalhada.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDescricaoDetalhada.Location = new System.Drawing.Point(7, 9);
            this.tbDescricaoDetalhada.MaxLength = 1000;
            this.tbDescricaoDetalhada.Multiline = true;
            this.tbDescricaoDetalhada.Name = "tbDescricaoDetalhada";
            this.tbDescricaoDetalhada.Size = new System.Drawing.Size(475, 214);
            this.tbDescricaoDetalhada.TabIndex = 2;
            // 
            // tabDepreciacao
            // 
            this.tabDepreciacao.Controls.Add(this.label37);
            this.tabDepreciacao.Controls.Add(this.cbFrequenciaDeDepreciacao);
            this.tabDepreciacao.Location = new System.Drawing.Point(4, 22);
            this.tabDepreciacao.Name = "tabDepreciacao";
            this.tabDepreciacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabDepreciacao.Size = new System.Drawing.Size(488, 229);
            this.tabDepreciacao.TabIndex = 2;
            this.tabDepreciacao.Text = "Depreciação";
            this.tabDepreciacao.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.DimGray;
            this.label37.Location = new System.Drawing.Point(7, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(127, 12);
            this.label37.TabIndex = 25;
            this.label37.Text = "Frequencia de Depreciação";
            // 
            // cbFrequenciaDeDepreciacao
            // 
            this.cbFrequenciaDeDepreciacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequenciaDeDepreciacao.FormattingEnabled = true;
            this.cbFrequenciaDeDepreciacao.Location = new System.Drawing.Point(8, 21);
            this.cbFrequenciaDeDepreciacao.Name = "cbFrequenciaDeDepreciacao";
            this.cbFrequenciaDeDepreciacao.Size = new System.Drawing.Size(99, 21);
            this.cbFrequenciaDeDepreciacao.TabIndex = 26;
            // 
            // tpInformacoesTerceiros
            // 
            this.tpInformacoesTerceiros.Controls.Add(this.label19);
            this.tpInformacoesTerceiros.Controls.Add(this.label15);
            this.tpInformacoesTerceiros.Controls.Add(this.tbSerieDaNotaFiscalDeSaida);
            this.tpInformacoesTerceiros.Controls.Add(this.tbNumeroDaNotaFiscalDeSaida);
            this.tpInformacoesTerceiros.Controls.Add(this.tbDataDeSaida);
            this.tpInformacoesTerceiros.Controls.Add(this.label10);
            this.tpInformacoesTerceiros.Controls.Add(this.tbSerieDaNotaFiscalDeEntrada);
            this.tpInformacoesTerceiros.Controls.Add(this.tbNumeroDaNotaFiscalDeEntrada);
            this.tpInformacoesTerceiros.Controls.Add(this.label9);
            this.tpInformacoesTerceiros.Controls.Add(this.tbDataDeEntrada);
            this.tpInformacoesTerceiros.Controls.Add(this.label8);
            this.tpInformacoesTerceiros.Controls.Add(this.tbNomeDoProprietario);
            this.tpInformacoesTerceiros.Controls.Add(this.btSelecionarProprietario);
            this.tpInformacoesTerceiros.Controls.Add(this.cbTipoDeContratacao);
            this.tpInformacoesTerceiros.Controls.Add(this.label1);
            this.tpInformacoesTerceiros.Location = new System.Drawing.Point(4, 22);
            this.tpInformacoesTerceiros.Name = "tpInformacoesTerceiros";
            this.tpInformacoesTerceiros.Padding = new System.Windows.Forms.Padding(3);
            this.tpInformacoesTerceiros.Size = new System.Drawing.Size(488, 229);
            this.tpInformacoesTerceiros.TabIndex = 3;
            this.tpInformacoesTerceiros.Text = "Informações de terceiros";
            this.tpInformacoesTerceiros.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(134, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(173, 12);
            this.label19.TabIndex = 46;
            this.label19.Text = "Número / Série da nota fiscal de saída";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(10, 137);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 12);
            this.label15.TabIndex = 45;
            this.label15.Text = "Data de saída";
            // 
            // tbSerieDaNotaFiscalDeSaida
            // 
            this.tbSerieDaNotaFiscalDeSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSerieDaNotaFiscalDeSaida.Location = new System.Drawing.Point(212, 152);
            this.tbSerieDaNotaFiscalDeSaida.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbSerieDaNotaFiscalDeSaida.MaxLength = 10;
            this.tbSerieDaNotaFiscalDeSaida.Name = "tbSerieDaNotaFiscalDeSaida";
            this.tbSerieDaNotaFiscalDeSaida.Size = new System.Drawing.Size(52, 21);
            this.tbSerieDaNotaFiscalDeSaida.TabIndex = 44;
            // 
            // tbNumeroDaNotaFiscalDeSaida
            // 
            this.tbNumeroDaNotaFiscalDeSaida.AllowedDecimalPlaces = 0;
            this.tbNumeroDaNotaFiscalDeSaida.AllowGroupSeparator = true;
            this.tbNumeroDaNotaFiscalDeSaida.AllowNegative = false;
            this.tbNumeroDaNotaFiscalDeSaida.AllowSpace = false;
            this.tbNumeroDaNotaFiscalDeSaida.CustomFormat = null;
            this.tbNumeroDaNotaFiscalDeSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumeroDaNotaFiscalDeSaida.Location = new System.Drawing.Point(136, 152);
            this.tbNumeroDaNotaFiscalDeSaida.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbNumeroDaNotaFiscalDeSaida.Name = "tbNumeroDaNotaFiscalDeSaida";
            this.tbNumeroDaNotaFiscalDeSaida.Size = new System.Drawing.Size(70, 21);
            this.tbNumeroDaNotaFiscalDeSaida.TabIndex = 43;
            // 
            // tbDataDeSaida
            // 
            this.tbDataDeSaida.Location = new System.Drawing.Point(11, 152);
            this.tbDataDeSaida.Name = "tbDataDeSaida";
            this.tbDataDeSaida.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeSaida.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(134, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "Número / Série da nota fiscal de entrada";
            // 
            // tbSerieDaNotaFiscalDeEntrada
            // 
            this.tbSerieDaNotaFiscalDeEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSerieDaNotaFiscalDeEntrada.Location = new System.Drawing.Point(212, 107);
            this.tbSerieDaNotaFiscalDeEntrada.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbSerieDaNotaFiscalDeEntrada.MaxLength = 10;
            this.tbSerieDaNotaFiscalDeEntrada.Name = "tbSerieDaNotaFiscalDeEntrada";
            this.tbSerieDaNotaFiscalDeEntrada.Size = new System.Drawing.Size(52, 21);
            this.tbSerieDaNotaFiscalDeEntrada.TabIndex = 40;
            // 
            // tbNumeroDaNotaFiscalDeEntrada
            // 
            this.tbNumeroDaNotaFiscalDeEntrada.AllowedDecimalPlaces = 0;
            this.tbNumeroDaNotaFiscalDeEntrada.AllowGroupSeparator = true;
            this.tbNumeroDaNotaFiscalDeEntrada.AllowNegative = false;
            this.tbNumeroDaNotaFiscalDeEntrada.AllowSpace = false;
            this.tbNumeroDaNotaFiscalDeEntrada.CustomFormat = null;
            this.tbNumeroDaNotaFiscalDeEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumeroDaNotaFiscalDeEntrada.Location = new System.Drawing.Point(136, 107);
            this.tbNumeroDaNotaFiscalDeEntrada.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbNumeroDaNotaFiscalDeEntrada.Name = "tbNumeroDaNotaFiscalDeEntrada";
            this.tbNumeroDaNotaFiscalDeEntrada.Size = new System.Drawing.Size(70, 21);
            this.tbNumeroDaNotaFiscalDeEntrada.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(9, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 12);
            this.label9.TabIndex = 38;
            this.label9.Text = "Data de entrada";
            // 
            // tbDataDeEntrada
            // 
            this.tbDataDeEntrada.Location = new System.Drawing.Point(9, 107);
            this.tbDataDeEntrada.Name = "tbDataDeEntrada";
            this.tbDataDeEntrada.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeEntrada.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(9, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "Proprietário";
            // 
            // tbNomeDoProprietario
            // 
            this.tbNomeDoProprietario.BackColor = System.Drawing.SystemColors.Control;
            this.tbNomeDoProprietario.Enabled = false;
            this.tbNomeDoProprietario.Location = new System.Drawing.Point(9, 62);
            this.tbNomeDoProprietario.Name = "tbNomeDoProprietario";
            this.tbNomeDoProprietario.Size = new System.Drawing.Size(454, 21);
            this.tbNomeDoProprietario.TabIndex = 36;
            // 
            // cbTipoDeContratacao
            // 
            this.cbTipoDeContratacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTipoDeContratacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTipoDeContratacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeContratacao.FormattingEnabled = true;
            this.cbTipoDeContratacao.Location = new System.Drawing.Point(9, 21);
            this.cbTipoDeContratacao.Name = "cbTipoDeContratacao";
            this.cbTipoDeContratacao.Size = new System.Drawing.Size(141, 21);
            this.cbTipoDeContratacao.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "Tipo de contratação*";
            // 
            // panelObservacoes
            // 
            this.panelObservacoes.BackColor = System.Drawing.Color.White;
            this.panelObservacoes.Controls.Add(this.label14);
            this.panelObservacoes.Controls.Add(this.tbObservacoes);
            this.panelObservacoes.Location = new System.Drawing.Point(5, 515);
            this.panelObservacoes.Name = "panelObservacoes";
            this.panelObservacoes.Size = new System.Drawing.Size(462, 85);
            this.panelObservacoes.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(6, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "Observações";
            // 
            // panelDados
            // 
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelClassificacao);
            this.panelDados.Controls.Add(this.panelIdentificacao);
            this.panelDados.Controls.Add(this.panelPropriedade);
            this.panelDados.Controls.Add(this.panelObservacoes);
            this.panelDados.Controls.Add(this.panelDiscriminacao);
            this.panelDados.Controls.Add(this.panelLotacao);
            this.panelDados.Controls.Add(this.panelComponentes);
            this.panelDados.Location = new System.Drawing.Point(6, 6);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(996, 605);
            this.panelDados.TabIndex = 0;
            // 
            // ItemDeImobilizadoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1008, 639);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.panelDados);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemDeImobilizadoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "056 - Manutenção de item do imobilizado";
            this.Load += new System.EventHandler(this.itemDeImobilizadoView_Load);
            this.panelIdentificacao.ResumeLayout(false);
            this.panelIdentificacao.PerformLayout();
            this.panelDiscriminacao.ResumeLayout(false);
            this.panelDiscriminacao.PerformLayout();
            this.panelPropriedade.ResumeLayout(false);
            this.panelPropriedade.PerformLayout();
            this.panelClassificacao.ResumeLayout(false);
            this.panelClassificacao.PerformLayout();
            this.panelLotacao.ResumeLayout(false);
            this.panelLotacao.PerformLayout();
            this.panelComponentes.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageComponentes.ResumeLayout(false);
            this.tabPageComponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridComponentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalheComponenteBindingSource)).EndInit();
            this.tabDescricaoDetalhada.ResumeLayout(false);
            this.tabDescricaoDetalhada.PerformLayout();
            this.tabDepreciacao.ResumeLayout(false);
            this.tabDepreciacao.PerformLayout();
            this.tpInformacoesTerceiros.ResumeLayout(false);
            this.tpInformacoesTerceiros.PerformLayout();
            this.panelObservacoes.ResumeLayout(false);
            this.panelObservacoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for the components that need disposal, namely toolTip and
        /// detalheComponenteBindingSource. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox tbDescricao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbCategoria;
        private System.Windows.Forms.Label label17;
        private GRBase.components.NumericTextBox tbAnoDeFabricacao;
        private System.Windows.Forms.Label lbDataDeAquisicao;
        private System.Windows.Forms.ComboBox cbUnidadeDeMedida;
        private GRBase.components.NumericTextBox tbQuantidade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbUnidadeDeNegocio;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.Button btLimparFazenda;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbFazenda;
        private GRBase.components.NumericTextBox tbValorDeAquisicao;
        private System.Windows.Forms.Label lbValorDeAquisicao;
        private GRBase.components.NumericTextBox tbValorAtual;
        private System.Windows.Forms.Label lbValorAtual;
        private System.Windows.Forms.CheckBox ckAtivo;
        private System.Windows.Forms.Button btProcurarContaContabil;
        private System.Windows.Forms.TextBox tbContaContabil;
        private System.Windows.Forms.Label lbContaContabil;
        private System.Windows.Forms.TextBox tbCodigo;
        private System.Windows.Forms.TextBox tbChassi;
        private System.Windows.Forms.TextBox tbNumeroDeSerie;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbModelo;
        private System.Windows.Forms.TextBox tbMarca;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbLocalizacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Label lbProprietarioResponsavel;
        private System.Windows.Forms.ComboBox cbEmpresa;
        private System.Windows.Forms.CheckBox ckConsomeCombustivel;
        private System.Windows.Forms.Button btLimparUnidadeDeTrabalho;
        private System.Windows.Forms.ComboBox cbUnidadeDeTrabalho;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbCodigoDeFrota;
        private System.Windows.Forms.Label lbCNPJ;
        private System.Windows.Forms.Label lbAdquirido;
        private System.Windows.Forms.TextBox tbAdquirido;
        private System.Windows.Forms.TextBox tbCor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbCapacidade;
        private System.Windows.Forms.Label label22;
        private GRBase.components.NumericTextBox tbPotencia;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox tbPlaca;
        private System.Windows.Forms.Label lbCPF;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// MaskedTextBox whose mask switches between CNPJ and CPF through lbCNPJ_Click and
        /// lbCPF_Click. The space PromptChar leaves the unfilled positions blank.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbCpfCnpj;
        private System.Windows.Forms.Button btLimparTipoDeUso;
        private System.Windows.Forms.ComboBox cbTipoDeUso;
        private System.Windows.Forms.Label label27;
        private GRBase.components.NumericTextBox tbValorDeMercado;
        private System.Windows.Forms.Label lbValorDeMercado;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panelPropriedade;
        private System.Windows.Forms.Panel panelIdentificacao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panelDiscriminacao;
        private System.Windows.Forms.Panel panelLotacao;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panelClassificacao;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelComponentes;
        private System.Windows.Forms.Panel panelObservacoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridView gridComponentes;
        /// <summary>
        /// Gives the grid its design-time item type only. AtribuiDataSources replaces it with
        /// viewModel.Componentes when the form loads.
        /// </summary>
        private System.Windows.Forms.BindingSource detalheComponenteBindingSource;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lkDesvincular;
        private System.Windows.Forms.Label lkVincular;
        private System.Windows.Forms.Label lkAlterar;
        private System.Windows.Forms.Label lbExcluir;
        private System.Windows.Forms.Label lbIncluir;
        /// <summary>
        /// Each of these four columns reads its item property through DataPropertyName. Id uses the
        /// "#" format and the two values use "#,##0.00", so 1500 shows as "1,500.00".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDeAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorAtual;
        private GRBase.components.DateTextBox tbDataDaReforma;
        private System.Windows.Forms.Label lbDataDaReforma;
        private GRBase.components.DateTextBox tbDataDeAquisicao;
        private System.Windows.Forms.TextBox tbRenavam;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// Its SelectedIndexChanged handler decides which possession data is kept and whether
        /// tpInformacoesTerceiros is shown.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRelacaoDePosse;
        private GRBase.components.NumericTextBox tbNumeroParcelasCiap;
        private System.Windows.Forms.Label lbNumeroParcelasCiap;
        private System.Windows.Forms.ComboBox cbInscricaoEstadual;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbFuncao;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Holds the tab pages that VisualizacaoDeComponentes and
        /// cbRelacaoDePosse_SelectedIndexChanged add and remove at run time.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageComponentes;
        private System.Windows.Forms.TabPage tabDescricaoDetalhada;
        private System.Windows.Forms.TextBox tbDescricaoDetalhada;
        private System.Windows.Forms.TabPage tabDepreciacao;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbFrequenciaDeDepreciacao;
        private System.Windows.Forms.Label lbCodigoNuntec;
        private System.Windows.Forms.TextBox tbCodigoNuntec;
        /// <summary>
        /// Present from the start, then removed whenever the selected possession is not terceiros.
        /// Its fields stay bound while the page is hidden.
        /// </summary>
        private System.Windows.Forms.TabPage tpInformacoesTerceiros;
        private System.Windows.Forms.ComboBox cbTipoDeContratacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btSelecionarProprietario;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Disabled in the designer, so the user cannot type in it. It is filled through its
        /// binding to NomeDoProprietario.
        /// </summary>
        private System.Windows.Forms.TextBox tbNomeDoProprietario;
        private System.Windows.Forms.Label label9;
        private GRBase.components.DateTextBox tbDataDeEntrada;
        private GRBase.components.NumericTextBox tbNumeroDaNotaFiscalDeEntrada;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbSerieDaNotaFiscalDeEntrada;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbSerieDaNotaFiscalDeSaida;
        private GRBase.components.NumericTextBox tbNumeroDaNotaFiscalDeSaida;
        private GRBase.components.DateTextBox tbDataDeSaida;
    }
}
