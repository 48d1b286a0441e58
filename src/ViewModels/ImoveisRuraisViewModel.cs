/*
 * Backs a screen that lists rural properties, filters them by municipality, searches them and lets
 * the user include, edit, view or delete them. The filter is loaded from a saved user preference
 * on first use and snapshotted, so unapplied edits can be cancelled. Applying the filter saves it
 * and reloads the list from the server. Every load follows the same sequence: recuperaItens
 * fetches and denormalizes the report, then carregaItens rebuilds the bound ItemVM list from it.
 * Edits made through the view are copied back into the existing list rows rather than reloading
 * everything, and the local property cache is cleared afterwards.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using Infra;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using GRBase.viewModel;
using MelreVo.Interfaces;
using Domain.selectable;

namespace MelreVo.ViewModels
{
    /// <summary>
    /// Wait and default cursors bracket every server call or slow step, and errors are shown
    /// through the view instead of propagating to the caller.
    /// </summary>
    public class ImoveisRuraisViewModel : VmBase
    {
        private readonly IImoveisRuraisView view;
        private string textoParaBusca;
        private FiltroDeImoveisRuraisDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro uses it to discard
        /// changes the user has not applied.
        /// </summary>
        private FiltroDeImoveisRuraisDTO cloneDoFiltro;
        /// <summary>
        /// Last report fetched from the server; carregaItens rebuilds Itens from it, so it must be
        /// fetched first.
        /// </summary>
        private ImoveisRuraisDTO relatorio;
        private List<MunicipioDTO> municipios;
        private ExtendedBindingList<ItemVM> itens;
        private bool isBotoesDoFiltroVisiveis;

        public ExtendedBindingList<ItemVM> Itens
        {
            get => itens;
            private set
            {
                if (object.Equals(itens, value))
                    return;
                itens = value;
                notify(nameof(this.Itens));
            }
        }

        public int MesInicialDoAnoAgricola => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("MES_INICIAL_DO_ANO_AGRICOLA");
        /// <summary>
        /// Month before the agricultural year starts, wrapping January to December: a start month
        /// of 7 gives 6, and a start month of 1 gives 12.
        /// </summary>
        public int MesDeEncerramentoDeBalanco => MesInicialDoAnoAgricola > 1 ? MesInicialDoAnoAgricola - 1 : 12;

        public string TextoParaBusca
        {
            get => this.textoParaBusca;
            set
            {
                if (string.Equals(this.textoParaBusca, value, StringComparison.Ordinal))
                    return;
                this.textoParaBusca = value;
                this.notify(nameof(this.TextoParaBusca));
                // Every change of the search text reruns the search on the loaded rows without
                // calling the server.
                this.pesquisaItens();
            }
        }
        public FiltroDeImoveisRuraisDTO Filtro
        {
            // Lazily built on first read from the preference saved by AplicaFiltro; the snapshot
            // is taken here so the first Cancel has something to return to.
            get
            {
                if (this.filtro != null)
                    return this.filtro;
                string preferencia = Login.GetPreferencia("FiltroDeImoveisRurais", null);
                if (preferencia == null)
                {
                    this.filtro = new FiltroDeImoveisRuraisDTO()
                    {
                        IdsMunicipios = new List<int>()
                    };
                }
                else
                {
                    this.filtro = JsonConvert.DeserializeObject<FiltroDeImoveisRuraisDTO>(preferencia);
                    // A saved filter without municipality ids gets an empty list, so later Clear
                    // and Contains calls never meet null.
                    this.filtro.IdsMunicipios = this.filtro.IdsMunicipios ?? new List<int>();
                }
                this.cloneDoFiltro = this.filtro.Clona();
                return this.filtro;
            }
        }
        public bool IsBotoesDoFiltroVisiveis
        {
            get => this.isBotoesDoFiltroVisiveis;
            private set
            {
                if (this.isBotoesDoFiltroVisiveis == value)
                    return;
                this.isBotoesDoFiltroVisiveis = value;
                this.notify(nameof(this.IsBotoesDoFiltroVisiveis));
            }
        }
        public bool IsFiltrarMunicipios
        {
            get => this.Filtro.IsFiltrarMunicipios;
            // Turning the flag off also clears the selected ids, and any change shows the filter
            // buttons; nothing is reloaded until AplicaFiltro.
            set
            {
                if (this.IsFiltrarMunicipios == value)
                    return;
                this.Filtro.IsFiltrarMunicipios = value;
                if (!value)
                    this.Filtro.IdsMunicipios.Clear();
                this.IsBotoesDoFiltroVisiveis = true;
                this.notify(nameof(this.IsFiltrarMunicipios));
            }
        }
        public string NomesDosMunicipios
        {
            // Label for the municipality filter: empty when the filter is off, the generic
            // "Municípios" when nothing can be matched, one name when one matches, or the first
            // name plus a count, e.g. three matches give "First name + 2".
            get
            {
                if (!this.Filtro.IsFiltrarMunicipios)
                    return string.Empty;
                if (this.Filtro.IdsMunicipios == null || !this.Filtro.IdsMunicipios.Any()
                        || this.Municipios == null || !this.Municipios.Any())
                    return "Municípios";
                List<string> list = this.Municipios.Where(f => this.Filtro.IdsMunicipios.Contains(f.Id)).Select(t => t.NomeESiglaDoEstado).ToList();
                return list.Any() ? (list.Count == 1 ? list.First() : string.Format("{0} + {1}", list.First(), list.Count - 1)) : "Municípios";
            }
        }
        private List<MunicipioDTO> Municipios
        {
            // Fetched from the server on first read and kept; if the call fails the field stays
            // null, the error is shown, and the next read tries again.
            get
            {
                if (this.municipios != null)
                    return this.municipios;
                try
                {
                    this.view.showWaitCursor();
                    this.municipios = RestClient.Get<List<MunicipioDTO>>("FinanceiroAPI/MunicipiosDosImoveisRurais");
                }
                catch (Exception ex)
                {
                    this.view.showMessage(ex);
                }
                finally
                {
                    this.view.showDefaultCursor();
                }
                return this.municipios;
            }
        }
        /// <summary>
        /// Permissions are checked again on every read rather than cached, so each operation uses
        /// the current login's rights.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(973);
        public bool IsAlteracoPermitida => Login.PodeAcessar(974);
        public bool IsExclusaoPermitida => Login.PodeAcessar(975);
        public ImoveisRuraisViewModel(IImoveisRuraisView view)
        {
            // The report must be fetched before the list is built, because carregaItens reads the
            // relatorio field.
            this.view = view;
            this.recuperaItens();
            this.carregaItens();
        }
        public void Ordena(string nomeDaPropriedade)
        {
            // Always sorts in descending order, whatever the column.
            this.Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
        }
        public void SelecionaMunicipios()
        {
            List<int> idSelecionados;
            try
            {
                this.view.showWaitCursor();
                ExtendedSelectableList selecionaveis = new ExtendedSelectableListFactory().Create(this.Municipios, this.Filtro.IdsMunicipios);
                idSelecionados = this.view.SelecionaMultiplosItens("Selecione os municípios", selecionaveis, this.Filtro.IdsMunicipios, true);
                // A null result means the user cancelled the dialog, and the filter is left
                // untouched.
                if (idSelecionados == null)
                    return;

                // Choosing municipalities switches the filter on and replaces the previous id
                // list; the buttons appear so the user can apply or cancel.
                this.Filtro.IsFiltrarMunicipios = true;
                this.Filtro.IdsMunicipios = idSelecionados;
                this.notify(nameof(this.IsFiltrarMunicipios));
                this.notify(nameof(this.NomesDosMunicipios));
                this.IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
                return;
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        public void Atualiza()
        {
            this.recuperaItens();
            this.carregaItens();
        }

        public void AplicaFiltro()
        {
            try
            {
                this.IsBotoesDoFiltroVisiveis = false;
                // The snapshot is refreshed before saving, so a later Cancel returns to this
                // applied state.
                this.cloneDoFiltro = this.Filtro.Clona();
                // Saved under the same preference key the Filtro getter reads, so the filter is
                // restored in the next session.
                Login.SetPreferencia("FiltroDeImoveisRurais", JsonConvert.SerializeObject(this.Filtro));
                this.recuperaItens();
                this.carregaItens();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        public void CancelaFiltro()
        {
            this.IsBotoesDoFiltroVisiveis = false;
            // Copia gets the snapshot and the live filter; the notifications that follow refresh
            // the bound checkbox and label.
            FiltroDeImoveisRuraisDTO.Copia(this.cloneDoFiltro, this.Filtro);
            this.notify("IsFiltrarEmpresas");
            this.notify("IsFiltrarMunicipios");
            this.notify("NomesDasEmpresas");
            this.notify("NomesDosMunicipios");
        }

        public void IncluiImovel()
        {
            try
            {
                if (!IsInclusaoPermitida)
                    throw new Exception("Operação não permitida!");

                view.showWaitCursor();
                // The lists start out empty rather than null so the editor can add to them.
                var imovel = new ImovelRuralDTO()
                {
                    Contrapartes = new List<ImovelRuralDTO.Contraparte>(),
                    Exploracoes = new List<ImovelRuralDTO.Exploracao>()
                };

                // A false return means the user cancelled the editor, and nothing is added.
                if (!view.EditaImovel(imovel, false))
                {
                    return;
                }

                var item = new ImoveisRuraisDTO.Item();
                adapta(imovel, item);

                this.Itens.AddItem(new ItemVM(item));

                // A property marked as the main one for its state registration clears that mark on
                // the other listed rows with the same registration, so the list shows at most one
                // main property per registration.
                if (imovel.IsImovelPrincipalDaInscricao)
                {
                    var itensDaInscricao = this.Itens.Where(i => i.Item != null 
                                                              && i.Item.IsImovelPrincipalDaInscricao 
                                                              && i.Item.IdInscricaoEstadual == imovel.IdInscricaoEstadual && i.Item.Id != imovel.Id)
                                                     .Select(i => i.Item)
                                                     .ToList();

                    if (itensDaInscricao.Any())
                    {
                        foreach (var itemDaInscricao in itensDaInscricao)
                        {
                            itemDaInscricao.IsImovelPrincipalDaInscricao = false;
                        }
                    }
                }

                // The flags were changed on the underlying DTOs, not through the binding list, so
                // a reset is needed to refresh the grid.
                this.Itens.ResetBindings();

                // If the property's municipality is not in the loaded list, the list is dropped so
                // the next read refetches it with the new municipality.
                if ((this.municipios != null) && this.municipios.All(m => m.Id != imovel.IdMunicipio))
                    this.municipios = null;

                // Clears the shared local cache so other screens reload rural properties.
                CacheLocal.ImoveisRurais = null;
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraImovel(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracoPermitida)
                {
                    // Users without edit permission get the read-only view of the same record
                    // instead of an error.
                    ConsultaImovel(indices);
                    return;
                }

                ValidadorDeIndices.Valida(indices, this.Itens.LastIndex, true);

                // Only the first index is used, even when several rows are selected.
                var item = Itens[indices.First()].Item;

                view.showWaitCursor();

                // The full record is fetched from the server because the list row holds only
                // summary fields.
                var imovel = Imobilizado.ConsultaImovelRural(Login.SessionId, item.Id);

                if (!view.EditaImovel(imovel, false))
                {
                    return;
                }

                // Updates the same Item object the ItemVM wraps, so the row changes in place
                // without being replaced.
                adapta(imovel, item);

                if (imovel.IsImovelPrincipalDaInscricao)
                {
                    var itensDaInscricao = this.Itens.Where(i => i.Item != null
                                                              && i.Item.IsImovelPrincipalDaInscricao
                                                              && i.Item.IdInscricaoEstadual == imovel.IdInscricaoEstadual && i.Item.Id != imovel.Id)
                                                     .Select(i => i.Item)
                                                     .ToList();

                    if (itensDaInscricao.Any())
                    {
                        foreach (var itemDaInscricao in itensDaInscricao)
                        {
                            itemDaInscricao.IsImovelPrincipalDaInscricao = false;
                        }
                    }
                }

                this.Itens.ResetBindings();

                if ((this.municipios != null) && this.municipios.All(m => m.Id != imovel.IdMunicipio))
                    this.municipios = null;

                CacheLocal.ImoveisRurais = null;
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiImoveis(IEnumerable<int> indices)
        {
            try
            {
                if(!IsExclusaoPermitida)
                    throw new Exception("Operação não permitida!");

                ValidadorDeIndices.Valida(indices, this.Itens.LastIndex);

                // Rows whose Id is not positive are skipped; e.g. indices 0 and 3, where row 3 has
                // Id 0, delete only row 0. Id.Value cannot fail because ItemVM.Id always wraps a
                // value.
                var itens = indices.Select(i => Itens[i]).Where(i => i.Id > 0).ToArray();
                var idsDosItens = itens.Select(i => i.Id.Value).ToArray();

                // The confirmation comes before the wait cursor, so the cursor is not busy while
                // the dialog waits for the user.
                if (!view.Confirma("Confirma a exclusão?"))
                    return;

                view.showWaitCursor();

                // The server deletion runs before the local removal, so if it throws, the list
                // still shows every row.
                Imobilizado.ExcluiImoveisRurais(Login.SessionId, idsDosItens);

                foreach (var item in itens)
                    Itens.RemoveItem(item);

                Itens.ResetBindings();

                CacheLocal.ImoveisRurais = null;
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

        public void ConsultaImovel(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, this.Itens.LastIndex, true);

                var item = Itens[indices.First()].Item;

                view.showWaitCursor();

                var imovel = Imobilizado.ConsultaImovelRural(Login.SessionId, item.Id);

                // Opens the editor in read-only mode, and its return value is ignored.
                view.EditaImovel(imovel, true);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void pesquisaItens()
        {
            try
            {
                this.view.showWaitCursor();
                // Change events are suspended during the search and turned back on in finally, so
                // an exception cannot leave the grid without updates; one reset then redraws it.
                this.Itens.RaiseListChangedEvents = false;
                this.Itens.Search(this.TextoParaBusca, ListSortDirection.Descending);

            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.Itens.RaiseListChangedEvents = true;
                this.Itens.ResetBindings();
                this.view.showDefaultCursor();
            }
        }

        private void recuperaItens()
        {
            try
            {
                this.view.showWaitCursor();
                // Uses the live filter, including changes not yet applied, as well as the applied
                // one.
                this.relatorio = Imobilizado.ListaImoveisRurais(Login.SessionId, this.Filtro);
                // The report is denormalized before carregaItens wraps its rows.
                this.relatorio.Denormaliza();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void carregaItens()
        {
            try
            {
                this.view.showWaitCursor();
                // Created on the first load only; the setter raises the Itens notification once,
                // and later loads reuse the same list object.
                if (this.Itens == null)
                    this.Itens = new ExtendedBindingList<ItemVM>();
                // Events are suppressed while the list is cleared and refilled, so the grid gets
                // one reset instead of one event per row.
                this.Itens.RaiseListChangedEvents = false;
                this.Itens.ClearAll();
                foreach (var item in relatorio.Itens)
                    this.Itens.AddItem(new ItemVM(item));
                this.Itens.RaiseListChangedEvents = true;
                this.Itens.ResetBindings();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void adapta(ImovelRuralDTO imovel, ImoveisRuraisDTO.Item item)
        {
            // Copies only the summary fields shown in the list; other data on the edited DTO is
            // not reflected in the row.
            item.Id = imovel.Id;
            item.Matricula = imovel.Matricula;
            item.Nirf = imovel.Nirf;
            item.Caepf = imovel.Caepf;
            item.Bairro = imovel.Bairro;
            item.Cep = imovel.Cep;
            item.CodigoIbgeDoMunicipio = imovel.CodigoIbgeDoMunicipio;
            item.Complemento = imovel.Complemento;
            item.Endereco = imovel.Endereco;
            item.IdMunicipio = imovel.IdMunicipio;
            item.IdInscricaoEstadual = imovel.IdInscricaoEstadual;
            item.NumeroDaInscricaoEstadual = imovel.NumeroDaInscricaoEstadual;
            item.IsHabilitadoParaLancamentos = imovel.IsHabilitadoParaLancamentos;
            item.IsImovelPrincipalDaInscricao = imovel.IsImovelPrincipalDaInscricao;
            item.Nome = imovel.Nome;
            item.NomeDoMunicipio = imovel.NomeDoMunicipio;
            item.Numero = imovel.Numero;
            item.SiglaDoEstado = imovel.SiglaDoEstado;
        }

        /// <summary>
        /// Read-only display wrapper for one report row, with formatting for the grid columns. The
        /// parameterless constructor leaves Item null, which is why the filters above check i.Item
        /// for null.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ImoveisRuraisDTO.Item Item { get; }

            public virtual int? Id => new int?(this.Item.Id);

            public virtual string Matricula => this.Item.Matricula;

            public virtual string Nirf
            {
                get
                {
                    try
                    {
                        // Keeps only the digits and applies the mask; if either step throws, the
                        // stored raw value is shown instead.
                        return this.Item.Nirf.OnlyNumbers().Format("#.###.###-#");
                    }
                    catch (Exception)
                    {
                        return this.Item.Nirf;
                    }
                }
            }

            public virtual string Caepf
            {
                get
                {
                    try
                    {
                        // Same digits-and-mask approach as Nirf with its own pattern, falling back
                        // to the raw value on any exception.
                        return this.Item.Caepf.OnlyNumbers().Format("###.###.###/###-##");
                    }
                    catch (Exception)
                    {
                        return this.Item.Caepf;
                    }
                }
            }

            public virtual string NumeroDaInscricaoEstadual => this.Item.NumeroDaInscricaoEstadual;

            /// <summary>
            /// Shows "Sim" when the flag is set and leaves the cell blank otherwise.
            /// </summary>
            public virtual string IsImovelPrincipalDaInscricao => !this.Item.IsImovelPrincipalDaInscricao ? null : "Sim";
            public virtual string IsHabilitadoParaLancamentos => !this.Item.IsHabilitadoParaLancamentos ? null : "Sim";

            public virtual string Nome => this.Item.Nome;

            public virtual string Endereco => this.Item.Endereco;

            public virtual string Numero => this.Item.Numero;

            public virtual string Complemento => this.Item.Complemento;

            public virtual string Bairro => this.Item.Bairro;

            /// <summary>
            /// Shown as "name - state" only when a municipality id is set; an id of zero or less
            /// gives a blank cell.
            /// </summary>
            public virtual string NomeDoMunicipio => this.Item.IdMunicipio <= 0 ? null : this.Item.NomeDoMunicipio + " - " + this.Item.SiglaDoEstado;

            public virtual string Cep
            {
                get
                {
                    try
                    {
                        // Postal code masked the same way, falling back to the raw value if
                        // formatting throws.
                        return this.Item.Cep.OnlyNumbers().Format("#####-###");
                    }
                    catch (Exception)
                    {
                        return this.Item.Cep;
                    }
                }
            }

            public ItemVM() { }

            public ItemVM(DataTransfer.DTO.ImoveisRuraisDTO.Item item)
            {
                this.Item = item;
            }
        }
    }

}
