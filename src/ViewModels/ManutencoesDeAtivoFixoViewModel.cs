/*
 * View model for a screen that lists fixed-asset maintenance records for a date period and keeps a
 * summary row holding their total value at the end of the list. Records are fetched over REST for
 * the period, wrapped in ManutencaoVM rows, and loaded into Manutencoes, with a SumarioVM appended
 * after them. Date edits only show the filter buttons: AplicaFiltro commits them by cloning the
 * period and reloading, while CancelaFiltro and Atualiza restore the last committed copy. Column
 * filters go through filterManager, which holds only the data rows, never the summary row.
 * Include, alter and delete keep the list, the filter manager and the total in step, and treat the
 * last list item as the summary row.
 */
using DataTransfer.DTO;
using Domain.filter.modifier.data;
using Domain.selectable;
using Domain.service;
using Domain.SmartEnum;
using Facilities;
using Facilities.AutoFiltro.DTO;
using static Facilities.Caches.Cache;
using Facilities.classes;
using Facilities.extensions;
using GRBase.messages;
using GRBase.viewModel;
using MelreVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace MelreVo.ViewModels
{
  public class ManutencoesDeAtivoFixoViewModel : VmBase
  {
    /// <summary>
    /// Row wrapper whose columns read straight through to the wrapped DTO, so overwriting that DTO
    /// and calling NotifyAll refreshes the row without replacing it. The parameterless constructor
    /// leaves Manutencao null and is only reached through SumarioVM, which overrides every getter
    /// that would read it.
    /// </summary>
    public class ManutencaoVM : VmBase
    {
      private int id;

      public ManutencoesDeAtivoFixoDTO.ManutencaoDTO Manutencao { get; }

      public virtual int    Id                            { get => id;                                set { if (id.Equals(value)) return; id = value; notify(); } }
      public virtual int?   IdManutencao                  { get => Manutencao.IdManutencao; }
      public virtual DateTime? DataReferencia             { get => Manutencao.DataReferencia;                          }
      public virtual string Tipo                          { get => Manutencao.Tipo;                          }
      public virtual string CodigoDeFrota                 { get => Manutencao.CodigoDeFrota;                 }
      public virtual string DescricaoDoItemDeImobilizado  { get => Manutencao.DescricaoDoItemDeImobilizado;  }
      public virtual decimal? HorimetroOdometro           { get => Manutencao.HorimetroOdometro;             }
      public virtual string NomeDoFornecedor              { get => Manutencao.NomeDoFornecedor;              }
      /// <summary>
      /// The empty setter discards writes on data rows. It has to exist, because a C# override can
      /// only override accessors the base declares, and SumarioVM needs a setter here.
      /// </summary>
      public virtual decimal? ValorTotal                  { get => Manutencao.ValorTotal;                    set { } }

      public ManutencaoVM()
      {
      }

      public ManutencaoVM(ManutencoesDeAtivoFixoDTO.ManutencaoDTO manutencao)
      {
        Manutencao = manutencao;
      }
    }

    /// <summary>
    /// Summary row that blanks every descriptive column by returning null and keeps its own
    /// ValorTotal, which calculaValorTotal writes. It never touches the base Manutencao, which
    /// stays null.
    /// </summary>
    public class SumarioVM : ManutencaoVM
    {
      private int id;
      private decimal? valorTotal;

      public override int    Id                           { get => id;                                set { if (id.Equals(value)) return; id = value; notify(); } }
      public override int?   IdManutencao                 { get => null; }
      public override DateTime? DataReferencia            { get => null;                          }
      public override string Tipo                         { get => null;                          }
      public override string CodigoDeFrota                { get => null;                          }
      public override string DescricaoDoItemDeImobilizado { get => null;                          }
      public override decimal? HorimetroOdometro          { get => null;                          }
      public override string NomeDoFornecedor             { get => null;                          }
      public override decimal? ValorTotal                 { get => valorTotal;                               set { if (valorTotal.Equals(value)) return; valorTotal = value; notify(); } }
    }

    private readonly IManutencoesDeAtivoFixoView view;
    private readonly BasicPeriodoDTO periodo;
          /// <summary>
          /// Last committed period, with private access by default. CancelaFiltro and Atualiza copy
          /// it back over periodo to undo uncommitted date edits.
          /// </summary>
          BasicPeriodoDTO cloneDoPeriodo;
    private string textoBusca;
    private ManutencoesDeAtivoFixoDTO manutencoes;
    public string DataInicial {
      // DateTime.MinValue is shown as an empty field rather than as a date.
      get => periodo.DataInicial == DateTime.MinValue ? string.Empty : periodo.DataInicial.ToString("dd/MM/yyyy");
      set {
        if (DataInicial == value) {
          return;
        }

        // periodo is the same object that recuperaManutencoes posts, but nothing is fetched here.
        // The filter buttons appear so the user can apply or cancel the change.
        periodo.DataInicial = MyDate.FormatAndParse(value);
        IsBotoesFiltroVisiveis = true;
        notify(nameof(DataInicial));
      }
    }
    public string DataFinal {
      get => periodo.DataFinal == DateTime.MinValue ? string.Empty : periodo.DataFinal.ToString("dd/MM/yyyy");
      set {
        if (DataFinal == value) {
          return;
        }

        periodo.DataFinal = MyDate.FormatAndParse(value);
        IsBotoesFiltroVisiveis = true;
        notify(nameof(DataFinal));
      }
    }

    /// <summary>
    /// All three permissions check the same functionality, so a user who can include can also alter
    /// and delete.
    /// </summary>
    public bool IsInclusaoPermitida  { get => Login.PodeAcessar(Constants.FuncionalidadesDoSistema.ManutencoesDeAtivoFixo); }
    public bool IsAlteracaoPermitida { get => Login.PodeAcessar(Constants.FuncionalidadesDoSistema.ManutencoesDeAtivoFixo); }
    public bool IsExclusaoPermitida  { get => Login.PodeAcessar(Constants.FuncionalidadesDoSistema.ManutencoesDeAtivoFixo); }
    
    private bool isBotoesFiltroVisiveis;
    public bool IsBotoesFiltroVisiveis { get => isBotoesFiltroVisiveis; private set { if (isBotoesFiltroVisiveis == value) return; isBotoesFiltroVisiveis = value; notify(); } }

    public string TextoBusca { 
      get => textoBusca; 
      set {
        if (textoBusca == value) {
          return;
        }
        textoBusca = value;
        notify();
        // The search runs on the list at once. carregaManutencoes repeats it after each reload, so
        // the text stays in effect when the data is refreshed.
        Manutencoes.Search(textoBusca);
      }
    }

    public ExtendedBindingList<ManutencaoVM> Manutencoes { get; } = new ExtendedBindingList<ManutencaoVM>();

    public ManutencoesDeAtivoFixoViewModel(IManutencoesDeAtivoFixoView view)
    {
      this.view = view;
      // The default period runs from thirty days back through today, and the clone marks it as
      // already applied.
      periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-30), DateTime.Today);
      cloneDoPeriodo = periodo.Clone();
      recuperaManutencoes();
      carregaManutencoes();
    }

    public void AplicaFiltro()
    {
      IsBotoesFiltroVisiveis = false;
      cloneDoPeriodo = periodo.Clone();
      recuperaManutencoes();
      carregaManutencoes();
    }

    /// <summary>
    /// No reload happens here. The list still holds data from the committed period, so restoring
    /// the dates is enough to make the fields match it again.
    /// </summary>
    public void CancelaFiltro()
    {
      IsBotoesFiltroVisiveis = false;
      BasicPeriodoDTO.Copy(cloneDoPeriodo, periodo);
      notify(nameof(DataInicial));
      notify(nameof(DataFinal));
    }

    public void Atualiza()
    {
      try
      {
        // Pending date edits are thrown away first, so the refresh uses the committed period and
        // not half-edited dates.
        if (IsBotoesFiltroVisiveis)
        {
          IsBotoesFiltroVisiveis = false;
          BasicPeriodoDTO.Copy(cloneDoPeriodo, periodo);
          notify(nameof(DataInicial));
          notify(nameof(DataFinal));
        }
        recuperaManutencoes();
        carregaManutencoes();
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
    }

    public void Ordena(string nomeDaPropriedade)
    {
      try
      {
        view.showWaitCursor();
        Manutencoes.Sort(nomeDaPropriedade);
        view.showDefaultCursor();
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

    readonly FilterManager<ManutencaoVM> filterManager = new FilterManager<ManutencaoVM>();

    public void Filtra(string nomeDaPropriedade)
    {
      try
      {
        // The options are edited on a clone, so cancelling the dialog leaves the live filter
        // untouched. Only on confirmation is the clone copied back into the original through ref.
        var selectableList = filterManager.GetOptions(nomeDaPropriedade);
        var cloneOfSelectableList = CloneObject<SelectableList>.Clone(selectableList);
        // The summary row is captured before Replace drops it, then appended again so it stays
        // last.
        var totais = Manutencoes.Last();
        // seleciona opções do Filtro
        if (!view.SelecionaOpcoesDeAutoFiltro(cloneOfSelectableList))
        {
          return;
        }
        CloneObject<SelectableList>.Clone(cloneOfSelectableList, ref selectableList);

        filterManager.ApplyFilters();
        Manutencoes.Replace(filterManager.FilteredData.ToList());
        Manutencoes.AddItem(totais);
        // The backing field is cleared directly, so no change notification is raised and Search is
        // not called again.
        textoBusca = String.Empty;
        calculaValorTotal();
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

    public bool IncluiManutencao()
    {
      try
      {
        if (IsInclusaoPermitida == false) throw new Exception("Sem permissão!");

        // When no agricultural year covers today, IdAnoAgricola falls back to 0.
        var anoAgricola = AnoAgricolaCache.Consulta(DateTime.Today);
        ManutencaoDeAtivoFixoDTO manutencao = new ManutencaoDeAtivoFixoDTO
        {
          DataReferencia = DateTime.Today,
          IdAnoAgricola = anoAgricola?.Id ?? 0,
          Itens = new List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>(),
          ItemDeImobilizado = new ManutencaoDeAtivoFixoDTO.ItemDeImobilizadoDTO()
        };
        if (!view.EditaManutencao(manutencao))
        {
          return false;
        }
        // The saved record is turned into a report row locally instead of being fetched again.
        // Inserting it at LastIndex places it just above the summary row.
        ManutencoesDeAtivoFixoDTO.ManutencaoDTO itemDoRelatorio = new ManutencoesDeAtivoFixoDTO.ManutencaoDTO();
        adapta(manutencao, itemDoRelatorio);
        var manutencaoVM = new ManutencaoVM(itemDoRelatorio);
        manutencaoVM.NotifyAll();
        Manutencoes.InsertNewItem(Manutencoes.LastIndex, manutencaoVM);
        filterManager.Add(manutencaoVM);
        calculaValorTotal();
        return true;
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
        return false;
      }
    }

    public void AlteraManutencao(IEnumerable<int> indices)
    {
      try
      {
        if (IsAlteracaoPermitida == false) throw new Exception("Sem permissão!");

        // Indices are bounded by LastIndex - 1, the last data row, so the summary row, which has
        // no Manutencao, cannot be picked. Only the first index is used.
        ValidadorDeIndices.Valida(indices, Manutencoes.LastIndex - 1, true);
        var manutencaoVM = Manutencoes[indices.First()];

        view.showWaitCursor();
        // The list row carries only report columns, so the full editable record is fetched by its
        // id.
        var manutencao = RestClient.Get<ManutencaoDeAtivoFixoDTO>("ImobilizadoAPI/ManutencoesDeAtivoFixo", manutencaoVM.Manutencao.IdManutencao);
        view.showDefaultCursor();

        if (!view.EditaManutencao(manutencao))
        {
          return;
        }
        // The same DTO instance that the row wraps is overwritten, and NotifyAll then refreshes
        // the grid.
        adapta(manutencao, manutencaoVM.Manutencao);
        manutencaoVM.NotifyAll();
        calculaValorTotal();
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

    public void ExcuiManutencoes(IEnumerable<int> indices)
    {
      try
      {
        if (IsExclusaoPermitida == false) throw new Exception("Sem permissão!");

        ValidadorDeIndices.Valida(indices, Manutencoes.LastIndex - 1);
        // The rows are resolved to objects before anything is removed, because each removal shifts
        // the indices of the rows after it.
        var manutencoesASeremRemovidas = indices.Select(i => Manutencoes[i]).ToList();
        if (!view.Confirma("Confirma exclusão?"))
        {
          return;
        }
        view.showWaitCursor();
        var idManutencoes = manutencoesASeremRemovidas.Select(m => m.Manutencao.IdManutencao);
        // The server delete comes before any local removal. If Post throws, the catch shows the
        // error and the list and the filter manager stay unchanged.
        RestClient.Post("ImobilizadoAPI/ManutencoesDeAtivoFixo/Exclui", idManutencoes);

        foreach (var item in manutencoesASeremRemovidas)
        {
          Manutencoes.RemoveItem(item);
          filterManager.Remove(item);
        }
        calculaValorTotal();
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

    public void ConsultaLog(IEnumerable<int> indices)
    {
      try
      {
        ValidadorDeIndices.Valida(indices, Manutencoes.LastIndex - 1, true);
        var manutencao = this.Manutencoes[indices.First()];
        // The log is looked up by the maintenance id, and that id is also used in the caption.
        view.ApresentaHistoricoDeTransacoes("MANUTENÇÕES DO ATIVO FIXO", manutencao.Manutencao.IdManutencao, $"Manutenção {manutencao.Manutencao.IdManutencao}");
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

    public void ConsultaHistoricoDeHorimetro(IEnumerable<int> indices)
    {
      try
      {
        ValidadorDeIndices.Valida(indices, Manutencoes.LastIndex - 1, true);
        var manutencao = this.Manutencoes[indices.First()];
        view.showWaitCursor();
        // The history is keyed by the asset item, not by the maintenance, so every maintenance of
        // one vehicle shows the same history.
        var historicoDeHorimetro = RestClient.Get<HistoricoDeHorimetroOdometroDTO>("ImobilizadoAPI/HistoricoDeHorimetroOdometro", manutencao.Manutencao.IdItemDeImobilizado);
        view.showDefaultCursor();
        view.ApresentaHistoricoDeHorimetro(historicoDeHorimetro);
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

    private void recuperaManutencoes()
    {
      try
      {
        view.showWaitCursor();
        // If the call fails, the error is shown and manutencoes keeps its previous value, which
        // carregaManutencoes then rebuilds the list from.
        manutencoes = RestClient.Post<ManutencoesDeAtivoFixoDTO>("ImobilizadoAPI/ManutencoesDeAtivoFixo/Lista", periodo);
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

    private void carregaManutencoes()
    {
      try
      {
        view.showWaitCursor();
        // List-change events are held back during the rebuild and replaced by a single
        // ResetBindings, so the grid redraws once instead of once per row.
        Manutencoes.RaiseListChangedEvents = false;
        Manutencoes.ClearAll();
        foreach (var manutencao in manutencoes.Manutencoes)
        {
          Manutencoes.AddItem(new ManutencaoVM(manutencao));
        }
        var linhaDeSumario = new SumarioVM();
        Manutencoes.AddItem(linhaDeSumario);
        // Take(LastIndex) is used throughout this class to mean the data rows ahead of the summary
        // row. With three records plus the summary row, it yields the three records.
        filterManager.ReplaceOriginalData(Manutencoes.Take(Manutencoes.LastIndex));
        // An active column filter stays: the rows it passes are shown, then the summary row.
        Manutencoes.Replace(filterManager.FilteredData.ToList());
        Manutencoes.AddItem(linhaDeSumario);
        if (!string.IsNullOrEmpty(textoBusca))
        {
          Manutencoes.Search(textoBusca);
        }
        Manutencoes.RaiseListChangedEvents = true;
        Manutencoes.ResetBindings();
        calculaValorTotal();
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
    /// The total is summed over the visible data rows only, so filtered-out rows are excluded. Sum
    /// over decimal? skips nulls and gives 0 when there are no rows, so rows of 100.00, null and
    /// 50.50 total 150.50. If the last item is not a SumarioVM, the cast yields null, the
    /// assignment throws, and the empty catch swallows it.
    /// </summary>
    private void calculaValorTotal()
    {
      try
      {
        (Manutencoes.Last() as SumarioVM).ValorTotal = Manutencoes.Take(Manutencoes.LastIndex).Sum(m => m.ValorTotal);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Copies the edited record into the report-row shape the grid shows. The supplier is optional,
    /// so a null Fornecedor leaves IdFornecedor and NomeDoFornecedor null. ItemDeImobilizado must
    /// not be null, and IncluiManutencao always supplies one. ValorTotal is the sum of the item
    /// values, so items of 30 and 20 give 50.
    /// </summary>
    private void adapta(ManutencaoDeAtivoFixoDTO manutencao, ManutencoesDeAtivoFixoDTO.ManutencaoDTO itemDoRelatorio)
    {
      itemDoRelatorio.CodigoDeFrota = manutencao.ItemDeImobilizado.CodigoDeFrota;
      itemDoRelatorio.DataReferencia = manutencao.DataReferencia;
      itemDoRelatorio.DescricaoDoItemDeImobilizado = manutencao.ItemDeImobilizado.Descricao;
      itemDoRelatorio.HorimetroOdometro = manutencao.HorimetroOdometro;
      itemDoRelatorio.IdItemDeImobilizado = manutencao.ItemDeImobilizado.Id;
      itemDoRelatorio.IdFornecedor = manutencao.Fornecedor?.Id;
      itemDoRelatorio.IdManutencao = manutencao.Id;
      itemDoRelatorio.NomeDoFornecedor = manutencao.Fornecedor?.Nome;
      itemDoRelatorio.Tipo = manutencao.Tipo;
      itemDoRelatorio.ValorTotal = manutencao.Itens.Sum(i => i.Valor);
    }
  }
}
