using GRBase.components;

namespace MelreVo.Views
{
    partial class DepreciacoesView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepreciacoesView));
            this.grid = new System.Windows.Forms.DataGridView();
            this.Imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoDeFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaContabilImobilizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaCreditoDepreciacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaContabilDepreciacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDoCentroDeCustoDepreciacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDeAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDeAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VidaUtil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxaDeValorResidual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorResidual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaDepreciacaoDoPeriodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorContabilizadoNoPeriodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorContabilizadoAcumulado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAlterarCadastroDoBem = new System.Windows.Forms.ToolStripMenuItem();
            this.miContabilizarDepreciacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcluirContabilizacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miAtribuirFrequenciaDeDepreciacao = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirVidaUtil = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirTaxaDeValorResidual = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirContaCreditoDepreciacao = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirContaDebitoDepreciacao = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirCentroDeCustosDepreciacao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarLancamentoContabil = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.miRelatorio = new System.Windows.Forms.ToolStripMenuItem();
            this.miFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miVisualizarImpressao = new System.Windows.Forms.ToolStripMenuItem();
            this.detalheBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btContabilizarDepreciacoes = new System.Windows.Forms.ToolStripButton();
            this.btAlterarCadastroDoBem = new System.Windows.Forms.ToolStripButton();
            this.btExcluirContabilizacoes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLancamento = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.TableLayoutPanel();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.lbCompetencia = new System.Windows.Forms.Label();
            this.lbFrequencia = new System.Windows.Forms.Label();
            this.cbFrequencia = new System.Windows.Forms.ComboBox();
            this.panelMesDeReferencia = new System.Windows.Forms.Panel();
            this.tbAnoDeReferencia = new GRBase.components.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMesDeReferencia = new GRBase.components.NumericTextBox();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltros = new System.Windows.Forms.Button();
            this.btCancelarFiltros = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detalheBindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelMesDeReferencia.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.IdItem,
            this.Codigo,
            this.CodigoDeFrota,
            this.Descricao,
            this.NomeDaCategoria,
            this.NomeDaEmpresa,
            this.NomeDaUnidadeDeNegocio,
            this.DescricaoDaContaContabilImobilizado,
            this.DescricaoDaContaCreditoDepreciacao,
            this.DescricaoDaContaContabilDepreciacao,
            this.DescricaoDoCentroDeCustoDepreciacao,
            this.DataDeAquisicao,
            this.ValorDeAquisicao,
            this.VidaUtil,
            this.Idade,
            this.TaxaDeValorResidual,
            this.ValorResidual,
            this.ValorDaDepreciacaoDoPeriodo,
            this.ValorContabilizadoNoPeriodo,
            this.ValorContabilizadoAcumulado,
            this.SaldoContabil});
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.DataSource = this.detalheBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.Control;
            this.grid.Location = new System.Drawing.Point(1, 54);
            this.grid.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1449, 410);
            this.grid.TabIndex = 0;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Imagem
            // 
            this.Imagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Imagem.DataPropertyName = "Imagem";
            this.Imagem.HeaderText = "";
            this.Imagem.MinimumWidth = 6;
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Width = 25;
            // 
            // IdItem
            // 
            this.IdItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdItem.DataPropertyName = "IdItem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#,###";
            this.IdItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.IdItem.HeaderText = "Item";
            this.IdItem.MinimumWidth = 6;
            this.IdItem.Name = "IdItem";
            this.IdItem.ReadOnly = true;
            this.IdItem.Width = 60;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Codigo.DataPropertyName = "Codigo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Codigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.Codigo.HeaderText = "Código";
            this.Codigo.MinimumWidth = 6;
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 125;
            // 
            // CodigoDeFrota
            // 
            this.CodigoDeFrota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoDeFrota.DataPropertyName = "CodigoDeFrota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoDeFrota.DefaultCellStyle = dataGridViewCellStyle5;
            this.CodigoDeFrota.HeaderText = "Codigo_Frota";
            this.CodigoDeFrota.MinimumWidth = 6;
            this.CodigoDeFrota.Name = "CodigoDeFrota";
            this.CodigoDeFrota.ReadOnly = true;
            this.CodigoDeFrota.Width = 125;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle6;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.MinimumWidth = 6;
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 78;
            // 
            // NomeDaCategoria
            // 
            this.NomeDaCategoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaCategoria.DataPropertyName = "NomeDaCategoria";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaCategoria.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDaCategoria.HeaderText = "Categoria";
            this.NomeDaCategoria.MinimumWidth = 6;
            this.NomeDaCategoria.Name = "NomeDaCategoria";
            this.NomeDaCategoria.ReadOnly = true;
            this.NomeDaCategoria.Width = 79;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.Width = 73;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle9;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.Width = 116;
            // 
            // DescricaoDaContaContabilImobilizado
            // 
            this.DescricaoDaContaContabilImobilizado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaContabilImobilizado.DataPropertyName = "DescricaoDaContaContabilImobilizado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaContabilImobilizado.DefaultCellStyle = dataGridViewCellStyle10;
            this.DescricaoDaContaContabilImobilizado.HeaderText = "Conta do Imobilizado";
            this.DescricaoDaContaContabilImobilizado.MinimumWidth = 6;
            this.DescricaoDaContaContabilImobilizado.Name = "DescricaoDaContaContabilImobilizado";
            this.DescricaoDaContaContabilImobilizado.ReadOnly = true;
            this.DescricaoDaContaContabilImobilizado.Width = 121;
            // 
            // DescricaoDaContaCreditoDepreciacao
            // 
            this.DescricaoDaContaCreditoDepreciacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaCreditoDepreciacao.DataPropertyName = "DescricaoDaContaCreditoDepreciacao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaCreditoDepreciacao.DefaultCellStyle = dataGridViewCellStyle11;
            this.DescricaoDaContaCreditoDepreciacao.HeaderText = "Conta de Crédito da Depreciação";
            this.DescricaoDaContaCreditoDepreciacao.Name = "DescricaoDaContaCreditoDepreciacao";
            this.DescricaoDaContaCreditoDepreciacao.ReadOnly = true;
            this.DescricaoDaContaCreditoDepreciacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaCreditoDepreciacao.Width = 102;
            // 
            // DescricaoDaContaContabilDepreciacao
            // 
            this.DescricaoDaContaContabilDepreciacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaContabilDepreciacao.DataPropertyName = "DescricaoDaContaContabilDepreciacao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaContabilDepreciacao.DefaultCellStyle = dataGridViewCellStyle12;
            this.DescricaoDaContaContabilDepreciacao.HeaderText = "Conta de Débito da Depreciação";
            this.DescricaoDaContaContabilDepreciacao.MinimumWidth = 6;
            this.DescricaoDaContaContabilDepreciacao.Name = "DescricaoDaContaContabilDepreciacao";
            this.DescricaoDaContaContabilDepreciacao.ReadOnly = true;
            this.DescricaoDaContaContabilDepreciacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaContabilDepreciacao.Width = 98;
            // 
            // DescricaoDoCentroDeCustoDepreciacao
            // 
            this.DescricaoDoCentroDeCustoDepreciacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDoCentroDeCustoDepreciacao.DataPropertyName = "DescricaoDoCentroDeCustoDepreciacao";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDoCentroDeCustoDepreciacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.DescricaoDoCentroDeCustoDepreciacao.HeaderText = "Centro de Custos";
            this.DescricaoDoCentroDeCustoDepreciacao.MinimumWidth = 6;
            this.DescricaoDoCentroDeCustoDepreciacao.Name = "DescricaoDoCentroDeCustoDepreciacao";
            this.DescricaoDoCentroDeCustoDepreciacao.ReadOnly = true;
            this.DescricaoDoCentroDeCustoDepreciacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDoCentroDeCustoDepreciacao.Width = 87;
            // 
            // DataDeAquisicao
            // 
            this.DataDeAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDeAquisicao.DataPropertyName = "DataDeAquisicaoOuReforma";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "dd/MM/yyyy";
            this.DataDeAquisicao.DefaultCellStyle = dataGridViewCellStyle14;
            this.DataDeAquisicao.HeaderText = "Data_Aquisição/Reforma";
            this.DataDeAquisicao.MinimumWidth = 6;
            this.DataDeAquisicao.Name = "DataDeAquisicao";
            this.DataDeAquisicao.ReadOnly = true;
            this.DataDeAquisicao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDeAquisicao.Width = 120;
            // 
            // ValorDeAquisicao
            // 
            this.ValorDeAquisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDeAquisicao.DataPropertyName = "ValorDeAquisicao";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "#,##0.00";
            this.ValorDeAquisicao.DefaultCellStyle = dataGridViewCellStyle15;
            this.ValorDeAquisicao.HeaderText = "Valor_Aquisição";
            this.ValorDeAquisicao.MinimumWidth = 6;
            this.ValorDeAquisicao.Name = "ValorDeAquisicao";
            this.ValorDeAquisicao.ReadOnly = true;
            this.ValorDeAquisicao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDeAquisicao.Width = 125;
            // 
            // VidaUtil
            // 
            this.VidaUtil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VidaUtil.DataPropertyName = "VidaUtil";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "#,###";
            this.VidaUtil.DefaultCellStyle = dataGridViewCellStyle16;
            this.VidaUtil.HeaderText = "Vida_Útil";
            this.VidaUtil.MinimumWidth = 6;
            this.VidaUtil.Name = "VidaUtil";
            this.VidaUtil.ReadOnly = true;
            this.VidaUtil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VidaUtil.Width = 60;
            // 
            // Idade
            // 
            this.Idade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Idade.DataPropertyName = "Idade";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "#,###";
            this.Idade.DefaultCellStyle = dataGridViewCellStyle17;
            this.Idade.HeaderText = "Idade";
            this.Idade.MinimumWidth = 6;
            this.Idade.Name = "Idade";
            this.Idade.ReadOnly = true;
            this.Idade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Idade.Width = 60;
            // 
            // TaxaDeValorResidual
            // 
            this.TaxaDeValorResidual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TaxaDeValorResidual.DataPropertyName = "TaxaDeValorResidual";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "##0.00";
            this.TaxaDeValorResidual.DefaultCellStyle = dataGridViewCellStyle18;
            this.TaxaDeValorResidual.HeaderText = "Taxa_Valor Residual";
            this.TaxaDeValorResidual.MinimumWidth = 6;
            this.TaxaDeValorResidual.Name = "TaxaDeValorResidual";
            this.TaxaDeValorResidual.ReadOnly = true;
            this.TaxaDeValorResidual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaxaDeValorResidual.Width = 125;
            // 
            // ValorResidual
            // 
            this.ValorResidual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorResidual.DataPropertyName = "ValorResidual";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.ValorResidual.DefaultCellStyle = dataGridViewCellStyle19;
            this.ValorResidual.HeaderText = "Valor Residual";
            this.ValorResidual.MinimumWidth = 6;
            this.ValorResidual.Name = "ValorResidual";
            this.ValorResidual.ReadOnly = true;
            this.ValorResidual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorResidual.Width = 125;
            // 
            // ValorDaDepreciacaoDoPeriodo
            // 
            this.ValorDaDepreciacaoDoPeriodo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaDepreciacaoDoPeriodo.DataPropertyName = "ValorDaDepreciacaoDoPeriodo";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.ValorDaDepreciacaoDoPeriodo.DefaultCellStyle = dataGridViewCellStyle20;
            this.ValorDaDepreciacaoDoPeriodo.HeaderText = "Depreciação_Periodo";
            this.ValorDaDepreciacaoDoPeriodo.MinimumWidth = 6;
            this.ValorDaDepreciacaoDoPeriodo.Name = "ValorDaDepreciacaoDoPeriodo";
            this.ValorDaDepreciacaoDoPeriodo.ReadOnly = true;
            this.ValorDaDepreciacaoDoPeriodo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDaDepreciacaoDoPeriodo.Width = 125;
            // 
            // ValorContabilizadoNoPeriodo
            // 
            this.ValorContabilizadoNoPeriodo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorContabilizadoNoPeriodo.DataPropertyName = "ValorContabilizadoNoPeriodo";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "#,##0.00";
            this.ValorContabilizadoNoPeriodo.DefaultCellStyle = dataGridViewCellStyle21;
            this.ValorContabilizadoNoPeriodo.HeaderText = "Valor_Contabilizado_Periodo";
            this.ValorContabilizadoNoPeriodo.MinimumWidth = 6;
            this.ValorContabilizadoNoPeriodo.Name = "ValorContabilizadoNoPeriodo";
            this.ValorContabilizadoNoPeriodo.ReadOnly = true;
            this.ValorContabilizadoNoPeriodo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ValorContabilizadoNoPeriodo.Width = 125;
            // 
            // ValorContabilizadoAcumulado
            // 
            this.ValorContabilizadoAcumulado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorContabilizadoAcumulado.DataPropertyName = "ValorContabilizadoAcumulado";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "#,##0.00";
            this.ValorContabilizadoAcumulado.DefaultCellStyle = dataGridViewCellStyle22;
            this.ValorContabilizadoAcumulado.HeaderText = "Valor_Contabilizado_Acumulado";
            this.ValorContabilizadoAcumulado.MinimumWidth = 6;
            this.ValorContabilizadoAcumulado.Name = "ValorContabilizadoAcumulado";
            this.ValorContabilizadoAcumulado.ReadOnly = true;
            this.ValorContabilizadoAcumulado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorContabilizadoAcumulado.Width = 125;
            // 
            // SaldoContabil
            // 
            this.SaldoContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoContabil.DataPropertyName = "SaldoContabil";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.SaldoContabil.DefaultCellStyle = dataGridViewCellStyle23;
            this.SaldoContabil.HeaderText = "Saldo_Contábil";
            this.SaldoContabil.MinimumWidth = 6;
            this.SaldoContabil.Name = "SaldoContabil";
            this.SaldoContabil.ReadOnly = true;
            this.SaldoContabil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoContabil.Width = 125;
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAlterarCadastroDoBem,
            this.miContabilizarDepreciacoes,
            this.miExcluirContabilizacoes,
            this.toolStripMenuItem2,
            this.miAtribuirFrequenciaDeDepreciacao,
            this.miAtribuirVidaUtil,
            this.miAtribuirTaxaDeValorResidual,
            this.miAtribuirContaCreditoDepreciacao,
            this.miAtribuirContaDebitoDepreciacao,
            this.miAtribuirCentroDeCustosDepreciacao,
            this.toolStripSeparator2,
            this.miConsultarLog,
            this.miConsultarLancamentoContabil,
            this.toolStripSeparator8,
            this.miRelatorio});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(360, 286);
            // 
            // miAlterarCadastroDoBem
            // 
            this.miAlterarCadastroDoBem.Name = "miAlterarCadastroDoBem";
            this.miAlterarCadastroDoBem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.miAlterarCadastroDoBem.Size = new System.Drawing.Size(359, 22);
            this.miAlterarCadastroDoBem.Text = "Alterar cadastro do bem...";
            this.miAlterarCadastroDoBem.Click += new System.EventHandler(this.miAlterarCadastroDoBem_Click);
            // 
            // miContabilizarDepreciacoes
            // 
            this.miContabilizarDepreciacoes.Name = "miContabilizarDepreciacoes";
            this.miContabilizarDepreciacoes.Size = new System.Drawing.Size(359, 22);
            this.miContabilizarDepreciacoes.Text = "Contabilizar depreciações...";
            this.miContabilizarDepreciacoes.Click += new System.EventHandler(this.miContabilizarDepreciacoes_Click);
            // 
            // miExcluirContabilizacoes
            // 
            this.miExcluirContabilizacoes.Name = "miExcluirContabilizacoes";
            this.miExcluirContabilizacoes.Size = new System.Drawing.Size(359, 22);
            this.miExcluirContabilizacoes.Text = "Excluir contabilizações...";
            this.miExcluirContabilizacoes.Click += new System.EventHandler(this.miExcluirContabilizacoes_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(356, 6);
            // 
            // miAtribuirFrequenciaDeDepreciacao
            // 
            this.miAtribuirFrequenciaDeDepreciacao.Name = "miAtribuirFrequenciaDeDepreciacao";
            this.miAtribuirFrequenciaDeDepreciacao.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirFrequenciaDeDepreciacao.Text = "Atribuir frequência de depreciação...";
            this.miAtribuirFrequenciaDeDepreciacao.Click += new System.EventHandler(this.miAtribuirFrequenciaDeDepreciacao_Click);
            // 
            // miAtribuirVidaUtil
            // 
            this.miAtribuirVidaUtil.Name = "miAtribuirVidaUtil";
            this.miAtribuirVidaUtil.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirVidaUtil.Text = "Atribuir vida útil...";
            this.miAtribuirVidaUtil.Click += new System.EventHandler(this.miAtribuirVidaUtil_Click);
            // 
            // miAtribuirTaxaDeValorResidual
            // 
            this.miAtribuirTaxaDeValorResidual.Name = "miAtribuirTaxaDeValorResidual";
            this.miAtribuirTaxaDeValorResidual.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirTaxaDeValorResidual.Text = "Atribuir taxa de valor residual...";
            this.miAtribuirTaxaDeValorResidual.Click += new System.EventHandler(this.miAtribuirTaxaDeValorResidual_Click);
            // 
            // miAtribuirContaCreditoDepreciacao
            // 
            this.miAtribuirContaCreditoDepreciacao.Image = global::MelreVo.Properties.Resources.novo;
            this.miAtribuirContaCreditoDepreciacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAtribuirContaCreditoDepreciacao.Name = "miAtribuirContaCreditoDepreciacao";
            this.miAtribuirContaCreditoDepreciacao.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirContaCreditoDepreciacao.Text = "Atribuir conta contábil para crédito da depreciação...";
            this.miAtribuirContaCreditoDepreciacao.Click += new System.EventHandler(this.miAtribuirContaCreditoDepreciacao_Click);
            // 
            // miAtribuirContaDebitoDepreciacao
            // 
            this.miAtribuirContaDebitoDepreciacao.Name = "miAtribuirContaDebitoDepreciacao";
            this.miAtribuirContaDebitoDepreciacao.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirContaDebitoDepreciacao.Text = "Atribuir conta contábil para débito da depreciação...";
            this.miAtribuirContaDebitoDepreciacao.Click += new System.EventHandler(this.miAtribuirContaDebitoDepreciacao_Click);
            // 
            // miAtribuirCentroDeCustosDepreciacao
            // 
            this.miAtribuirCentroDeCustosDepreciacao.Name = "miAtribuirCentroDeCustosDepreciacao";
            this.miAtribuirCentroDeCustosDepreciacao.Size = new System.Drawing.Size(359, 22);
            this.miAtribuirCentroDeCustosDepreciacao.Text = "Atribuir centro de custos para débito da depreciação...";
            this.miAtribuirCentroDeCustosDepreciacao.Click += new System.EventHandler(this.miAtribuirCentroDeCustosDepreciacao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(356, 6);
            // 
            // miConsultarLog
            // 
            this.miConsultarLog.Name = "miConsultarLog";
            this.miConsultarLog.Size = new System.Drawing.Size(359, 22);
            this.miConsultarLog.Text = "Consultar log...";
            this.miConsultarLog.Click += new System.EventHandler(this.miConsultarLog_Click);
            // 
            // miConsultarLancamentoContabil
            // 
            this.miConsultarLancamentoContabil.Name = "miConsultarLancamentoContabil";
            this.miConsultarLancamentoContabil.Size = new System.Drawing.Size(359, 22);
            this.miConsultarLancamentoContabil.Text = "Consultar lançamento contábil...";
            this.miConsultarLancamentoContabil.Click += new System.EventHandler(this.miConsultarLancamentoContabil_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(356, 6);
            // 
            // miRelatorio
            // 
            this.miRelatorio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFiltrar,
            this.miAtualizar,
            this.miSelecionarColunas,
            this.miExportarParaExcel,
            this.miVisualizarImpressao});
            this.miRelatorio.Name = "miRelatorio";
            this.miRelatorio.Size = new System.Drawing.Size(359, 22);
            this.miRelatorio.Text = "Relatório";
            // 
            // miFiltrar
            // 
            this.miFiltrar.Name = "miFiltrar";
            this.miFiltrar.Size = new System.Drawing.Size(199, 22);
            this.miFiltrar.Text = "Filtrar...";
            this.miFiltrar.Click += new System.EventHandler(this.miFiltrar_Click);
            // 
            // miAtualizar
            // 
            this.miAtualizar.Name = "miAtualizar";
            this.miAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miAtualizar.Size = new System.Drawing.Size(199, 22);
            this.miAtualizar.Text = "Atualizar";
            this.miAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // miSelecionarColunas
            // 
            this.miSelecionarColunas.Name = "miSelecionarColunas";
            this.miSelecionarColunas.Size = new System.Drawing.Size(199, 22);
            this.miSelecionarColunas.Text = "Selecionar colunas...";
            this.miSelecionarColunas.Click += new System.EventHandler(this.miSelecionarColunas_Click);
            // 
            // miExportarParaExcel
            // 
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.miExportarParaExcel.Size = new System.Drawing.Size(199, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new System.EventHandler(this.miExportarParaExcel_Click);
            // 
            // miVisualizarImpressao
            // 
            this.miVisualizarImpressao.Name = "miVisualizarImpressao";
            this.miVisualizarImpressao.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miVisualizarImpressao.Size = new System.Drawing.Size(199, 22);
            this.miVisualizarImpressao.Text = "Visualizar impressão";
            this.miVisualizarImpressao.Click += new System.EventHandler(this.miVisualizarImpressao_Click);
            // 
            // detalheBindingSource
            // 
            this.detalheBindingSource.DataSource = typeof(MelreVo.ViewModels.DepreciacoesViewModel.ItemVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btContabilizarDepreciacoes,
            this.btAlterarCadastroDoBem,
            this.btExcluirContabilizacoes,
            this.toolStripSeparator3,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator7,
            this.btExportar,
            this.toolStripSeparator6,
            this.btMaisAcoes});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(1451, 50);
            this.tsDireitaSuperior.TabIndex = 1;
            // 
            // btContabilizarDepreciacoes
            // 
            this.btContabilizarDepreciacoes.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btContabilizarDepreciacoes.Image = global::MelreVo.Properties.Resources.page_white_gear;
            this.btContabilizarDepreciacoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btContabilizarDepreciacoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btContabilizarDepreciacoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btContabilizarDepreciacoes.Name = "btContabilizarDepreciacoes";
            this.btContabilizarDepreciacoes.Size = new System.Drawing.Size(73, 41);
            this.btContabilizarDepreciacoes.Text = "Contabilizar";
            this.btContabilizarDepreciacoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btContabilizarDepreciacoes.Click += new System.EventHandler(this.btContabilizarDepreciacoes_Click);
            // 
            // btAlterarCadastroDoBem
            // 
            this.btAlterarCadastroDoBem.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterarCadastroDoBem.Image = global::MelreVo.Properties.Resources.page_white_edit;
            this.btAlterarCadastroDoBem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterarCadastroDoBem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterarCadastroDoBem.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterarCadastroDoBem.Name = "btAlterarCadastroDoBem";
            this.btAlterarCadastroDoBem.Size = new System.Drawing.Size(45, 41);
            this.btAlterarCadastroDoBem.Text = "Alterar";
            this.btAlterarCadastroDoBem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterarCadastroDoBem.ToolTipText = "Alterar (F2)";
            this.btAlterarCadastroDoBem.Click += new System.EventHandler(this.btAlterarCadastroDoBem_Click);
            // 
            // btExcluirContabilizacoes
            // 
            this.btExcluirContabilizacoes.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btExcluirContabilizacoes.Image = global::MelreVo.Properties.Resources.page_white_delete;
            this.btExcluirContabilizacoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluirContabilizacoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluirContabilizacoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExcluirContabilizacoes.Name = "btExcluirContabilizacoes";
            this.btExcluirContabilizacoes.Size = new System.Drawing.Size(44, 41);
            this.btExcluirContabilizacoes.Text = "Excluir";
            this.btExcluirContabilizacoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluirContabilizacoes.ToolTipText = "Excluir contabilização (Del)";
            this.btExcluirContabilizacoes.Click += new System.EventHandler(this.btExcluirContabilizacoes_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = global::MelreVo.Properties.Resources.refresh;
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::MelreVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::MelreVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::MelreVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 42);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.mnSelecionarColunas,
            this.toolStripSeparator1,
            this.mnConsultarLog,
            this.mnConsultarLancamento});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::MelreVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(184, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::MelreVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(187, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::MelreVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(187, 22);
            this.mnConsultarLog.Text = "Consultar log";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // mnConsultarLancamento
            // 
            this.mnConsultarLancamento.Image = global::MelreVo.Properties.Resources.application_form_magnify;
            this.mnConsultarLancamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLancamento.Name = "mnConsultarLancamento";
            this.mnConsultarLancamento.Size = new System.Drawing.Size(187, 22);
            this.mnConsultarLancamento.Text = "Consultar lançamento";
            this.mnConsultarLancamento.Click += new System.EventHandler(this.mnConsultarLancamento_Click);
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelLayout
            // 
            this.panelLayout.AutoSize = true;
            this.panelLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayout.ColumnCount = 1;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.Controls.Add(this.panelFiltros, 0, 0);
            this.panelLayout.Controls.Add(this.grid, 0, 1);
            this.panelLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayout.Location = new System.Drawing.Point(0, 50);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 2;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(1451, 453);
            this.panelLayout.TabIndex = 2;
            // 
            // panelFiltros
            // 
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.ColumnCount = 6;
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFiltros.Controls.Add(this.cbAnoAgricola, 3, 0);
            this.panelFiltros.Controls.Add(this.lbCompetencia, 2, 0);
            this.panelFiltros.Controls.Add(this.lbFrequencia, 0, 0);
            this.panelFiltros.Controls.Add(this.cbFrequencia, 1, 0);
            this.panelFiltros.Controls.Add(this.panelMesDeReferencia, 4, 0);
            this.panelFiltros.Controls.Add(this.panelBotoes, 5, 0);
            this.panelFiltros.Location = new System.Drawing.Point(3, 12);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(3, 12, 12, 12);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.RowCount = 1;
            this.panelFiltros.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFiltros.Size = new System.Drawing.Size(663, 29);
            this.panelFiltros.TabIndex = 37;
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(253, 3);
            this.cbAnoAgricola.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(91, 21);
            this.cbAnoAgricola.TabIndex = 41;
            this.cbAnoAgricola.ValueMember = "Id";
            this.cbAnoAgricola.SelectedIndexChanged += new System.EventHandler(this.cbAnoAgricola_SelectedIndexChanged);
            // 
            // lbCompetencia
            // 
            this.lbCompetencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCompetencia.AutoSize = true;
            this.lbCompetencia.Location = new System.Drawing.Point(176, 8);
            this.lbCompetencia.Margin = new System.Windows.Forms.Padding(15, 3, 1, 3);
            this.lbCompetencia.MinimumSize = new System.Drawing.Size(75, 0);
            this.lbCompetencia.Name = "lbCompetencia";
            this.lbCompetencia.Size = new System.Drawing.Size(75, 13);
            this.lbCompetencia.TabIndex = 38;
            this.lbCompetencia.Text = "Competência:";
            // 
            // lbFrequencia
            // 
            this.lbFrequencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFrequencia.AutoSize = true;
            this.lbFrequencia.Location = new System.Drawing.Point(1, 8);
            this.lbFrequencia.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lbFrequencia.Name = "lbFrequencia";
            this.lbFrequencia.Size = new System.Drawing.Size(64, 13);
            this.lbFrequencia.TabIndex = 1;
            this.lbFrequencia.Text = "Frequência:";
            // 
            // cbFrequencia
            // 
            this.cbFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencia.FormattingEnabled = true;
            this.cbFrequencia.Location = new System.Drawing.Point(67, 3);
            this.cbFrequencia.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cbFrequencia.Name = "cbFrequencia";
            this.cbFrequencia.Size = new System.Drawing.Size(91, 21);
            this.cbFrequencia.TabIndex = 40;
            this.cbFrequencia.SelectedIndexChanged += new System.EventHandler(this.cbFrequencia_SelectedIndexChanged);
            // 
            // panelMesDeReferencia
            // 
            this.panelMesDeReferencia.Controls.Add(this.tbAnoDeReferencia);
            this.panelMesDeReferencia.Controls.Add(this.label2);
            this.panelMesDeReferencia.Controls.Add(this.tbMesDeReferencia);
            this.panelMesDeReferencia.Location = new System.Drawing.Point(347, 0);
            this.panelMesDeReferencia.Margin = new System.Windows.Forms.Padding(0);
            this.panelMesDeReferencia.Name = "panelMesDeReferencia";
            this.panelMesDeReferencia.Size = new System.Drawing.Size(142, 27);
            this.panelMesDeReferencia.TabIndex = 38;
            // 
            // tbAnoDeReferencia
            // 
            this.tbAnoDeReferencia.AllowedDecimalPlaces = 0;
            this.tbAnoDeReferencia.AllowGroupSeparator = false;
            this.tbAnoDeReferencia.AllowNegative = false;
            this.tbAnoDeReferencia.AllowSpace = false;
            this.tbAnoDeReferencia.CustomFormat = null;
            this.tbAnoDeReferencia.Location = new System.Drawing.Point(60, 3);
            this.tbAnoDeReferencia.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tbAnoDeReferencia.Name = "tbAnoDeReferencia";
            this.tbAnoDeReferencia.Size = new System.Drawing.Size(79, 21);
            this.tbAnoDeReferencia.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = " / ";
            // 
            // tbMesDeReferencia
            // 
            this.tbMesDeReferencia.AllowedDecimalPlaces = 0;
            this.tbMesDeReferencia.AllowGroupSeparator = false;
            this.tbMesDeReferencia.AllowNegative = false;
            this.tbMesDeReferencia.AllowSpace = false;
            this.tbMesDeReferencia.CustomFormat = null;
            this.tbMesDeReferencia.Location = new System.Drawing.Point(3, 3);
            this.tbMesDeReferencia.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbMesDeReferencia.Name = "tbMesDeReferencia";
            this.tbMesDeReferencia.Size = new System.Drawing.Size(34, 21);
            this.tbMesDeReferencia.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btAplicarFiltros);
            this.panelBotoes.Controls.Add(this.btCancelarFiltros);
            this.panelBotoes.Location = new System.Drawing.Point(489, 0);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(174, 29);
            this.panelBotoes.TabIndex = 38;
            // 
            // btAplicarFiltros
            // 
            this.btAplicarFiltros.Location = new System.Drawing.Point(15, 3);
            this.btAplicarFiltros.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.btAplicarFiltros.Name = "btAplicarFiltros";
            this.btAplicarFiltros.Size = new System.Drawing.Size(75, 23);
            this.btAplicarFiltros.TabIndex = 42;
            this.btAplicarFiltros.Text = "Ok";
            this.btAplicarFiltros.UseVisualStyleBackColor = true;
            this.btAplicarFiltros.Click += new System.EventHandler(this.btAplicarFiltros_Click);
            // 
            // btCancelarFiltros
            // 
            this.btCancelarFiltros.Location = new System.Drawing.Point(96, 3);
            this.btCancelarFiltros.Name = "btCancelarFiltros";
            this.btCancelarFiltros.Size = new System.Drawing.Size(75, 23);
            this.btCancelarFiltros.TabIndex = 43;
            this.btCancelarFiltros.Text = "Cancelar";
            this.btCancelarFiltros.UseVisualStyleBackColor = true;
            this.btCancelarFiltros.Click += new System.EventHandler(this.btCancelarFiltros_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(1179, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Localizar:";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1235, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(215, 21);
            this.tbLocalizar.TabIndex = 35;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // DepreciacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1451, 503);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.panelLayout);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DepreciacoesView";
            this.Text = "169 - Depreciações";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detalheBindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelMesDeReferencia.ResumeLayout(false);
            this.panelMesDeReferencia.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btContabilizarDepreciacoes;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource detalheBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private System.Windows.Forms.Label lbFrequencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLocalizar;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel panelFiltros;
        private System.Windows.Forms.Label lbCompetencia;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem miAlterarCadastroDoBem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem miConsultarLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem miRelatorio;
        private System.Windows.Forms.ToolStripMenuItem miFiltrar;
        private System.Windows.Forms.ToolStripMenuItem miAtualizar;
        private System.Windows.Forms.ToolStripMenuItem miSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem miVisualizarImpressao;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirFrequenciaDeDepreciacao;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirTaxaDeValorResidual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btAlterarCadastroDoBem;
        private System.Windows.Forms.ToolStripMenuItem miContabilizarDepreciacoes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirVidaUtil;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirContaDebitoDepreciacao;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirCentroDeCustosDepreciacao;
        private System.Windows.Forms.ToolStripMenuItem miConsultarLancamentoContabil;
        private System.Windows.Forms.ComboBox cbFrequencia;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Button btAplicarFiltros;
        private System.Windows.Forms.Button btCancelarFiltros;
        private System.Windows.Forms.Panel panelMesDeReferencia;
        private NumericTextBox tbAnoDeReferencia;
        private System.Windows.Forms.Label label2;
        private NumericTextBox tbMesDeReferencia;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btExcluirContabilizacoes;
        private System.Windows.Forms.ToolStripMenuItem miExcluirContabilizacoes;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLancamento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem miAtribuirContaCreditoDepreciacao;
        private System.Windows.Forms.DataGridViewImageColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDeFrota;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaContaContabilImobilizado;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaContaCreditoDepreciacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaContaContabilDepreciacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDoCentroDeCustoDepreciacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDeAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDeAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn VidaUtil;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idade;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxaDeValorResidual;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorResidual;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDaDepreciacaoDoPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorContabilizadoNoPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorContabilizadoAcumulado;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoContabil;
    }
}
