/*
 * Loads depreciation rows for a fixed-asset screen and lets the user act on them. A filter selects
 * either an annual period (an agricultural year) or a monthly one (a month and year);
 * carregaDepreciacoes posts it to a REST endpoint and wraps each returned row in ItemVM. ItemVM
 * works out age, residual value, the period's depreciation and a status on every read, using the
 * owning view model's current filter. A SumarioVM totals row is appended as the last entry of
 * Itens, so row actions leave out that final index. Filter edits change Filtro at once but take
 * effect only through AplicaFiltros, which saves them as a user preference and reloads;
 * CancelaFiltros restores the last applied snapshot.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using MelreVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Services = WebserviceClients.Services;
using static Constants.Constants;
using static Domain.normalizer.DepreciacoesNormalizer;
using static WebserviceClients.Rest.RestClient;

namespace MelreVo.ViewModels
{
    /// <summary>
    /// Shared state: Filtro holds the live filter and cloneDoFiltro the last applied one. Itens,
    /// once loaded, holds the filtered detail rows followed by one SumarioVM. The row actions check
    /// permission and the selection, call a service or dialog, update the row DTOs in place and
    /// call Itens.ResetBindings instead of reloading.
    /// </summary>
    public class DepreciacoesViewModel : GRBase.viewModel.VmBase
    {
        /// <summary>
        /// Set once in the constructor. It receives every UI interaction: cursors, messages,
        /// confirmations and edit dialogs.
        /// </summary>
        private readonly IDepreciacoesView view;
        /// <summary>
        /// FiltraDepreciacoes writes this field directly so the text is cleared without running a
        /// new search.
        /// </summary>
        private string textoBusca;
        /// <summary>
        /// Cached agricultural year for Filtro.IdAnoAgricola, filled lazily by AnoAgricola. It is
        /// set back to null whenever the year id changes or the filters are cancelled, so the next
        /// read looks it up again.
        /// </summary>
        private AnoAgricolaDTO anoAgricola;
        /// <summary>
        /// Built lazily by Filtro. The filter property setters change this object directly, before
        /// the edits are applied.
        /// </summary>
        private FiltroDepreciacoesDTO filtro;
        /// <summary>
        /// Snapshot of the last applied filter. It is taken on first load of Filtro and again in
        /// AplicaFiltros, and CancelaFiltros copies it back into filtro.
        /// </summary>
        private FiltroDepreciacoesDTO cloneDoFiltro;
        /// <summary>
        /// True while there are filter edits that have not been applied. Posting, deleting and
        /// viewing accounting entries are refused while it is set.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// Wraps one DepreciacaoDTO. Every derived value is recomputed on each read from Item and
        /// from viewModel.Filtro, so a filter change affects existing rows before any reload.
        /// </summary>
        public class ItemVM : GRBase.viewModel.VmBase
        {
            private readonly AnoAgricolaDTO anoAgricola;
            private readonly DepreciacoesViewModel viewModel;

            public DepreciacaoDTO Item { get; }

            /// <summary>
            /// Reads the system parameter from the cache on every access; nothing is stored in the
            /// row.
            /// </summary>
            public bool IsVerticalAgricola { get => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Agrícola"; }

            public virtual int? IdItem => Item.IdItem;

            public virtual string Codigo => Item.Codigo;

            public virtual string CodigoDeFrota => Item.CodigoDeFrota;

            public virtual string Descricao => Item.Descricao;

            public virtual string NomeDaCategoria => Item.NomeDaCategoria;

            public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;

            public virtual string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;

            /// <summary>
            /// Has no null check, unlike the other account descriptions, so it always yields text
            /// even when the account fields are empty.
            /// </summary>
            public virtual string DescricaoDaContaContabilImobilizado => $"{Item.ClassificacaoDaContaContabilImobilizado} - {Item.NomeDaContaContabilImobilizado} ({Item.CodigoReduzidoDaContaContabilImobilizado})";

            /// <summary>
            /// Null when no credit account is assigned, which leaves the cell empty.
            /// </summary>
            public virtual string DescricaoDaContaCreditoDepreciacao => Item.IdContaCreditoDepreciacao != null ? $"{Item.ClassificacaoDaContaCreditoDepreciacao} - {Item.NomeDaContaCreditoDepreciacao} ({Item.CodigoReduzidoDaContaCreditoDepreciacao})" : null;

            public virtual string DescricaoDaContaContabilDepreciacao => Item.IdContaContabilDepreciacao != null ? $"{Item.ClassificacaoDaContaContabilDepreciacao} - {Item.NomeDaContaContabilDepreciacao} ({Item.CodigoReduzidoDaContaContabilDepreciacao})" : null;

            /// <summary>
            /// The cost center is shown by its id, not a reduced code, followed by its name.
            /// </summary>
            public virtual string DescricaoDoCentroDeCustoDepreciacao => Item.IdCentroDeCustoDepreciacao != null ? $"{Item.IdCentroDeCustoDepreciacao} - {Item.NomeDoCentroDeCustoDepreciacao}" : null;

            public virtual DateTime? DataDeAquisicao => Item.DataDeAquisicao;

            /// <summary>
            /// A reform date, when present, replaces the acquisition date as the start of the age
            /// count.
            /// </summary>
            public virtual DateTime? DataDeAquisicaoOuReforma => Item.DataDaReforma ?? DataDeAquisicao;

            public virtual decimal ValorDeAquisicao => Item.ValorDeAquisicao;

            public virtual int? VidaUtil => Item.VidaUtil;

            /// <summary>
            /// Age in months or in years, counted from the month after acquisition or reform
            /// through the end of the reference period. Example: acquired 2023-03-15, monthly,
            /// reference January 2024. The start is 2023-04-01 and the end is 2024-01-31, and the
            /// loop counts April through January, giving 10.
            /// </summary>
            public virtual int? Idade
            {
                get
                {
                    try
                    {
                        // Null only when there is neither an agricultural year nor a reference
                        // date on the row. Otherwise the end date is still taken from the filter.
                        if (anoAgricola == null && Item.DataDeReferencia == null)
                            return null;

                        // The first day of the following month, so the acquisition month itself is
                        // never counted. A null date throws from .Value and the catch below turns
                        // that into a null age.
                        DateTime calculaDataInicial()
                        {
                            return new DateTime(DataDeAquisicaoOuReforma.Value.AddMonths(1).Year, DataDeAquisicaoOuReforma.Value.AddMonths(1).Month, 1);
                        }

                        // Non-annual filters end on the last day of the filter's month. Annual
                        // filters end on the agricultural year's end date, and a null year there
                        // throws, which the catch turns into a null age.
                        DateTime calculaDataFinal()
                        {
                            if (!viewModel.Filtro.IsFrequenciaAnual)
                                return viewModel.Filtro.MesDeReferencia.UltimoDiaDoMes(viewModel.Filtro.AnoDeReferencia);
                            return anoAgricola.DataFinal;
                        }

                        var dataFinal = calculaDataFinal();
                        var dataInicial = calculaDataInicial();

                        // Counts month steps while the date stays within dataFinal. The result is
                        // 0 when the start falls after the end, for example an asset acquired in
                        // the reference month.
                        int calculaIdadeEmMeses()
                        {
                            var data = dataInicial;
                            int contador = 0;
                            while (data <= dataFinal)
                            {
                                data = data.AddMonths(1);
                                contador++;
                            }
                            return contador;
                        }

                        // Counts year steps, so a partial year counts as a whole one. Start
                        // 2022-04-01 and end 2023-06-30 visit 2022-04-01 and 2023-04-01, giving 2.
                        int calculaIdadeEmAnos()
                        {
                            var data = dataInicial;
                            int contador = 0;
                            while (data <= dataFinal)
                            {
                                data = data.AddYears(1);
                                contador++;
                            }
                            return contador;
                        }

                        // Any frequency other than "Mensal" is measured in years.
                        // carregaDepreciacoes sets this field to the filter's frequency.
                        return Item.FrequenciaDeDepreciacao == "Mensal" ? calculaIdadeEmMeses() : calculaIdadeEmAnos();
                    }
                    catch
                    {
                        // Any failure in the date arithmetic yields a null age. Comparisons
                        // against a null Idade are then false.
                        return null;
                    }
                }
            }

            public virtual decimal TaxaDeValorResidual => Item.TaxaDeValorResidual;

            /// <summary>
            /// A percentage of the acquisition value, rounded to 2 decimals. For example, 10000 ×
            /// (10 / 100) = 1000.00. It is never null for a detail row.
            /// </summary>
            public virtual decimal? ValorResidual => Item.TaxaDeValorResidual == 0 ? 0 : Math.Round(Item.ValorDeAquisicao * (Item.TaxaDeValorResidual / 100), 2);

            public virtual decimal? ValorDaDepreciacaoDoPeriodo
            {
                get
                {
                    // Null when the useful life is missing or zero, or when the age exceeds it. A
                    // null age makes Idade > VidaUtil false, so the value is still computed in
                    // that case.
                    if (Item.VidaUtil == null || Item.VidaUtil == 0 || ValorResidual == null || Idade > Item.VidaUtil)
                        return null;
                    // Straight-line depreciation per unit of useful life. For example, 10000 −
                    // 1000 = 9000 spread over a VidaUtil of 60 gives 150.00 per period.
                    var valorASerDepreciado = Item.ValorDeAquisicao - ValorResidual;
                    var valorDoPeriodo = valorASerDepreciado / Item.VidaUtil;
                    return Math.Round(valorDoPeriodo.Value, 2);
                }
            }

            public virtual decimal? ValorContabilizadoNoPeriodo => Item.ValorContabilizadoNoPeriodo;

            public virtual decimal ValorContabilizadoAcumulado => Item.ValorContabilizadoAcumulado;

            /// <summary>
            /// The residual value is not subtracted; this is the acquisition value minus everything
            /// booked so far.
            /// </summary>
            public virtual decimal SaldoContabil => ValorDeAquisicao - ValorContabilizadoAcumulado;

            /// <summary>
            /// Any message other than the three fixed status texts is a list of problems and shows
            /// as Firebrick.
            /// </summary>
            public virtual Color Cor
            {
                get
                {
                    switch (MensagemDeValidacao)
                    {
                        case "Vida útil vencida":
                            return Color.Silver;
                        case "Contabilizado":
                            return Color.Black;
                        case "Contabilização pendente":
                            return Color.Blue;
                        default:
                            return Color.Firebrick;
                    }
                }
            }

            /// <summary>
            /// Checks run in priority order: expired life, then booked for the period, then a list
            /// of problems, and "Contabilização pendente" when none apply. Cor and Imagem match
            /// these exact strings, so a change to the wording must be made in all three places.
            /// Each problem line ends with a newline from AppendLine.
            /// </summary>
            public virtual string MensagemDeValidacao
            {
                get
                {
                    StringBuilder builder = new StringBuilder();
                    // Expired only when the age is strictly greater than the life; an age equal to
                    // the life still gets a period value.
                    if (Item.VidaUtil != null && Item.VidaUtil > 0 && Item.VidaUtil < Idade)
                        return "Vida útil vencida";
                    // Lifted comparisons are false when either side is null, so a row whose
                    // depreciation cannot be computed never counts as booked.
                    if (ValorDaDepreciacaoDoPeriodo > 0 && ValorContabilizadoNoPeriodo == ValorDaDepreciacaoDoPeriodo)
                        return "Contabilizado";
                    // A mismatch is recorded, but the checks below still run and may add more
                    // lines.
                    if (ValorDaDepreciacaoDoPeriodo > 0 && ValorContabilizadoNoPeriodo > 0 && ValorContabilizadoNoPeriodo != ValorDaDepreciacaoDoPeriodo)
                        builder.AppendLine("Valor contabilizado diferente do calculado!");
                    if (Item.FrequenciaDeDepreciacao == "Não se aplica")
                        builder.AppendLine("Frequência de depreciação não atribuída!");
                    if (Item.ValorDeAquisicao == 0)
                        builder.AppendLine("Valor de aquisição não informado!");
                    if (Item.VidaUtil == null || Item.VidaUtil == 0)
                        builder.AppendLine("Vida útil não informada!");
                    if (Item.IdContaCreditoDepreciacao == null)
                        builder.AppendLine("Conta para crédito da depreciação não informada!");
                    if (Item.IdContaContabilDepreciacao == null)
                        builder.AppendLine("Conta para débito da depreciação não informada!");
                    if (Item.IdCentroDeCustoDepreciacao == null)
                        builder.AppendLine("Centro de custos para débito da depreciação não informado!");
                    return builder.Length > 0 ? builder.ToString() : "Contabilização pendente";
                }
            }

            /// <summary>
            /// Uses the same status-to-case mapping as Cor, with an exclamation icon for problem
            /// lists.
            /// </summary>
            public virtual Image Imagem
            {
                get
                {
                    switch (MensagemDeValidacao)
                    {
                        case "Vida útil vencida":
                            return GRBase.Properties.Resources.outline_more_time_black_18dp;
                        case "Contabilizado":
                            return GRBase.Properties.Resources.outline_done_black_18dp;
                        case "Contabilização pendente":
                            return GRBase.Properties.Resources.outline_pending_black_18dp;
                        default:
                            return GRBase.Properties.Resources.exclamacao;
                    }
                }
            }

            /// <summary>
            /// SumarioVM's constructor chains here implicitly. It overrides every virtual member,
            /// so the null Item is not read through them.
            /// </summary>
            public ItemVM() { }

            public ItemVM(DepreciacaoDTO item, AnoAgricolaDTO anoAgricola, DepreciacoesViewModel viewModel)
            {
                Item = item;
                this.anoAgricola = anoAgricola;
                this.viewModel = viewModel;
            }

            /// <summary>
            /// Copies the edited asset's fields into the DTO. The account is looked up in the cache
            /// only when its id changed; a missing account gives a reduced code of 0 and null
            /// names. The other changed columns are refreshed by the caller's Itens.ResetBindings.
            /// </summary>
            public void Atualiza(ItemDeImobilizadoDTO bem)
            {
                var idContaAnterior = Item.IdContaContabilImobilizado;
                Item.Codigo = bem.Codigo;
                Item.CodigoDeFrota = bem.CodigoDeFrota;
                Item.Descricao = bem.Descricao;
                Item.IdCategoria = bem.IdCategoria;
                Item.NomeDaCategoria = bem.NomeDaCategoria;
                Item.IdEmpresa = bem.IdEmpresa;
                Item.NomeDaEmpresa = bem.NomeDaEmpresa;
                Item.IdUnidadeDeNegocio = bem.IdUnidadeDeNegocio;
                Item.NomeDaUnidadeDeNegocio = bem.NomeDaUnidadeDeNegocio;
                Item.IdContaContabilImobilizado = bem.IdContaContabil;
                Item.DataDeAquisicao = bem.DataDeAquisicao;
                Item.DataDaReforma = bem.DataDaReforma;
                Item.ValorDeAquisicao = bem.ValorDeAquisicao;
                Item.VidaUtil = bem.VidaUtil;
                if (idContaAnterior == bem.IdContaContabil)
                    return;
                var contaContabil = Cache.ContaContabilCache.ConsultaContaPorId(bem.IdContaContabil);
                Item.CodigoReduzidoDaContaContabilImobilizado = contaContabil?.CodigoReduzido ?? 0;
                Item.ClassificacaoDaContaContabilImobilizado = contaContabil?.Classificacao;
                Item.NomeDaContaContabilImobilizado = contaContabil?.Nome;
                notify(nameof(DescricaoDaContaContabilImobilizado));
            }

            /// <summary>
            /// A null account clears the id and names and sets the reduced code to 0.
            /// </summary>
            public void AtualizaContaDebitoDepreciacao(ContaContabilDTO contaContabil)
            {
                Item.IdContaContabilDepreciacao = contaContabil?.Id;
                Item.CodigoReduzidoDaContaContabilDepreciacao = contaContabil?.CodigoReduzido ?? 0;
                Item.ClassificacaoDaContaContabilDepreciacao = contaContabil?.Classificacao;
                Item.NomeDaContaContabilDepreciacao = contaContabil?.Nome;
                notify(nameof(DescricaoDaContaContabilDepreciacao));
            }

            /// <summary>
            /// Receives the id and caption of the item chosen in the cost-center dialog.
            /// </summary>
            public void AtualizaCentroDeCustoDepreciacao(int idCentroDeCusto, string nomeDoCentroDeCusto)
            {
                Item.IdCentroDeCustoDepreciacao = idCentroDeCusto;
                Item.NomeDoCentroDeCustoDepreciacao = nomeDoCentroDeCusto;
                notify(nameof(DescricaoDoCentroDeCustoDepreciacao));
            }

            public void AtualizaContaCreditoDepreciacao(ContaContabilDTO contaContabil)
            {
                Item.IdContaCreditoDepreciacao = contaContabil?.Id;
                Item.CodigoReduzidoDaContaCreditoDepreciacao = contaContabil?.CodigoReduzido ?? 0;
                Item.ClassificacaoDaContaCreditoDepreciacao = contaContabil?.Classificacao;
                Item.NomeDaContaCreditoDepreciacao = contaContabil?.Nome;
                notify(nameof(DescricaoDaContaCreditoDepreciacao));
            }
        }

        /// <summary>
        /// The totals row. detalhes is the live Itens list, and this row is its last element once
        /// appended, so the sums leave out the last entry to avoid summing the row into itself. For
        /// example, 3 rows plus the summary give Count 4 and Take(3). Totals are recomputed from
        /// the list's current contents on every read.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly IEnumerable<ItemVM> detalhes;

            /// <summary>
            /// Depends on this row being the last element of detalhes.
            /// </summary>
            private IEnumerable<ItemVM> baseDeCalculo => detalhes.Take(detalhes.Count() - 1);

            public override int? IdItem => default;

            public override string Codigo => default;

            public override string CodigoDeFrota => default;

            public override string Descricao => default;

            public override string NomeDaCategoria => default;

            public override string NomeDaEmpresa => default;

            public override string NomeDaUnidadeDeNegocio => default;

            public override string DescricaoDaContaContabilImobilizado => default;

            public override string DescricaoDaContaContabilDepreciacao => default;

            public override string DescricaoDoCentroDeCustoDepreciacao => default;

            public override string DescricaoDaContaCreditoDepreciacao => default;

            public override DateTime? DataDeAquisicao => default;

            public override DateTime? DataDeAquisicaoOuReforma => default;

            /// <summary>
            /// Sums the ValorDeAquisicao of every detail row.
            /// </summary>
            public override decimal ValorDeAquisicao => baseDeCalculo.Sum(i => i.ValorDeAquisicao);

            public override int? VidaUtil => default;

            public override int? Idade => default;

            public override decimal TaxaDeValorResidual => 0;

            /// <summary>
            /// Sum over decimal? skips nulls, so rows with no computable value add nothing.
            /// </summary>
            public override decimal? ValorResidual => baseDeCalculo.Sum(i => i.ValorResidual);

            public override decimal? ValorDaDepreciacaoDoPeriodo => baseDeCalculo.Sum(i => i.ValorDaDepreciacaoDoPeriodo);

            public override decimal? ValorContabilizadoNoPeriodo => baseDeCalculo.Sum(i => i.ValorContabilizadoNoPeriodo);

            public override decimal ValorContabilizadoAcumulado => baseDeCalculo.Sum(i => i.ValorContabilizadoAcumulado);

            /// <summary>
            /// Uses the same formula as the detail rows, applied to the summed values.
            /// </summary>
            public override decimal SaldoContabil => ValorDeAquisicao - ValorContabilizadoAcumulado;

            public override Color Cor => Color.Black;

            public override string MensagemDeValidacao => default;

            /// <summary>
            /// A transparent image, so the totals row shows no status icon.
            /// </summary>
            public override Image Imagem => Presentation.Infra.Images.TransparentBitmap.Bitmap;

            public SumarioVM(IEnumerable<ItemVM> detalhes)
            {
                this.detalhes = detalhes;
            }
        }

        /// <summary>
        /// Column auto-filter state. It keeps the loaded detail rows, without the summary, and
        /// produces FilteredData from the chosen options.
        /// </summary>
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();

        /// <summary>
        /// On first read the filter comes from the saved "FiltroDepreciacoes" preference. Without
        /// one it defaults to annual with the agricultural year that contains today, or a null year
        /// when none matches. The clone taken here is the baseline for CancelaFiltros until the
        /// first apply.
        /// </summary>
        public FiltroDepreciacoesDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;
                var strJson = Login.GetPreferencia("FiltroDepreciacoes");
                if (strJson == null)
                    filtro = new FiltroDepreciacoesDTO { Frequencia = "Anual", IdAnoAgricola = Cache.AnoAgricolaCache.Consulta(DateTime.Today)?.Id };
                else
                    filtro = JsonConvert.DeserializeObject<FiltroDepreciacoesDTO>(strJson);
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        public string Frequencia
        {
            get => Filtro.Frequencia;
            set
            {
                // Unchanged values return early, so no pending state is raised.
                if (string.Equals(Frequencia, value))
                    return;
                Filtro.Frequencia = value;
                // Marks the edit as pending and notifies the visibility properties that depend on
                // the frequency.
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsAnoAgricolaVisivel));
                notify(nameof(IsMesDeCompetenciaVisivel));
                notify(nameof(IsAnoAgricolaVisivel));
                notify(nameof(IsCompetenciaVisivel));
                notify(nameof(IsMesDeCompetenciaVisivel));
                notify(nameof(Frequencia));
            }
        }

        public int? IdAnoAgricola
        {
            get => Filtro.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;
                // A 0 from the selector is stored as null, meaning no year. Clearing anoAgricola
                // forces a fresh lookup.
                Filtro.IdAnoAgricola = value == 0 ? null : value;
                anoAgricola = null;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IdAnoAgricola));
            }
        }

        public int MesDeReferencia
        {
            get => Filtro.MesDeReferencia;
            set
            {
                if (MesDeReferencia == value)
                    return;
                Filtro.MesDeReferencia = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(MesDeReferencia));
            }
        }

        public int AnoDeReferencia
        {
            get => Filtro.AnoDeReferencia;
            set
            {
                if (AnoDeReferencia == value)
                    return;
                Filtro.AnoDeReferencia = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(AnoDeReferencia));
            }
        }

        /// <summary>
        /// The setter is private, so only this class shows or hides the apply and cancel buttons.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        /// <summary>
        /// The grid's data source. After a load it holds the filtered detail rows and then the
        /// SumarioVM.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Permission check run on each read. It gates posting, deleting and every Atribui action.
        /// </summary>
        public bool IsContabilizacaoHabilitada => Login.PodeAcessar(698);

        public bool AlteracaoDeCadastroDeBensHabilitada => Login.PodeAcessar(490);

        /// <summary>
        /// When the frequency is neither "Anual" nor "Mensal", all three visibility flags are
        /// false.
        /// </summary>
        public bool IsAnoAgricolaVisivel => Frequencia == "Anual";

        public bool IsMesDeCompetenciaVisivel => Frequencia == "Mensal";

        public bool IsCompetenciaVisivel => IsAnoAgricolaVisivel || IsMesDeCompetenciaVisivel;

        /// <summary>
        /// Setting a new value runs Itens.Search at once; an unchanged value does nothing.
        /// </summary>
        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (textoBusca == value)
                    return;
                textoBusca = value;
                notify(nameof(TextoBusca));
                Itens.Search(textoBusca);
            }
        }

        public List<string> Frequencias => FrequenciasDeDepreciacao.Frequencias;

        /// <summary>
        /// Newest first, ordered by the formatted year text.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolas.OrderByDescending(a => a.AnoFormatado).ToList();

        /// <summary>
        /// Looked up lazily from the cache; null when the filter has no year or the cache has no
        /// match.
        /// </summary>
        public AnoAgricolaDTO AnoAgricola
        {
            get
            {
                if (anoAgricola != null)
                    return anoAgricola;
                anoAgricola = Cache.AnoAgricolaCache.Consulta(Filtro.IdAnoAgricola);
                return anoAgricola;
            }
        }

        /// <summary>
        /// Loads immediately, so the view must already handle cursors and messages when this
        /// constructor runs.
        /// </summary>
        public DepreciacoesViewModel(IDepreciacoesView view)
        {
            this.view = view;
            AtualizaView();
        }

        /// <summary>
        /// Reload that shows errors as messages and restores the cursor in every case.
        /// </summary>
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // AtribuiCentroDeCustoDepreciacao lists CacheLocal.CentrosDeCustosAtivos, which is
                // reset here on each refresh.
                CacheLocal.CentrosDeCustosAtivos = null;
                carregaDepreciacoes();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Validates, snapshots, saves the filter as a preference, then reloads. A validation
        /// failure leaves the pending buttons visible and saves nothing.
        /// </summary>
        public void AplicaFiltros()
        {
            void valida()
            {
                var builder = new StringBuilder();
                if (Filtro.IsFrequenciaAnual)
                    if (!Filtro.IdAnoAgricola.HasValue)
                        builder.AppendLine("Competência não informada!");
                if (Filtro.IsFrequenciaMensal)
                    if (Filtro.MesDeReferencia <= 0 || Filtro.MesDeReferencia > 12)
                        builder.AppendLine("Mês de competência incorreto!");
                // For the current year Y, accepted years run from Y−99 to Y, so a future year is
                // rejected.
                if (Filtro.IsFrequenciaMensal)
                    if (Filtro.AnoDeReferencia <= DateTime.Today.Year - 100 || Filtro.AnoDeReferencia >= DateTime.Today.Year + 1)
                        builder.AppendLine("Ano de competência incorreto!");
                if (builder.Length > 0)
                    throw new Exception(builder.ToString());
            }
            try
            {
                valida();
                IsBotoesDoFiltroVisiveis = false;
                // The field is non-null here because valida has already read Filtro.
                cloneDoFiltro = filtro.Clona();
                // Saved before the reload, so a failed load still keeps the new filter.
                Login.SetPreferencia("FiltroDepreciacoes", JsonConvert.SerializeObject(Filtro));
                carregaDepreciacoes();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Copies the snapshot into the existing filter object instead of replacing it, then
        /// notifies each bound property.
        /// </summary>
        public void CancelaFiltros()
        {
            FiltroDepreciacoesDTO.Copia(cloneDoFiltro, Filtro);
            anoAgricola = null;
            notify(nameof(Frequencia));
            notify(nameof(IdAnoAgricola));
            notify(nameof(MesDeReferencia));
            notify(nameof(AnoDeReferencia));
            notify(nameof(IsAnoAgricolaVisivel));
            notify(nameof(IsMesDeCompetenciaVisivel));
            notify(nameof(IsCompetenciaVisivel));
            IsBotoesDoFiltroVisiveis = false;
        }

        /// <summary>
        /// Sorting by the status image column is ignored.
        /// </summary>
        public void OrdenaDepreciacoes(string nomeDaPropriedade)
        {
            try
            {
                if (nomeDaPropriedade == nameof(ItemVM.Imagem))
                    return;
                view.showWaitCursor();
                Itens.Sort(nomeDaPropriedade);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The user edits a clone of the column's options, which are copied back only when the
        /// dialog succeeds. The summary row is taken off, the filtered rows replace the list, and
        /// the same SumarioVM is appended again; it reads Itens live, so its totals follow the new
        /// rows.
        /// </summary>
        public void FiltraDepreciacoes(string nomeDaPropriedade)
        {
            try
            {
                var originalOptions = filterManager.GetOptions(nomeDaPropriedade);
                var cloneOfOptions = CloneObject<SelectableList>.Clone(originalOptions);
                var success = view.SelecionaOpcoesDeAutoFiltro(cloneOfOptions);
                if (!success)
                    return;
                CloneObject<SelectableList>.Clone(cloneOfOptions, ref originalOptions);
                // Captured before Replace, which removes the summary row from the list.
                var last = Itens.Last();
                filterManager.ApplyFilters();
                Itens.Replace(filterManager.FilteredData.ToList());
                Itens.AddItem(last);
                textoBusca = string.Empty; // Limpar o campo do texto de busca sem provocar a busca
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }

        /// <summary>
        /// Works on the first selected index only. -1 or the summary row's index returns without
        /// doing anything.
        /// </summary>
        public void AlteraCadastroDoBem(IEnumerable<int> indices)
        {
            try
            {
                if (!AlteracaoDeCadastroDeBensHabilitada)
                    return;
                ValidadorDeIndices.Valida(indices,Itens.LastIndex - 1, true);
                var indice = indices.First();
                if (indice == -1 || indice == Itens.Count - 1)
                    return;
                var itemVM = Itens[indice];
                view.showWaitCursor();
                // Reads the current asset record from the service; the row is updated only when
                // the edit dialog succeeds.
                var bem = WebserviceClients.Services.Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, itemVM.IdItem.Value);
                var success = view.EditaCadastroDoBem(bem);
                if (!success)
                    return;
                itemVM.Atualiza(bem);
                Itens.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Needs an applied filter and an annual or monthly frequency. The posting date is the
        /// agricultural year's end for annual filters, or the last day of the filter month
        /// otherwise. Rows with a null or zero period value are skipped. A row missing a debit
        /// account, cost center or depreciation business unit aborts the whole batch with a
        /// message.
        /// </summary>
        public void ContabilizaDepreciacoes(IEnumerable<int> indices)
        {
            try
            {
                if (IsBotoesDoFiltroVisiveis)
                {
                    view.showInfo("Para esta operação, aplique primeiramente os filtros pendentes clicando no botâo Ok ou no botão Cancelar!");
                    return;
                }
                if (!IsContabilizacaoHabilitada)
                    return;
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                // Checked after the selection is validated, so an invalid selection is handled
                // first.
                if (!Filtro.IsFrequenciaAnual && !Filtro.IsFrequenciaMensal)
                    throw new Exception("Operação disponível apenas para depreciações mensais ou anuais!");
                var lancamentoContabil = new ContabilizacaoDeDepreciacoesDTO
                {
                    FrequenciaDeDepreciacao = Filtro.Frequencia,
                    MesDeReferencia = Filtro.MesDeReferencia,
                    AnoDeReferencia = Filtro.AnoDeReferencia,
                    DataDoLancamento = Filtro.IsFrequenciaAnual ? AnoAgricola.DataFinal : Filtro.MesDeReferencia.UltimoDiaDoMes(Filtro.AnoDeReferencia),
                    IdAnoAgricola = Filtro.IdAnoAgricola
                };
                lancamentoContabil.Itens = new List<ContabilizacaoDeDepreciacoesDTO.Item>();
                foreach (var itemVM in itensVMs)
                {
                    // This also skips rows with expired life, whose period value is null.
                    if (itemVM.ValorDaDepreciacaoDoPeriodo == null || itemVM.ValorDaDepreciacaoDoPeriodo == 0)
                        continue;
                    if (itemVM.Item.IdContaContabilDepreciacao == null)
                        throw new Exception($"Conta contábil para débito da depreciação não informada!");
                    if (itemVM.Item.IdCentroDeCustoDepreciacao == null)
                        throw new Exception($"Centro de custos para débito da depreciação não informado!");
                    if(itemVM.Item.IdUnidadeDeNegocioDaDepreciacao == null)
                        throw new Exception($"Unidade de negócios para débito da depreciação não informado!");
                    var itemContabilizacaoDTO = new ContabilizacaoDeDepreciacoesDTO.Item
                    {
                        CodigoDeFrota = itemVM.CodigoDeFrota,
                        Descricao = itemVM.Descricao,
                        IdCentroDeCustoDepreciacao = itemVM.Item.IdCentroDeCustoDepreciacao.Value,
                        IdContaContabilDepreciacao = itemVM.Item.IdContaContabilDepreciacao.Value,
                        IdContaContabilImobilizado = itemVM.Item.IdContaContabilImobilizado,
                        IdEmpresa = itemVM.Item.IdEmpresa,
                        IdItem = itemVM.Item.IdItem,
                        IdUnidadeDeNegocioDaDepreciacao = itemVM.Item.IdUnidadeDeNegocioDaDepreciacao.Value,
                        ValorDaDepreciacao = itemVM.ValorDaDepreciacaoDoPeriodo.Value
                    };
                    lancamentoContabil.Itens.Add(itemContabilizacaoDTO);
                }
                // Rows are reloaded only when the entry dialog returns true.
                var success = view.EditaLancamento(lancamentoContabil);
                if (!success)
                    return;
                carregaDepreciacoes();
            }
            catch(ArgumentOutOfRangeException)
            {
                // ArgumentOutOfRangeException, which can come from the index validation, ends the
                // action without a message.
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Deletes the entries for the selected rows after confirmation, then reloads from the
        /// server.
        /// </summary>
        public void ExcluiContabilizacoesDeDepreciacoes(IEnumerable<int> indices)
        {
            try
            {
                if (IsBotoesDoFiltroVisiveis)
                {
                    view.showInfo("Para esta operação, aplique primeiramente os filtros pendentes clicando no botâo Ok ou no botão Cancelar!");
                    return;
                }
                if (!IsContabilizacaoHabilitada)
                    return;
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                var confirma = view.Confirma("Confirma a exclusão dos lançamentos contábeis de depreciação dos itens selecionados?");
                if (!confirma)
                    return;
                view.showWaitCursor();
                var ids = itensVMs.Select(d => d.IdItem.Value).ToArray();
                // Annual filters send the year id and a null date; monthly filters send the
                // reference date and a null year.
                int? idAnoAgricola = Filtro.IsFrequenciaAnual ? Filtro.IdAnoAgricola : default(int?);
                DateTime? dataDeReferencia = Filtro.IsFrequenciaMensal ? Filtro.DataDeReferencia : null;
                Services.Imobilizado.ExcluiContabilizacaoDeDepreciacoes(Login.SessionId, idAnoAgricola, dataDeReferencia, ids);
                carregaDepreciacoes();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Needs no permission. The summary row and -1 are ignored.
        /// </summary>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices,Itens.LastIndex - 1, true);
                var indice = indices.First();
                if (indice == -1 || indice == Itens.Count - 1)
                    return;
                var itemVM = Itens[indice];
                var nomeDoItem = $"{itemVM.Descricao} ({itemVM.IdItem})";
                view.ApresentaHistoricoDeTransacoes("DEPRECIAÇÕES", itemVM.IdItem.Value, nomeDoItem);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Opens the accounting entry for the first selected row in the applied period.
        /// </summary>
        public void ConsultaLancamentoContabil(IEnumerable<int> indices)
        {
            try
            {
                if (IsBotoesDoFiltroVisiveis)
                {
                    view.showInfo("Para esta operação, aplique primeiramente os filtros pendentes clicando no botâo Ok ou no botão Cancelar!");
                    return;
                }
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, true);
                var indice = indices.First();
                if (indice == -1 || indice == Itens.Count - 1)
                    return;
                var itemVM = Itens[indice];
                int? idAnoAgricola = Filtro.IsFrequenciaAnual ? Filtro.IdAnoAgricola : default(int?);
                // Monthly filters use the first day of the month here. A month outside 1–12 makes
                // new DateTime throw ArgumentOutOfRangeException, which the catch below swallows
                // silently.
                DateTime? dataDeReferencia = Filtro.IsFrequenciaMensal ? new DateTime(Filtro.AnoDeReferencia, Filtro.MesDeReferencia, 1) : default(DateTime?);
                var lancamentoDeContabilidade = WebserviceClients.Services.ContabilidadeGerencial.ConsultaLancamentoContabilDeDepreciacao(Login.SessionId, itemVM.IdItem.Value, idAnoAgricola, dataDeReferencia);
                // A null reply from the service is turned into a "not found" message.
                if (lancamentoDeContabilidade == null)
                    throw new Exception("Lançamento contábil não encontrado!");
                view.ApresentaLancamentoContabil(lancamentoDeContabilidade);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// An empty selection shows a hint. A selection containing -1 or the summary index returns
        /// silently. The choice is saved on the server and then written into each row's DTO. The
        /// next load replaces it with the filter's frequency.
        /// </summary>
        public void AtribuiFrequenciaDeDepreciacao(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                if (!indices.Any())
                {
                    view.showInfo("Selecione um ou mais itens da lista!");
                    return;
                }
                if (indices.Contains(-1) || indices.Contains(Itens.Count - 1))
                    return;
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                var selectableList = new ExtendedSelectableList();
                foreach (var nome in FrequenciasDeDepreciacao.Frequencias)
                    selectableList.Add(new SelectableItem(false, 0, nome));
                var itemEscolhido = view.SelecionaItem("Selecione uma frequência", selectableList);
                if (itemEscolhido == null)
                    return;
                view.showWaitCursor();
                var ids = itensVMs.Select(d => d.IdItem.Value).ToArray();
                Services.Imobilizado.SalvaFrequenciaDeDepreciacao(Login.SessionId, ids, itemEscolhido.Caption);
                foreach (var itemVM in itensVMs)
                    itemVM.Item.FrequenciaDeDepreciacao = itemEscolhido.Caption;
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtribuiVidaUtil(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                if (!indices.Any())
                {
                    view.showInfo("Selecione um ou mais itens da lista!");
                    return;
                }
                if (indices.Contains(-1) || indices.Contains(Itens.Count - 1))
                    return;
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                // Pre-fills the dialog only when all selected rows share one useful life;
                // otherwise it passes null.
                List<int?> vidasUteis = itensVMs.Select(d => d.VidaUtil).Distinct().ToList();
                int? vidaUtilAFiltrar = vidasUteis.Count == 1 ? vidasUteis.First() : default(int?);
                var vidaUtil = view.EditaVidaUtil(vidaUtilAFiltrar,Frequencia);
                if (vidaUtil == null)
                    return;
                view.showWaitCursor();
                var ids = itensVMs.Select(d => d.IdItem.Value).ToArray();
                Services.Imobilizado.SalvaVidaUtil(Login.SessionId, ids, vidaUtil);
                foreach (var itemVM in itensVMs)
                    itemVM.Item.VidaUtil = vidaUtil;
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtribuiTaxaDeValorResidual(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                if (!indices.Any())
                {
                    view.showInfo("Selecione um ou mais itens da lista!");
                    return;
                }
                if (indices.Contains(-1) || indices.Contains(Itens.Count - 1))
                    return;
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                var taxas = itensVMs.Select(d => d.TaxaDeValorResidual).Distinct().ToList();
                // Pre-fills the dialog with the rate shared by all selected rows, or 0 when the
                // rates differ.
                var taxaAFiltrar = taxas.Count == 1 ? taxas.First() : 0;
                var taxa = view.EditaTaxaDeValorResidual(taxaAFiltrar);
                if (taxa == null)
                    return;
                var input = new AlteracaoDeTaxaDeValorResidualDTO
                {
                    Taxa = taxa.Value,
                    IdsItens = itensVMs.Select(d => d.Item.IdItem).ToList()
                };
                view.showWaitCursor();
                // Saved through the generic REST Post. Local rows change only after the call
                // returns without throwing.
                Post("ImobilizadoAPI/ItensDoImobilizado/SalvaTaxaDeValorResidual", input);
                foreach (var itemVM in itensVMs)
                    itemVM.Item.TaxaDeValorResidual = taxa.Value;
                Itens.ResetBindings();
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtribuiContaDebitoDepreciacao(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                if (!indices.Any())
                {
                    view.showInfo("Selecione um ou mais itens da lista!");
                    return;
                }
                if (indices.Contains(-1) || indices.Contains(Itens.Count - 1))
                    return;
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                // Saves the chosen account through REST, then updates each row's DTO and its
                // description.
                var contaEscolhida = view.SelecionaContaContabil(false);
                if (contaEscolhida == null)
                    return;
                var input = new AlteracaoDeContaContabilDeImobilizadoDTO
                {
                    IdConta = contaEscolhida.Id,
                    IdsItens = itensVMs.Select(d => d.Item.IdItem).ToList()
                };
                view.showWaitCursor();
                Post("ImobilizadoAPI/ItensDoImobilizado/SalvaContaDebitoDepreciacao", input);
                foreach (var itemVM in itensVMs)
                    itemVM.AtualizaContaDebitoDepreciacao(contaEscolhida);
                Itens.ResetBindings();
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtribuiCentroDeCustoDepreciacao(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                if (!indices.Any())
                {
                    view.showInfo("Selecione um ou mais itens da lista!");
                    return;
                }
                if (indices.Contains(-1) || indices.Contains(Itens.Count - 1))
                    return;
                // Shows the active cost centers for choice, saves the choice through the service,
                // then updates each row's DTO.
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                var selectableList = new ExtendedSelectableList();
                foreach (var centro in CacheLocal.CentrosDeCustosAtivos)
                    selectableList.Add(new SelectableItem(false, centro.Id, centro.Nome));
                var itemEscolhido = view.SelecionaItem("Selecione o centro de custos", selectableList);
                if (itemEscolhido == null)
                    return;
                view.showWaitCursor();
                var ids = itensVMs.Select(d => d.IdItem.Value).ToArray();
                Services.Imobilizado.SalvaCentroDeCustoDepreciacao(Login.SessionId, ids, itemEscolhido.Id);
                foreach (var itemVM in itensVMs)
                    itemVM.AtualizaCentroDeCustoDepreciacao(itemEscolhido.Id, itemEscolhido.Caption);
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AtribuiContaCreditoDepreciacao(IEnumerable<int> indices)
        {
            try
            {
                if (!IsContabilizacaoHabilitada)
                    return;
                // Checks the selection with ValidadorDeIndices, unlike the other Atribui actions.
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var itensVMs = indices.Select(i => Itens[i]).ToList();
                var contaEscolhida = view.SelecionaContaContabil(false);
                if (contaEscolhida == null)
                    return;
                // The credit account's classification must start with "1."; "1.2.3" passes and
                // "3.1" is rejected.
                if (!contaEscolhida.Classificacao.StartsWith("1."))
                    throw new Exception("A conta escolhida não pertence ao ativo!");
                var input = new AlteracaoDeContaContabilDeImobilizadoDTO
                {
                    IdConta = contaEscolhida.Id,
                    IdsItens = itensVMs.Select(d => d.Item.IdItem).ToList()
                };
                view.showWaitCursor();
                Post("ImobilizadoAPI/ItensDoImobilizado/SalvaContaCreditoDepreciacao", input);
                foreach (var itemVM in itensVMs)
                    itemVM.AtualizaContaCreditoDepreciacao(contaEscolhida);
                Itens.ResetBindings();
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Loads from the server using the current filter. Each row is wrapped in an ItemVM and the
        /// column filters are applied. The summary row is appended to the filtered list, so its
        /// totals cover only the visible rows, and any search text is run again.
        /// </summary>
        private void carregaDepreciacoes()
        {
            try
            {
                view.showWaitCursor();
                Itens.ClearAll();
                // List events stay off while the rows are built, and ResetBindings below refreshes
                // the grid once.
                Itens.RaiseListChangedEvents = false;
                var depreciacoes = Post<DepreciacoesDTO>("ImobilizadoAPI/Depreciacoes/ListaDepreciacoes", Filtro);
                depreciacoes.Denormalize();
                foreach (var depreciacao in depreciacoes.Itens)
                {
                    // Rows take the filter's frequency, so Idade and the status are measured in
                    // the filter's unit.
                    depreciacao.FrequenciaDeDepreciacao = Frequencia;
                    var itemVM = new ItemVM(depreciacao, AnoAgricola, this);
                    Itens.AddItem(itemVM);
                }
                // filterManager receives only the detail rows, before the summary row is added.
                filterManager.ReplaceOriginalData(Itens.ToList());
                filterManager.ApplyFilters();
                Itens.Replace(filterManager.FilteredData.ToList());
                // The summary is given the live Itens list, not a copy.
                Itens.AddItem(new SumarioVM(Itens));
                if (!string.IsNullOrEmpty(textoBusca))
                    Itens.Search(textoBusca);
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception ex)
            {
                // The list was cleared with its events on; they come back on for later changes.
                Itens.RaiseListChangedEvents = true;
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
