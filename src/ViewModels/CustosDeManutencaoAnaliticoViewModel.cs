/*
 * Loads analytic maintenance costs from a REST endpoint using a filter, wraps each returned item
 * in an ItemVM, and appends a SumarioVM totals row that recomputes over the same list on every
 * read. The filter is built lazily from a JSON user preference, or from a default of the last
 * month, and a snapshot of it is kept so pending edits can be cancelled. Filter toggles and
 * selection dialogs only edit that filter and show the apply/cancel buttons. Data is fetched again
 * only by the constructor, Atualiza or AplicaFiltro, each calling recuperaCustos before
 * carregaCustos because the latter reads the fetched report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using Infra.Type;
using Infra.GimBusiness;
using MelreVo.Interfaces;
using MelreVo.Reports;
using Domain.entity;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.classes;
using GRBase.viewModel;
using MelreVo.Builders;
using Facilities.Reports;
using Facilities.Caches;
using WebserviceClients.Rest;
using Newtonsoft.Json;

namespace MelreVo.ViewModels
{
  public class CustosDeManutencaoAnaliticoViewModel : VmBase
  {
    #region ItemVM
    /// <summary>
    /// Read-only projection of one DTO item for the grid; every property is virtual so the totals
    /// row can replace them. The parameterless constructor leaves Item null, so any property not
    /// overridden would throw when read.
    /// </summary>
    public class ItemVM : VmBase
    {
      public CustosDeManutencaoAnaliticoDTO.Item Item { get; }

      public virtual string DescricaoDoBem => Item.DescricaoDoBem;
      public virtual string CodigoDeFrotaDoBem => Item.CodigoDeFrotaDoBem;
      /// <summary>
      /// Null description gives null even when a fleet code exists; an empty code drops the
      /// parentheses, so "Trator" with "T-01" gives "Trator (T-01)" and with "" gives "Trator".
      /// </summary>
      public virtual string DescricaoECodigoDoBem => DescricaoDoBem==null
                                                     ? null
                                                     : string.IsNullOrEmpty(CodigoDeFrotaDoBem)
                                                       ? DescricaoDoBem
                                                       : $"{DescricaoDoBem} ({CodigoDeFrotaDoBem})";
      public virtual string CategoriaDoBem => Item.CategoriaDoBem;
      public virtual string NomeDoAnoAgricola => Item.NomeDoAnoAgricola;
      public virtual string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;
      public virtual string NomeDaFazenda => Item.NomeDaFazenda;
      public virtual DateTime? Data => Item.Data;
      /// <summary>
      /// With a number, type and number are joined by a space, e.g. "NF" and "123" give "NF 123"; a
      /// null type concatenates as empty, giving " 123".
      /// </summary>
      public virtual string Documento => Item.NumeroDoDocumento != null
                                         ? Item.TipoDeDocumento + " " + Item.NumeroDoDocumento
                                         : Item.TipoDeDocumento;
      public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;
      public virtual string TipoDeManutencao => Item.TipoDeManutencao;
      public virtual string Especialidade => Item.Especialidade;
      public virtual decimal? LeituraHorimetro => Item.LeituraHorimetro;
      public virtual string DiscriminacaoDaDespesa => Item.DiscriminacaoDaDespesa;
      public virtual decimal? Quantidade => Item.Quantidade;
      public virtual string Unidade => Item.Unidade;
      /// <summary>
      /// Derived instead of read from the DTO: null when quantity or total is missing or zero,
      /// otherwise total divided by quantity, rounded to two places with Math.Round's default
      /// to-even rule, e.g. 100 / 3 gives 33.33.
      /// </summary>
      public virtual decimal? ValorUnitario
      {
        get
        {
          if(Quantidade == null || Quantidade == 0)
            return null;

          if(ValorTotal == null || ValorTotal == 0)
            return null;

          return Math.Round(ValorTotal.Value / Quantidade.Value, 2);
        }
      }
      public virtual decimal? ValorTotal => Item.ValorTotal;

      public ItemVM(CustosDeManutencaoAnaliticoDTO.Item item)
      {
        this.Item = item;
      }
      public ItemVM()
      {
      }
    }
    /// <summary>
    /// Totals row appended after the data rows; it holds no DTO and every value is recomputed from
    /// the other rows on each read, so it reflects the list as it is at that moment.
    /// </summary>
    public class SumarioVM : ItemVM
    {
      /// <summary>
      /// Shared with the screen list, not copied; sorting or searching keeps this row last, after
      /// the others.
      /// </summary>
      private readonly ExtendedBindingList<ItemVM> itens;
      /// <summary>
      /// Assumes the summary itself is the last element and excludes it; with five rows plus the
      /// summary, the first five are used.
      /// </summary>
      private List<ItemVM> baseDeCalculo => itens.Take(itens.Count - 1).ToList();

      public override string DescricaoDoBem => null;
      public override string CodigoDeFrotaDoBem => null;
      public override string DescricaoECodigoDoBem => null;
      public override string CategoriaDoBem => null;
      public override string NomeDoAnoAgricola => null;
      public override string NomeDaUnidadeDeNegocio => null;
      public override string NomeDaFazenda => null;
      public override DateTime? Data => null;
      public override string Documento => null;
      public override string NomeDoFornecedor => null;
      public override string TipoDeManutencao => null;
      public override string Especialidade => null;
      public override decimal? LeituraHorimetro => null;
      public override string DiscriminacaoDaDespesa => null;
      public override decimal? Quantidade
      {
        get
        {
          // A quantity total only makes sense in one unit: it is returned when exactly one
          // distinct non-null unit appears, e.g. rows of 10 L and 5 L give 15, but adding a row in
          // kg, or having no units at all, gives null. Rows with a null unit but a quantity are
          // still added in.
          var unidades = baseDeCalculo.Where(i => i.Unidade != null).Select(i => i.Unidade).Distinct().ToList();
          if(unidades.Count() != 1)
            return null;

          return baseDeCalculo.Where(i => i.Quantidade != null).Sum(i => i.Quantidade.Value);
        }
      }
      public override string Unidade => null;
      /// <summary>
      /// Average price of the whole list; since it divides by the summed quantity, mixed units make
      /// it null, e.g. a total of 300 over 15 L gives 20.00.
      /// </summary>
      public override decimal? ValorUnitario
      {
        get
        {
          if(ValorTotal != null && Quantidade != null && Quantidade != 0)
            return Math.Round(ValorTotal.Value / Quantidade.Value, 2);

          return null;
        }
      }
      /// <summary>
      /// Rows with a null total are skipped, and an empty list sums to 0 rather than null.
      /// </summary>
      public override decimal? ValorTotal => baseDeCalculo.Where(i => i.ValorTotal != null).Sum(i => i.ValorTotal.Value);

      public SumarioVM(ExtendedBindingList<ItemVM> itens)
      {
        this.itens = itens;
      }
    }
    #endregion
    /// <summary>
    /// Every cursor change, dialog and error message goes through this view.
    /// </summary>
    private readonly ICustosDeManutencaoAnaliticoView view;
    private string textoParaBusca;

    /// <summary>
    /// These lists are read from the caches on every access, not held by the view model.
    /// </summary>
    public List<AnoAgricolaDTO> AnosAgricolas => Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas;
    public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => Facilities.Caches.Cache.UnidadeDeNegocioCache.Unidades;
    public List<Fazenda> Fazendas => CacheLocal.Fazendas;
    public List<CategoriaDeImobilizado> Categorias => CacheLocal.CategoriasDeImobilizado;
    /// <summary>
    /// The search runs as soon as the text changes, without applying the filter; an ordinally equal
    /// value returns early so no redundant search or notification happens.
    /// </summary>
    public string TextoParaBusca
    {
      get { return textoParaBusca; }
      set
      {
        if(string.Equals(textoParaBusca, value, StringComparison.Ordinal))
          return;

        textoParaBusca = value;
        notify(nameof(TextoParaBusca));

        pesquisaItens();
      }
    }

    private FiltroDeCustosDeManutencaoAnaliticoDTO filtro;
    /// <summary>
    /// Created on first access: a saved preference is deserialized and any null id list or period
    /// is replaced, so the Contains calls in the name getters and the selection dialogs never see
    /// null. Without a preference, the period from one month ago to today is active. The snapshot
    /// taken here lets CancelaFiltro work before any filter has been applied.
    /// </summary>
    private FiltroDeCustosDeManutencaoAnaliticoDTO Filtro
    {
      get
      {
        if(filtro != null)
          return filtro;

        string preferencia = Login.GetPreferencia("FiltroDeCustosDeManutencaoAnalitico", null);
        if(preferencia == null)
        {
          filtro = new FiltroDeCustosDeManutencaoAnaliticoDTO { IdsAnosAgricolas = new List<int>(),
                                                                IdsUnidadesDeNegocio = new List<int>(),
                                                                IdsFazendas = new List<int>(),
                                                                IdsCategorias = new List<int>(),
                                                                Periodo = new BasicPeriodoDTO(DateTime.Today.AddMonths(-1),
                                                                                          DateTime.Today),
                                                                IsFiltrarPeriodo = true
                                                              };
        }
        else
        {
          filtro = JsonConvert.DeserializeObject<FiltroDeCustosDeManutencaoAnaliticoDTO>(preferencia);
          filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
          filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
          filtro.IdsFazendas = filtro.IdsFazendas ?? new List<int>();
          filtro.IdsCategorias = filtro.IdsCategorias ?? new List<int>();
          filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1),
                                                                 DateTime.Today);
        }

        cloneDoFiltro = filtro.Clona();

        return filtro;
      }
    }
    /// <summary>
    /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back into Filtro.
    /// </summary>
    private FiltroDeCustosDeManutencaoAnaliticoDTO cloneDoFiltro;
    /// <summary>
    /// Like the other four toggles below, this changes only the pending filter and shows the
    /// apply/cancel buttons; the data is reloaded only when the filter is applied.
    /// </summary>
    public bool IsFiltrarAnosAgricolas
    {
      get { return Filtro.IsFiltrarAnosAgricolas; }
      set
      {
        if(IsFiltrarAnosAgricolas == value)
          return;

        Filtro.IsFiltrarAnosAgricolas = value;
        IsBotoesDoFiltroVisiveis = true;
        notify(nameof(DescricoesDosFiltros));
        notify(nameof(IsFiltrarAnosAgricolas));
      }
    }
    public bool IsFiltrarUnidadesDeNegocio
    {
      get { return Filtro.IsFiltrarUnidadesDeNegocio; }
      set
      {
        if(IsFiltrarUnidadesDeNegocio == value)
          return;

        Filtro.IsFiltrarUnidadesDeNegocio = value;
        IsBotoesDoFiltroVisiveis = true;
        notify(nameof(DescricoesDosFiltros));
        notify(nameof(IsFiltrarUnidadesDeNegocio));
      }
    }
    public bool IsFiltrarFazendas
    {
      get { return Filtro.IsFiltrarFazendas; }
      set
      {
        if(IsFiltrarFazendas == value)
          return;

        Filtro.IsFiltrarFazendas = value;
        IsBotoesDoFiltroVisiveis = true;
        notify(nameof(DescricoesDosFiltros));
        notify(nameof(IsFiltrarFazendas));
      }
    }
    public bool IsFiltrarCategorias
    {
      get { return Filtro.IsFiltrarCategorias; }
      set
      {
        if(IsFiltrarCategorias == value)
          return;

        Filtro.IsFiltrarCategorias = value;
        IsBotoesDoFiltroVisiveis = true;
        notify(nameof(DescricoesDosFiltros));
        notify(nameof(IsFiltrarCategorias));
      }
    }
    public bool IsFiltrarPeriodo
    {
      get { return Filtro.IsFiltrarPeriodo; }
      set
      {
        if(IsFiltrarPeriodo == value)
          return;

        Filtro.IsFiltrarPeriodo = value;
        IsBotoesDoFiltroVisiveis = true;
        notify(nameof(DescricoesDosFiltros));
        notify(nameof(IsFiltrarPeriodo));
      }
    }
    public string NomesDosAnosAgricolas
    {
      get
      {
        if(!Filtro.IsFiltrarAnosAgricolas)
          return string.Empty;

        var nomes = AnosAgricolas.Where(a => Filtro.IdsAnosAgricolas.Contains(a.Id)).Select(a => a.AnoFormatado).ToList();
        // An active filter with no ids selected, or none that the cache holds, shows the generic
        // label, not an empty name.
        if(!nomes.Any())
          return "Anos";

        // Several names show the first one plus a count of the rest, e.g. three selected years
        // give "<first> + 2".
        return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count-1}";
      }
    }
    /// <summary>
    /// Same display rule as the years, over the business units cache.
    /// </summary>
    public string NomesDasUnidadesDeNegocio
    {
      get
      {
        if(!Filtro.IsFiltrarUnidadesDeNegocio)
          return string.Empty;

        var nomes = UnidadesDeNegocio.Where(c => Filtro.IdsUnidadesDeNegocio.Contains(c.Id)).Select(c => c.Nome).ToList();
        if(!nomes.Any())
          return "Unidades de negócio";

        return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count-1}";
      }
    }
    /// <summary>
    /// Same display rule, over the locally cached farms.
    /// </summary>
    public string NomesDasFazendas
    {
      get
      {
        if(!Filtro.IsFiltrarFazendas)
          return string.Empty;

        var nomes = Fazendas.Where(c => Filtro.IdsFazendas.Contains(c.Id)).Select(c => c.Nome).ToList();
        if(!nomes.Any())
          return "Fazendas";

        return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count-1}";
      }
    }
    /// <summary>
    /// Same display rule, over the locally cached asset categories.
    /// </summary>
    public string NomesDasCategorias
    {
      get
      {
        if(!Filtro.IsFiltrarCategorias)
          return string.Empty;

        var nomes = Categorias.Where(c => Filtro.IdsCategorias.Contains(c.Id)).Select(c => c.Nome).ToList();
        if(!nomes.Any())
          return "Categorias";

        return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count-1}";
      }
    }
    /// <summary>
    /// Period description when active; otherwise the generic label.
    /// </summary>
    public string Periodo => Filtro.IsFiltrarPeriodo ? Filtro.Periodo.Descricao : "Período";
    /// <summary>
    /// Built anew on each read and holds only active filters, keyed by a label ending in a colon,
    /// with the matching display text as value.
    /// </summary>
    public Dictionary<string, string> DescricoesDosFiltros
    {
      get
      {
        var descricoes = new Dictionary<string, string>();

        if(IsFiltrarPeriodo)
          descricoes.Add("Período:", Periodo);

        if(IsFiltrarAnosAgricolas)
          descricoes.Add("Anos:", NomesDosAnosAgricolas);

        if(IsFiltrarUnidadesDeNegocio)
          descricoes.Add("Unidades de negócio:", NomesDasUnidadesDeNegocio);

        if(IsFiltrarFazendas)
          descricoes.Add("Fazendas:", NomesDasFazendas);

        if(IsFiltrarCategorias)
          descricoes.Add("Categorias:", NomesDasCategorias);

        return descricoes;
      }
    }

    private ExtendedBindingList<ItemVM> itens;
    /// <summary>
    /// Created once by carregaCustos and then cleared and refilled, so the totals row and bindings
    /// keep pointing at the same instance across reloads.
    /// </summary>
    public ExtendedBindingList<ItemVM> Itens
    {
      get { return itens; }
      private set
      {
        if(Equals(itens, value))
          return;

        itens = value;
        notify(nameof(Itens));
      }
    }

    private bool isBotoesDoFiltroVisiveis;
    /// <summary>
    /// True while the filter holds edits not yet applied or cancelled; AplicaFiltro and
    /// CancelaFiltro hide the buttons again.
    /// </summary>
    public bool IsBotoesDoFiltroVisiveis
    {
      get { return isBotoesDoFiltroVisiveis; }
      private set
      {
        if(isBotoesDoFiltroVisiveis == value)
          return;

        isBotoesDoFiltroVisiveis = value;
        notify(nameof(IsBotoesDoFiltroVisiveis));
      }
    }
    
    /// <summary>
    /// Whether the farm filter appears depends on a system parameter, not on this screen's state.
    /// </summary>
    public bool IsFiltroDeFazendasVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola;

    /// <summary>
    /// A failed first request leaves the report null, so carregaCustos then reports its own error
    /// instead of filling the list.
    /// </summary>
    public CustosDeManutencaoAnaliticoViewModel(ICustosDeManutencaoAnaliticoView view)
    {
      this.view = view;
      recuperaCustos();
      carregaCustos();
    }

    /// <summary>
    /// Errors are shown through the view, and the cursor is restored in finally either way.
    /// </summary>
    public void Ordena(string nomeDaPropriedade)
    {
      try
      {
        view.showWaitCursor();
        // Always sorted in descending order; the totals row stays last, out of the sort.
        Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// The dialog edits a clone, so cancelling it leaves the filter untouched; on confirmation the
    /// values are copied into the existing period object and the period filter is switched on. An
    /// early return still restores the cursor.
    /// </summary>
    public void SelecionaPeriodo()
    {
      try
      {
        view.showWaitCursor();

        BasicPeriodoDTO periodoDoFiltro = Filtro.Periodo.Clone();

        if(!view.EditaPeriodo(periodoDoFiltro))
          return;

        BasicPeriodoDTO.Copy(periodoDoFiltro, Filtro.Periodo);
        Filtro.IsFiltrarPeriodo = true;

        notify(nameof(Periodo));
        IsBotoesDoFiltroVisiveis = true;
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// A null result means the dialog was cancelled. Any other list, even an empty one, replaces
    /// the ids and switches the filter on, after which an empty selection shows the generic label.
    /// </summary>
    public void SelecionaAnosAgricolas()
    {
      try
      {
        view.showWaitCursor();

        ExtendedSelectableList selectableAnosAgricolas = new ExtendedSelectableListFactory().Create(AnosAgricolas, Filtro.IdsAnosAgricolas);

        List<int> anos = view.SelecionaMultiplosItens("Selecione os anos", selectableAnosAgricolas, Filtro.IdsAnosAgricolas, true);
        if(anos == null)
          return;

        Filtro.IdsAnosAgricolas = anos;
        Filtro.IsFiltrarAnosAgricolas = true;

        notify(nameof(NomesDosAnosAgricolas));
        IsBotoesDoFiltroVisiveis = true;
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Same flow as the years selection, for business units.
    /// </summary>
    public void SelecionaUnidadesDeNegocio()
    {
      try
      {
        view.showWaitCursor();

        ExtendedSelectableList selectableUnidadesDeNegocio = new ExtendedSelectableListFactory().Create(UnidadesDeNegocio, Filtro.IdsUnidadesDeNegocio);

        List<int> unidades = view.SelecionaMultiplosItens("Selecione as unidades", selectableUnidadesDeNegocio, Filtro.IdsUnidadesDeNegocio, true);
        if(unidades == null)
          return;

        Filtro.IdsUnidadesDeNegocio = unidades;
        Filtro.IsFiltrarUnidadesDeNegocio = true;

        notify(nameof(NomesDasUnidadesDeNegocio));
        IsBotoesDoFiltroVisiveis = true;
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Same flow as the years selection, for farms.
    /// </summary>
    public void SelecionaFazendas()
    {
      try
      {
        view.showWaitCursor();

        ExtendedSelectableList selectableFazendas = new ExtendedSelectableListFactory().Create(Fazendas, Filtro.IdsFazendas);

        List<int> fazendas = view.SelecionaMultiplosItens("Selecione as fazendas", selectableFazendas, Filtro.IdsFazendas, true);
        if(fazendas == null)
          return;

        Filtro.IdsFazendas = fazendas;
        Filtro.IsFiltrarFazendas = true;

        notify(nameof(NomesDasFazendas));
        IsBotoesDoFiltroVisiveis = true;
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Same flow as the years selection, for categories.
    /// </summary>
    public void SelecionaCategorias()
    {
      try
      {
        view.showWaitCursor();

        ExtendedSelectableList selectableCategorias = new ExtendedSelectableListFactory().Create(Categorias, Filtro.IdsCategorias);

        List<int> categorias = view.SelecionaMultiplosItens("Selecione as categorias", selectableCategorias, Filtro.IdsCategorias, true);
        if(categorias == null)
          return;

        Filtro.IdsCategorias = categorias;
        Filtro.IsFiltrarCategorias = true;

        notify(nameof(NomesDasCategorias));
        IsBotoesDoFiltroVisiveis = true;
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Reloads with the live filter object, so pending unapplied edits are sent too, and the
    /// apply/cancel buttons stay as they are.
    /// </summary>
    public void Atualiza()
    {
      recuperaCustos();
      carregaCustos();
    }
    /// <summary>
    /// Order matters: the snapshot taken here becomes what CancelaFiltro restores, and the
    /// preference is saved before fetching, so a failing request still keeps the new filter as the
    /// user's preference.
    /// </summary>
    public void AplicaFiltro()
    {
      try
      {
        IsBotoesDoFiltroVisiveis = false;
        cloneDoFiltro = Filtro.Clona();

        Login.SetPreferencia("FiltroDeCustosDeManutencaoAnalitico", JsonConvert.SerializeObject(Filtro));

        recuperaCustos();
        carregaCustos();
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
    }
    /// <summary>
    /// Every label and toggle can change when the snapshot is copied back, so all bound properties
    /// are notified by name.
    /// </summary>
    public void CancelaFiltro()
    {
      IsBotoesDoFiltroVisiveis = false;

      FiltroDeCustosDeManutencaoAnaliticoDTO.Copia(cloneDoFiltro, Filtro);

      notify("IsFiltrarAnosAgricolas");
      notify("IsFiltrarUnidadesDeNegocio");
      notify("IsFiltrarFazendas");
      notify("IsFiltrarCategorias");
      notify("IsFiltrarPeriodo");
      notify("NomesDosAnosAgricolas");
      notify("NomesDasUnidadesDeNegocio");
      notify("NomesDasFazendas");
      notify("NomesDasCategorias");
      notify("DescricoesDosFiltros");
      notify("Periodo");
    }
    /// <summary>
    /// The builder receives this whole view model; the string from FileWriter.Write is returned, or
    /// null after the error is shown.
    /// </summary>
    public string EmiteRelatorioComQuebras()
    {
      try
      {
        var relatorio = new CustosDeManutencaoAnaliticoPdfBuilder().GeraPdf(this);
        return FileWriter.Write(relatorio);
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
        return null;
      }
    }
    /// <summary>
    /// List change events are turned off during the search so the grid is not refreshed once per
    /// change; finally turns them back on and resets the bindings once, even after an error.
    /// </summary>
    private void pesquisaItens()
    {
      try
      {
        view.showWaitCursor();
        Itens.RaiseListChangedEvents = false;
        Itens.Search(TextoParaBusca, ListSortDirection.Descending);
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        Itens.RaiseListChangedEvents = true;
        Itens.ResetBindings();
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Last report fetched; a failed request leaves the previous one here, so carregaCustos then
    /// shows the old data again.
    /// </summary>
    private CustosDeManutencaoAnaliticoDTO relatorio;
    private void recuperaCustos()
    {
      try
      {
        view.showWaitCursor();

        // The live filter is sent as the request body, and Denormaliza is called on the result
        // before carregaCustos wraps its items.
        relatorio = RestClient.Post<CustosDeManutencaoAnaliticoDTO>("ImobilizadoAPI/CustosDeManutencao/ListaCustosDeManutencaoAnalitico/", Filtro);
        relatorio.Denormaliza();
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
    /// <summary>
    /// Clears and refills the shared list, one ItemVM per DTO item, then appends the totals row
    /// last, which SumarioVM's calculation relies on. Events stay off while filling and a single
    /// reset refreshes the grid.
    /// </summary>
    private void carregaCustos()
    {
      try
      {
        view.showWaitCursor();

        if(Itens == null)
          Itens = new ExtendedBindingList<ItemVM>();

        Itens.RaiseListChangedEvents = false;
        Itens.ClearAll();
        foreach(var item in relatorio.Itens)
          Itens.AddItem(new ItemVM(item));

        var sumario = new SumarioVM(Itens);
        Itens.AddItem(sumario);

        Itens.RaiseListChangedEvents = true;
        Itens.ResetBindings();
      }
      catch(Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }
  }
}
