/*
 * Loads a summary of fixed-asset maintenance from the Imobilizado service and shows it as a bound
 * list of ItemVM rows that always ends with a SumarioVM totals row. The query filter is read on
 * first use from a JSON user preference. Edits to it stay pending until AplicaFiltros saves and
 * reloads, or until CancelaFiltros restores the snapshot in cloneDoFiltro. Column autofilters run
 * through a FilterManager that keeps the full result set and is shared with the totals row.
 * recuperaSintese must run before carregaSintese, because the second only reads the sintese field
 * that the first sets.
 */
using Domain.selectable;
using Facilities.classes;
using static Facilities.Caches.Cache;
using GRBase.viewModel;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients.Services;
using Domain.selectable.decorator;
using MelreVo.Interfaces;
using WebserviceClients.Rest;

namespace MelreVo.ViewModels {
   public class SinteseDasManutencoesDoAtivoFixoViewModel : VmBase {
      /// <summary>
      /// Cached lists that the filter pickers draw their options from and that the name labels
      /// match selected ids against.
      /// </summary>
      public List<AnoAgricolaDTO> AnosAgricolas => AnoAgricolaCache.AnosAgricolas;
      public List<UnidadeDeNegocioDTO> UnidadesDeNegocios => UnidadeDeNegocioCache.UnidadesFilhas;

      /// <summary>
      /// Read-only row over one DTO item. The members are virtual so the totals row can blank them.
      /// The parameterless constructor leaves Item null.
      /// </summary>
      public class ItemVM : VmBase {
         public SinteseDasManutencoesDoAtivoFixoDTO.Item Item { get; }

         public virtual int? IdItemDeImobilizado => Item.IdItemDeImobilizado;
         public virtual string Descricao => Item.Descricao;
         public virtual string CodigoDeFrota => Item.CodigoDeFrota;
         public virtual int? AnoDeFabricacao => Item.AnoDeFabricacao;
         public virtual string NomeDaCategoria => Item.NomeDaCategoria;
         public virtual string NomeDoAnoAgricola => Item.NomeDoAnoAgricola;
         public virtual string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;
         public virtual string NomeDaFazenda => Item.NomeDaFazenda;
         public virtual decimal? ValorLiquido => Item.ValorLiquido;

         public ItemVM() { }

         public ItemVM(SinteseDasManutencoesDoAtivoFixoDTO.Item item) {
            Item = item;
         }
      }

      /// <summary>
      /// Totals row appended after the filtered rows. Its text and id columns are null and its Item
      /// is null, so the detail actions must never open it.
      /// </summary>
      public class SumarioVM : ItemVM {
         private readonly FilterManager<ItemVM> filterManager;

         public override int? IdItemDeImobilizado => null;
         public override string Descricao => null;
         public override string CodigoDeFrota => null;
         public override int? AnoDeFabricacao => null;
         public override string NomeDaCategoria => null;
         public override string NomeDoAnoAgricola => null;
         public override string NomeDaUnidadeDeNegocio => null;
         public override string NomeDaFazenda => null;

         /// <summary>
         /// Recomputed on every read from the shared manager, so it follows later autofilter
         /// changes. Null values are skipped: 10, null and 5 give 15, and an empty set gives 0.
         /// </summary>
         public override decimal? ValorLiquido => filterManager.FilteredData.Sum(i => i.ValorLiquido);

         public SumarioVM(FilterManager<ItemVM> filterManager) {
            this.filterManager = filterManager;
         }
      }
      /// <summary>
      /// Holds the filtered rows followed by one SumarioVM. ConsultaDetalhes and the history lookup
      /// reject indices at or past LastIndex so that this appended row is not opened.
      /// </summary>
      public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

      /// <summary>
      /// Keeps all rows from the last load as its original data and yields the autofiltered subset.
      /// The same instance is handed to each SumarioVM.
      /// </summary>
      private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();

      private readonly ISinteseDasManutencoesDoAtivoFixoView view;
      /// <summary>
      /// Last service result. It is replaced only when a query succeeds.
      /// </summary>
      private SinteseDasManutencoesDoAtivoFixoDTO sintese;
      private FiltroSinteseDasManutencoesDoAtivoFixoDTO filtro;
      /// <summary>
      /// Snapshot of the filter as last loaded or applied. CancelaFiltros copies it back.
      /// </summary>
      private FiltroSinteseDasManutencoesDoAtivoFixoDTO cloneDoFiltro;

      /// <summary>
      /// Lazy load. With no saved preference, the default filters on the period from one month back
      /// to today. A saved filter has any null period or id list replaced by the same defaults.
      /// Either way, a snapshot is taken once here, so cancel works even before the first apply.
      /// </summary>
      private FiltroSinteseDasManutencoesDoAtivoFixoDTO Filtro {
         get {
            if (filtro != null) return filtro;
            var filtroStr = Login.GetPreferencia("FiltroSinteseDasManutencoesDoAtivoFixo");
            if (filtroStr == null) {
               filtro = new FiltroSinteseDasManutencoesDoAtivoFixoDTO {
                  Periodo = new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                  IdsAnosAgricolas = new List<int>(),
                  IdsUnidadesDeNegocios = new List<int>(),
                  IsFiltrarPeriodo = true
               };
            }
            else {
               filtro = JsonConvert.DeserializeObject<FiltroSinteseDasManutencoesDoAtivoFixoDTO>(filtroStr);
               filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
               filtro.IdsAnosAgricolas = filtro.IdsAnosAgricolas ?? new List<int>();
               filtro.IdsUnidadesDeNegocios = filtro.IdsUnidadesDeNegocios ?? new List<int>();
            }
            cloneDoFiltro = filtro.Clona();
            return filtro;
         }
      }

      private bool isBotoesDoFiltroVisiveis;
      /// <summary>
      /// True after any pending filter edit and false after apply or cancel. It raises a change
      /// only when the value actually flips.
      /// </summary>
      public bool IsBotoesDoFiltroVisiveis {
         get { return isBotoesDoFiltroVisiveis; }
         private set {
            if (isBotoesDoFiltroVisiveis == value) return;
            isBotoesDoFiltroVisiveis = value;
            notify();
         }
      }

      /// <summary>
      /// These toggles write straight into the live filter, not the snapshot, so each change stays
      /// pending until AplicaFiltros.
      /// </summary>
      public bool IsFiltrarPeriodo {
         get { return Filtro.IsFiltrarPeriodo; }
         set {
            if (IsFiltrarPeriodo == value) return;
            Filtro.IsFiltrarPeriodo = value;
            IsBotoesDoFiltroVisiveis = true;
            notify();
         }
      }
      public bool IsFiltrarAnosAgricolas {
         get { return Filtro.IsFiltrarAnosAgricolas; }
         set {
            if (IsFiltrarAnosAgricolas == value) return;
            Filtro.IsFiltrarAnosAgricolas = value;
            IsBotoesDoFiltroVisiveis = true;
            notify("DescricoesDosFiltros");
            notify();
         }
      }
      public bool IsFiltrarUnidadesDeNegocios {
         get { return Filtro.IsFiltrarUnidadesDeNegocios; }
         set {
            if (IsFiltrarUnidadesDeNegocios == value) return;
            Filtro.IsFiltrarUnidadesDeNegocios = value;
            IsBotoesDoFiltroVisiveis = true;
            notify();
         }
      }

      public string DescricaoDoPeriodo => Filtro.Periodo.Descricao;
      /// <summary>
      /// Shows the first selected name plus a count of the rest. For ids matching "2021/22",
      /// "2022/23" and "2023/24", it shows "2021/22 + 2".
      /// </summary>
      public string NomesDosAnosAgricolas {
         get {
            if (!Filtro.IsFiltrarAnosAgricolas) return string.Empty;
            var nomes = AnosAgricolas.Where(c => Filtro.IdsAnosAgricolas.Contains(c.Id)).Select(c => c.AnoFormatado).ToList();
            // An active filter with no ids selected, or none that the cache holds, shows the
            // generic label instead of names.
            if (!nomes.Any()) return "Anos";
            if (nomes.Count == 1) return nomes.First();
            return $"{nomes.First()} + {nomes.Count - 1}";
         }
      }
      /// <summary>
      /// Follows the same rules as the year label. An inactive filter gives an empty string, no
      /// matches give a generic label, and one match gives its bare name.
      /// </summary>
      public string NomesDasUnidadesDeNegocios {
         get {
            if (!Filtro.IsFiltrarUnidadesDeNegocios) return string.Empty;
            var nomes = UnidadesDeNegocios.Where(c => Filtro.IdsUnidadesDeNegocios.Contains(c.Id)).Select(c => c.Nome).ToList();
            if (!nomes.Any()) return "Unidades de negócios";
            if (nomes.Count == 1) return nomes.First();
            return $"{nomes.First()} + {nomes.Count - 1}";
         }
      }

      /// <summary>
      /// Built anew on each read, with one label and text pair per active filter, in the order
      /// period, years, units.
      /// </summary>
      public Dictionary<string, string> DescricoesDosFiltros {
         get {
            var descricoes = new Dictionary<string, string>();
            if (IsFiltrarPeriodo) descricoes.Add("Período: ", DescricaoDoPeriodo);
            if (IsFiltrarAnosAgricolas) descricoes.Add("Anos: ", NomesDosAnosAgricolas);
            if (IsFiltrarUnidadesDeNegocios) descricoes.Add("Unidades de negócios: ", NomesDasUnidadesDeNegocios);
            return descricoes;
         }
      }

      /// <summary>
      /// Loads data at once, so the view must already accept cursor and message calls while it is
      /// being constructed.
      /// </summary>
      public SinteseDasManutencoesDoAtivoFixoViewModel(ISinteseDasManutencoesDoAtivoFixoView view) {
         this.view = view;
         Atualiza();
      }

      /// <summary>
      /// Autofilter options are edited on a clone, so a dialog the user cancels leaves the active
      /// filters untouched. Once confirmed, the clone is copied back and reapplied. The list is
      /// then rebuilt with events off and a fresh totals row, and bindings are reset once.
      /// </summary>
      public void Filtra(string nomeDaPropriedade) {
         try {
            var cloneDoManager = filterManager.Clone();
            SelectableList options = cloneDoManager.GetOptions(nomeDaPropriedade);
            if (!view.SelecionaOpcoesDeAutoFiltro(options)) return;
            FilterManager<ItemVM>.Copy(cloneDoManager, filterManager);
            filterManager.ApplyFilters();
            Itens.RaiseListChangedEvents = false;
            Itens.Replace(filterManager.FilteredData.ToList());
            Itens.AddItem(new SumarioVM(filterManager));
            Itens.RaiseListChangedEvents = true;
            Itens.ResetBindings();
         } catch(Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }

      /// <summary>
      /// Reports whether the given column has an active autofilter.
      /// </summary>
      public bool FiltroAtivado(string nomeDaPropriedade) => filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);

      /// <summary>
      /// Always sorts descending, whatever the previous direction was.
      /// </summary>
      public void Ordena(string nomeDaPropriedade) {
         try {
            view.showWaitCursor();
            Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
         } catch(Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }

      /// <summary>
      /// Reloads with the current, possibly unapplied, filter. Unlike AplicaFiltros, it neither
      /// saves the preference, nor takes a snapshot, nor hides the buttons.
      /// </summary>
      public void Atualiza() {
         try {
            recuperaSintese();
            carregaSintese();
         } catch (Exception e) {
            view.showMessage(e);
         }
      }

      /// <summary>
      /// Does the same reload as Atualiza, but without the outer catch. The two inner methods still
      /// catch and show their own errors.
      /// </summary>
      public void AplicaFiltro() {
         recuperaSintese();
         carregaSintese();
      }

      /// <summary>
      /// The period is passed only while period filtering is on. Otherwise the view gets null.
      /// </summary>
      public void ConsultaDetalhes(int indice) {
         try {
            if (indice >= Itens.LastIndex) return;

            var item = Itens[indice].Item;
            var periodo = Filtro.IsFiltrarPeriodo ? Filtro.Periodo : null;
            view.ApresentaDetalhes(item, periodo);
         } catch(Exception e) {
            view.showMessage(e);
         }
      }

      public void ConsultaHitoricoDeHorimetroOdometro(int indice) {
         try {
            if (indice >= Itens.LastIndex) return;
            var item = Itens[indice].Item;
            view.showWaitCursor();
            // An item with no IdItemDeImobilizado makes .Value throw. The catch shows that error
            // to the user.
            var historico = RestClient.Get<HistoricoDeHorimetroOdometroDTO>("ImobilizadoAPI/HistoricoDeHorimetroOdometro", item.IdItemDeImobilizado.Value);
            view.showDefaultCursor();
            view.ApresentaHistoricoDeHorimetroOdometro(historico);
         } catch (Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }

      /// <summary>
      /// The period is edited on a clone and copied back only if the view confirms. Confirming also
      /// turns period filtering on.
      /// </summary>
      public void SelecionaPeriodo() {
         try {
            view.showWaitCursor();
            var clone = Filtro.Periodo.Clone();
            if (!view.EditaPeriodo(clone)) return;
            BasicPeriodoDTO.Copy(clone, Filtro.Periodo);
            Filtro.IsFiltrarPeriodo = true;
            notify("DescricaoDoPeriodo");
            IsBotoesDoFiltroVisiveis = true;
         } catch (Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }
      /// <summary>
      /// A null result means the user cancelled. Otherwise the selection replaces the id list and
      /// turns the year filter on, as a pending edit.
      /// </summary>
      public void SelecionaAnosAgricolas() {
         try {
            view.showWaitCursor();
            ExtendedSelectableList options = new ExtendedSelectableListFactory().Create(AnosAgricolas, Filtro.IdsAnosAgricolas);
            List<int> selecionados = view.SelecionaMultiplosItens("Selecione os anos", options, Filtro.IdsAnosAgricolas, true);
            if (selecionados == null) return;
            Filtro.IdsAnosAgricolas = selecionados;
            Filtro.IsFiltrarAnosAgricolas = true;
            notify("NomesDosAnosAgricolas");
            IsBotoesDoFiltroVisiveis = true;
         } catch (Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }
      /// <summary>
      /// Works like the year picker. A null result cancels, and a confirmed selection replaces the
      /// unit ids and enables the filter.
      /// </summary>
      public void SelecionaUnidadesDeNegocios() {
         try {
            view.showWaitCursor();
            ExtendedSelectableList options = new ExtendedSelectableListFactory().Create(UnidadesDeNegocios, Filtro.IdsUnidadesDeNegocios);
            List<int> selecionados = view.SelecionaMultiplosItens("Selecione as unidades de negócios", options, Filtro.IdsUnidadesDeNegocios, true);
            if (selecionados == null) return;
            Filtro.IdsUnidadesDeNegocios = selecionados;
            Filtro.IsFiltrarUnidadesDeNegocios = true;
            notify("NomesDasUnidadesDeNegocios");
            IsBotoesDoFiltroVisiveis = true;
         } catch (Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }

      /// <summary>
      /// Takes the snapshot before reloading, so a later cancel returns to this state. It saves the
      /// JSON under the same key the Filtro getter reads.
      /// </summary>
      public void AplicaFiltros() {
         try {
            IsBotoesDoFiltroVisiveis = false;
            cloneDoFiltro = Filtro.Clona();
            Login.SetPreferencia("FiltroSinteseDasManutencoesDoAtivoFixo", JsonConvert.SerializeObject(Filtro));
            recuperaSintese();
            carregaSintese();
         } catch(Exception e) {
            view.showMessage(e);
         }
      }
      /// <summary>
      /// Copies the snapshot into the existing filter object rather than replacing it, then raises
      /// each bound filter property. No reload is needed, because the loaded data already matches
      /// the snapshot.
      /// </summary>
      public void CancelaFiltros() {
         IsBotoesDoFiltroVisiveis = false;
         FiltroSinteseDasManutencoesDoAtivoFixoDTO.Copia(cloneDoFiltro, Filtro);
         notify("IsFiltrarPeriodo");
         notify("IsFiltrarAnosAgricolas");
         notify("IsFiltrarUnidadesDeNegocios");
         notify("DescricaoDoPeriodo");
         notify("NomesDosAnosAgricolas");
         notify("NomesDasUnidadesDeNegocios");
      }

      /// <summary>
      /// Queries with the live filter and the session id. Denormaliza runs on the result before any
      /// rows are built from it.
      /// </summary>
      private void recuperaSintese() {
         try {
            view.showWaitCursor();
            sintese = Imobilizado.ConsultaSinteseDasManutencoesDoAtivoFixo(Login.SessionId, Filtro);
            sintese.Denormaliza();
         } catch (Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }

      /// <summary>
      /// Wraps every returned item and makes the full set the manager's new original data. It then
      /// shows only the manager's filtered subset, followed by a totals row tied to that manager.
      /// </summary>
      private void carregaSintese() {
         try { 
            Itens.RaiseListChangedEvents = false;
            Itens.ClearAll();
            foreach (var i in sintese.Itens) Itens.AddItem(new ItemVM(i));
            filterManager.ReplaceOriginalData(Itens.ToList());
            Itens.Replace(filterManager.FilteredData.ToList());
            Itens.AddItem(new SumarioVM(filterManager));
            Itens.RaiseListChangedEvents = true;
            Itens.ResetBindings();
         } catch(Exception e) {
            view.showMessage(e);
         } finally {
            view.showDefaultCursor();
         }
      }
   }
}
