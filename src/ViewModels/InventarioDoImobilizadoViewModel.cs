/*
 * Backs the fixed-asset inventory screen. It loads item DTOs from the server, wraps each in an
 * ItemVM row, and appends one SumarioVM row whose value columns total the rows above it. The data
 * lives in three places, and every add, copy and delete keeps them in step: the raw DTO list
 * itens, the bound list Itens, and filterManager, which holds the unfiltered rows for column
 * filters. Each action takes the first selected index, checks it, fetches the full item where
 * needed, and hands it to the view for editing, confirmation or display. Actions that change the
 * list then clear the local and shared caches that list these items. Permission properties gate
 * inclusion, copy, change, deletion and odometer reset, and most errors are caught and passed to
 * view.showMessage rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Constants;
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.servicos;
using GRBase.viewModel;
using MelreVo.Interfaces;
using GRBase.Properties;
using Infra.Type;
using Presentation.Infra.Images;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace MelreVo.ViewModels
{
    /// <summary>
    /// Reaches the screen only through the IInventarioDoImobilizadoView given to the constructor,
    /// and reaches the server through Imobilizado and RestClient using Login's session.
    /// </summary>
    public class InventarioDoImobilizadoViewModel
    {

        #region Controle de Autorização

        /// <summary>
        /// Each permission property asks Login on every read instead of storing the answer.
        /// CopiaItem and IncluiItem both check this one.
        /// </summary>
        public bool IsInclusaoHabilitada
        {
            get { return Login.PodeAcessar(489); }
        }

        public bool IsAlteracaoHabilitada
        {
            get { return Login.PodeAcessar(490); }
        }

        public bool IsExclusaoHabilitada
        {
            get { return Login.PodeAcessar(491); }
        }

        public bool IsZeramentoDeHorimetroOdometroHabilitado
        {
            get { return Login.PodeAcessar(588); }
        }

        /// <summary>
        /// Uses the same access code as IsAlteracaoHabilitada, as does the next property, so all
        /// three are granted or refused together.
        /// </summary>
        public bool IsAtribuicaoDeFrequenciaDeDepreciacaoHabilitada
        {
            get { return Login.PodeAcessar(490); }
        }

        public bool IsAtribuicaoDeParametrosDeDepreciacaoHabilitada
        {
            get { return Login.PodeAcessar(490); }
        }

        public bool IsCodigoNuntecHabilitado
        {
            get
            {
                // Enabled when the INTEGRACAO_NUNTEC system parameter holds any non-blank value;
                // null, empty or whitespace disables it.
                return !string.IsNullOrWhiteSpace(Cache.ParametroDeSistemaCache.ValorDeParametro("INTEGRACAO_NUNTEC"));
            }
        }

        #endregion


        /// <summary>
        /// The screen this model drives; every dialog, message and cursor change goes through it.
        /// </summary>
        private readonly IInventarioDoImobilizadoView view;

        /// <summary>
        /// Raw DTOs from the last successful recuperaInventario. carregaInventario builds the rows
        /// from this list, and add, copy and delete keep it in step with Itens.
        /// </summary>
        private List<ItemDeImobilizadoDTO> itens;

        /// <summary>
        /// Last search text. carregaInventario applies it again after each reload, and Filtra
        /// clears it.
        /// </summary>
        private string textoBusca;

        /// <summary>
        /// Both flags are passed as they are to ListaItensDeImobilizado to choose which items the
        /// server returns.
        /// </summary>
        private bool isListarItensAtivos;
        private bool isListarItensInativos;

        /// <summary>
        /// The trailing totals row, rebuilt by each carregaInventario. Filtra adds it back after
        /// replacing the rows, and edits and deletes call its NotifyAll so the totals refresh.
        /// </summary>
        private SumarioVM sumario;

        /// <summary>
        /// Assigning IsListarItensAtivos through the property starts a load of active items.
        /// Inactive items stay excluded until IsListarItensInativos is set.
        /// </summary>
        public InventarioDoImobilizadoViewModel(IInventarioDoImobilizadoView view)
        {
            this.view = view;
            IsListarItensAtivos = true;
            recuperaInventario();
            carregaInventario();
        }

        public string TextoBusca
        {
            get { return textoBusca; }
            // Stores the text and searches the bound list at once. The text is kept so that a
            // reload can run the same search again.
            set
            {
                textoBusca = value;
                Itens.Search(textoBusca);
            }
        }

        public bool IsListarItensAtivos
        {
            get { return isListarItensAtivos; }
            // Setting either flag reloads from the server and rebuilds the rows, even when the
            // value does not change.
            set
            {
                isListarItensAtivos = value;
                recuperaInventario();
                carregaInventario();
            }
        }

        public bool IsListarItensInativos
        {
            get { return isListarItensInativos; }
            set
            {
                isListarItensInativos = value;
                recuperaInventario();
                carregaInventario();
            }
        }

        /// <summary>
        /// Holds the unfiltered rows and the per-column filter options; Filtra reads its
        /// FilteredData to rebuild the visible list.
        /// </summary>
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public void Atualiza()
        {
            try
            {
                // Quando trabalhamos com Ajuste de Inventário (Categoria F) em Lote (Carga de Imobilizado),
                // acabamos por criar a Empresa num primeiro momento como uma Pessoa comum com relação de empresa (Formulário Pessoas)
                // Para a criação do Imobilizado, porém, é necessário garantir que a Empresa em questão também esteja cadastrada
                // na tabela de Empresa (Formulário SEGURANÇA -> Empresas), para a correta operação do Inventário.
                // Nesta tela o processo de Atualização de Caches ficou bem oneroso, por esta razão estamos fazendo esta atualização
                // especifica apenas para os caches que são efetivamente utilizados no Formulário.
                Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.UnidadeDeMedidaCache, Cache.UnidadeDeNegocioCache });
                // These local lists are cleared along with the shared caches refreshed above, and
                // the inventory is then reloaded so the rows reflect the refreshed data.
                CacheLocal.Fazendas = null;
                CacheLocal.CategoriasDeImobilizado = null;
                recuperaInventario();
                carregaInventario();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Sorts the rows by the named property. The cursor is reset in finally even if Sort
        /// throws.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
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
        /// Opens the auto-filter choices for one column and, when the user confirms, rebuilds the
        /// visible rows from the filtered data.
        /// </summary>
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                var optionsFilteredOriginal = filterManager.GetOptions(nomeDaPropriedade);
                var optionsFilteredClone = CloneObject<SelectableList>.Clone(optionsFilteredOriginal);

                // The user edits a clone, so cancelling leaves the active filter options
                // untouched.
                if (!view.SelecionaOpcoesDeAutoFiltro(optionsFilteredClone))
                    return;

                // Only on confirmation is the clone copied back into the original option list held
                // by filterManager, which ApplyFilters then uses.
                CloneObject<SelectableList>.Clone(optionsFilteredClone, ref optionsFilteredOriginal);
                filterManager.ApplyFilters();
                // Replace rebuilds the bound list from the filtered rows, which do not include the
                // summary, so the summary is added again at the end.
                Itens.Replace(filterManager.FilteredData.ToList());
                Itens.AddItem(sumario);
                // The field is cleared rather than the property, so no search runs now and the
                // next reload does not apply the old text again.
                textoBusca = string.Empty;

            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Reports whether the named column currently has a filter applied.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            return filterManager==null? false: filterManager.IsFiltered(nomeDaPropriedade);
        }

        /// <summary>
        /// Returns true only when the user saves the copy. It returns false when permission is
        /// missing, the selection is invalid, the user cancels or an error occurs.
        /// </summary>
        public bool CopiaItem(IEnumerable<int> indices)
        {
            try
            {
                if (!IsInclusaoHabilitada)
                    return false;

                // Every index-based action here checks the selection against Itens.LastIndex - 1
                // and then uses only the first selected index. An out-of-range selection ends this
                // method quietly with false, because that exception is caught without a message.
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];

                view.showWaitCursor();
                // The item is read from the server by the row's Id before cloning, instead of
                // being taken from the row's DTO.
                var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, lItem.Id.Value);
                view.showDefaultCursor();

                var itemCopiado = item.Clona();
                // Clearing Id and TimeStamp keeps the copy from carrying the source record's
                // identity.
                itemCopiado.Id = 0;
                itemCopiado.TimeStamp = null;
                // The copy's components are new records too, which the save links to the copy.
                foreach (var componente in itemCopiado.Componentes)
                {
                    componente.Id = 0;
                    componente.TimeStamp = null;
                    componente.IdItemPrincipal = null;
                }

                if (!view.EditaItem(itemCopiado, soConsulta:false))
                    return false;

                // After a save the copy joins all three stores: the raw list, the bound rows
                // (inserted at Itens.LastIndex), and filterManager. The local item caches are then
                // cleared.
                itens.Add(itemCopiado);
                lItem = new ItemVM(itemCopiado);
                Itens.InsertNewItem(Itens.LastIndex, lItem);

                filterManager.Add(lItem);

                CacheLocal.ItensDeImobilizado = null;
                CacheLocal.ItensDeImobilizadoQueConsomemCombustivel = null;

                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            catch (Exception e)
            {
                view.showMessage(e);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public bool IncluiItem()
        {
            try
            {
                if (!IsInclusaoHabilitada)
                    return false;

                // Defaults come from user preferences. The business unit and farm use null
                // defaults, so a missing preference leaves them empty.
                var idEmpresa = Login.GetPreferenciaAsInt("ID_EMPRESA");
                var idUnidadeDeMedida = Login.GetPreferenciaAsInt("IMOBILIZADO_ID_UNIDADE_DE_MEDIDA");
                int? idUnidadeDeNegocio = Login.GetPreferenciaAsInt("IMOBILIZADO_ID_UNIDADE_DE_NEGOCIO", null);
                int? idFazenda = Login.GetPreferenciaAsInt("IMOBILIZADO_ID_FAZENDA", null);

                // Display names are looked up in the caches, and a lookup that finds nothing
                // leaves the name null through ?. . A new item starts active, with quantity 1,
                // acquired today, "Anual" depreciation and "Próprio" ownership.
                var item = new ItemDeImobilizadoDTO
                {
                    Ativo = true,
                    Quantidade = 1,
                    DataDeAquisicao = DateTime.Today,
                    IdEmpresa = idEmpresa,
                    NomeDaEmpresa = Cache.EmpresaCache.Empresas.FirstOrDefault(emp => emp.Id == idEmpresa)?.Nome,
                    IdUnidadeDeMedida = idUnidadeDeMedida,
                    AbreviaturaDaUnidadeDeMedida = Cache.UnidadeDeMedidaCache.Consulta(idUnidadeDeMedida)?.Abreviatura,
                    Localizacao = Login.GetPreferencia("IMOBILIZADO_LOCALIZACAO",""),
                    IdUnidadeDeNegocio = idUnidadeDeNegocio,
                    NomeDaUnidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(idUnidadeDeNegocio)?.Nome,
                    IdFazenda = idFazenda,
                    NomeDaFazenda = CacheLocal.Fazendas.FirstOrDefault(f => f.Id == idFazenda)?.Nome,
                    FrequenciaDeDepreciacao="Anual",
                    RelacaoDePosse="Próprio",
                    Componentes = new List<ItemDeImobilizadoDTO>()
                };

                if (!view.EditaItem(item, soConsulta:false))
                    return false;

                itens.Add(item);
                var itemVM = new ItemVM(item);
                Itens.InsertNewItem(Itens.LastIndex, itemVM);
                filterManager.Add(itemVM);
                CacheLocal.ItensDeImobilizado = null;
                CacheLocal.ItensDeImobilizadoQueConsomemCombustivel = null;
                // Unlike the local lists, which are only cleared, the shared item cache is
                // refreshed here.
                Cache.Atualiza(new List<CacheBase> {Cache.ItemDeImobilizadoCache});
                return true;
            }
            catch (Exception e)
            {
                view.showMessage(e);
                return false;
            }
        }

        public void AlteraItem(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracaoHabilitada)
                    return;

                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];

                view.showWaitCursor();
                var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, lItem.Id.Value);
                view.showDefaultCursor();
                
                // Cancelling leaves the row untouched.
                if (!view.EditaItem(item, soConsulta:false))
                    return;

                // The edited values are written into the DTO the row already wraps. Because itens
                // and filterManager hold that same object, they need no update. NotifyAll then
                // redraws the row, and the summary's NotifyAll refreshes its totals.
                ItemDeImobilizadoDTO.Copia(item, lItem.Item);
                lItem.NotifyAll();
                sumario.NotifyAll();
                CacheLocal.ItensDeImobilizado = null;
                CacheLocal.ItensDeImobilizadoQueConsomemCombustivel = null;
                Cache.Atualiza(new List<CacheBase> { Cache.ItemDeImobilizadoCache });
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcuiItem(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoHabilitada)
                    return;

                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];
                
                // Nothing is sent to the server unless the user confirms.
                if (!view.Confirma("Confirma exclusão?"))
                    return;

                view.showWaitCursor();
                // The server delete comes first. If it throws, the catch shows the error and the
                // row stays in all three stores.
                RestClient.Post("ImobilizadoAPI/ItensDoImobilizado/Exclui", lItem.Id.Value);
                Itens.RemoveItem(lItem);
                filterManager.Remove(lItem);
                // lItem.Item is the object taken from itens when the row was built, so that object
                // is the one removed.
                itens.Remove(lItem.Item);
                sumario.NotifyAll();
                CacheLocal.ItensDeImobilizado = null;
                CacheLocal.ItensDeImobilizadoQueConsomemCombustivel = null;
                Cache.Atualiza(new List<CacheBase> { Cache.ItemDeImobilizadoCache });
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Uses the same fetch as AlteraItem, but opens the editor read-only, ignores its result
        /// and checks no permission.
        /// </summary>
        public void ConsultaItem(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];

                view.showWaitCursor();
                var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, lItem.Id.Value);
                view.showDefaultCursor();

                view.EditaItem(item, true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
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
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];
                // Opens the transaction history under the fixed screen name and the row's Id,
                // passing the description along.
                view.ApresentaHistoricoDeTransacoes("INVENTÁRIO DO IMOBILIZADO",lItem.Id.Value,lItem.Descricao);
            }
            catch (Exception e)
            {
                view.showMessage(e);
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
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];

                // Items whose UnidadeDeTrabalho is not one of the listed units are refused with an
                // exception, which the catch shows as an error. ZeraHorimetro shows the same text
                // as information instead.
                if (!Constants.Constants.UnidadesDeTrabalho.Unidades.Contains(lItem.Item.UnidadeDeTrabalho))
                    throw new Exception("Operação não disponível para itens sem unidade de trabalho definida!");

                view.showWaitCursor();
                HistoricoDeHorimetroOdometroDTO historico = RestClient.Get<HistoricoDeHorimetroOdometroDTO>("ImobilizadoAPI/HistoricoDeHorimetroOdometro", lItem.Id.Value);
                view.showDefaultCursor();
                view.ApresentaHistoricoDeHorimetro(historico);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ZeraHorimetro(IEnumerable<int> indices)
        {
            try
            {
                if (!IsZeramentoDeHorimetroOdometroHabilitado)
                    return;

                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];

                if (!Constants.Constants.UnidadesDeTrabalho.Unidades.Contains(lItem.Item.UnidadeDeTrabalho))
                {
                    view.showInfo("Operação não disponível para itens sem unidade de trabalho definida!");
                    return;
                }

                if (!view.Confirma("Confirma zeramento do horímetro/odômetro?"))
                    return;

                // The reset date defaults to today and is limited to the range from one year
                // before today up to today. A null result means the user cancelled.
                DateTime? date = view.EditaData(DateTime.Today, inicioDoPeriodo: DateTime.Today.AddYears(-1), fimDoPeriodo: DateTime.Today);
                if (!date.HasValue) return;

                view.showWaitCursor();
                // The reset is only sent to the server; the row is neither changed nor reloaded
                // here.
                Imobilizado.ZeraHorimetroOdometro(Login.SessionId, lItem.Item.Id, date.Value);
                view.showInfo("Zeramento concluído!");

            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Opens the shared document importer for the selected item. The row's attachment state
        /// changes only when the importer reports an import.
        /// </summary>
        public void AnexaDocumentos(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];
                var importadorDeDocumentos = new ImportadorDeDocumentosCompartilhados(view);

                if (importadorDeDocumentos.Importa(lItem.Descricao, Constants.Constants.Entidades.IMOBILIZADO, lItem.Id.Value))
                {
                    // If the count is null or zero it is set to 1 so the attachment icon appears. A
                    // count the item already has is kept as it is.
                    lItem.Item.NumeroDeArquivos = lItem.Item.NumeroDeArquivos > 0 ? lItem.Item.NumeroDeArquivos : 1;

                    // IsPossuiAnexos and Imagem both read NumeroDeArquivos, so both are notified.
                    lItem.Notify(nameof(lItem.IsPossuiAnexos));
                    lItem.Notify(nameof(lItem.Imagem));
                }
            }
            catch(ArgumentOutOfRangeException) { }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally { view.showDefaultCursor(); }
        }

        public void ConsultaAnexos(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);
                var lItem = Itens[indices.First()];
                // For a row with Id 12 and description Trator, the title reads "Imobilizado 12 -
                // Trator".
                var descricao = $"Imobilizado {lItem.Id.Value} - {lItem.Descricao}";
                view.ConsultaDocumentosVinculados(descricao, Constants.Constants.Entidades.IMOBILIZADO, lItem.Id.Value);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally { view.showDefaultCursor(); }
        }

        #region Métodos auxiliares

        /// <summary>
        /// If the load fails, itens keeps its previous list, and the carregaInventario that follows
        /// either shows that list or fails in turn and reports it.
        /// </summary>
        private void recuperaInventario()
        {
            try
            {
                view.showWaitCursor();
                itens = Imobilizado.ListaItensDeImobilizado(Login.SessionId, isListarItensAtivos, isListarItensInativos).ToList();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        private void carregaInventario()
        {
            try
            {
                view.showWaitCursor();
                // Events are off while the list is rebuilt, and a single ResetBindings at the end
                // tells the bound controls to redraw once.
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();
                foreach (var item in itens) Itens.AddItem(new ItemVM(item));
                // The summary receives the live bound list, so its totals are computed from
                // whatever rows precede it at the moment they are read.
                sumario = new SumarioVM(Itens);
                Itens.AddItem(sumario);
                // filterManager receives the first Itens.LastIndex rows as the unfiltered data for
                // column filters; this is the same range SumarioVM sums.
                filterManager.ReplaceOriginalData(Itens.Take(Itens.LastIndex));
                // A search typed before the reload is applied again to the new rows.
                if (!string.IsNullOrEmpty(textoBusca)) Itens.Search(textoBusca);
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        #endregion

        /// <summary>
        /// One grid row wrapping an ItemDeImobilizadoDTO. Each column reads straight from Item, so
        /// a changed DTO shows once the row is notified. The properties are virtual so that
        /// SumarioVM can blank or total them.
        /// </summary>
        public class ItemVM : VmBase
        {
            /// <summary>
            /// Null only for rows built with the parameterless constructor, such as SumarioVM,
            /// which overrides every property that reads it.
            /// </summary>
            public ItemDeImobilizadoDTO Item { get; }

            public virtual int? Id
            {
                get { return Item.Id; }
            }

            public virtual string Codigo
            {
                get { return Item.Codigo; }
            }

            public virtual string CodigoDeFrota
            {
                get { return Item.CodigoDeFrota; }
            }

            public virtual int? CodigoNuntec
            {
                get { return Item.CodigoNuntec; }
            }

            public virtual string NomeDaCategoria
            {
                get { return Item.NomeDaCategoria; }
            }

            public virtual string Descricao
            {
                get { return Item.Descricao; }
            }

            public virtual string AbreviaturaDaUnidadeDeMedida
            {
                get { return Item.AbreviaturaDaUnidadeDeMedida; }
            }

            public virtual decimal? Quantidade
            {
                get { return Item.Quantidade; }
            }

            public virtual string Marca
            {
                get { return Item.Marca; }
            }

            public virtual string Modelo
            {
                get { return Item.Modelo; }
            }

            public virtual string NumeroDeSerie
            {
                get { return Item.NumeroDeSerie; }
            }

            public virtual string Placa
            {
                get { return Item.Placa; }
            }

            public virtual string Chassi
            {
                get { return Item.Chassi; }
            }

            public virtual int? AnoDeFabricacao
            {
                get { return Item.AnoDeFabricacao; }
            }

            public virtual string RelacaoDePosse
            {
                get { return Item.RelacaoDePosse; }
            }

            public virtual string NomeDaEmpresa
            {
                get { return Item.NomeDaEmpresa; }
            }
            
            public virtual string NumeroInscricaoEstadual
            {
                get { return Item.NumeroInscricaoEstadual; }
            }

            public virtual string Localizacao
            {
                get { return Item.Localizacao; }
            }

            public virtual string NomeDaUnidadeDeNegocio
            {
                get { return Item.NomeDaUnidadeDeNegocio; }
            }

            public virtual string NomeDaFazenda
            {
                get { return Item.NomeDaFazenda; }
            }

            public virtual DateTime? DataDeAquisicao
            {
                get { return Item.DataDeAquisicao; }
            }

            public virtual string Situacao
            {
                get { return Item.Situacao; }
            }

            public virtual string CaptionDaContaContabil
            {
                get { return Item.CaptionDaContaContabil; }
            }

            public virtual decimal? ValorDeAquisicao
            {
                get { return Item.ValorDeAquisicao; }
            }

            public virtual decimal? ValorDeMercado
            {
                get { return Item.ValorDeMercado; }
            }

            public virtual decimal? ValorAtual
            {
                get { return Item.ValorAtual; }
            }
            
            public virtual string FrequenciaDeDepreciacao
            {
                get { return Item.FrequenciaDeDepreciacao; }
            }
            
            public virtual int? VidaUtil
            {
                get { return Item.VidaUtil; }
            }
            
            public virtual decimal? TaxaDeValorResidual
            {
                get { return Item.TaxaDeValorResidual; }
            }
            
            public virtual int? NumeroParcelasCiap
            {
                get { return Item.NumeroParcelasCiap; }
            }

            /// <summary>
            /// A null file count is treated as zero.
            /// </summary>
            public virtual bool IsPossuiAnexos
            {
                get { return (Item.NumeroDeArquivos ?? 0) > 0; }
            }

            public virtual System.Drawing.Image Imagem
            {
                get
                {
                    // With no files a transparent bitmap keeps the cell blank; any positive count
                    // shows the attach icon.
                    if (!((Item.NumeroDeArquivos ?? 0) > 0)) return TransparentBitmap.Bitmap;
                    return Resources.attach;
                }
            }

            /// <summary>
            /// Only active items with RelacaoDePosse "Terceiros" are coloured, by days since
            /// acquisition: 180 or more gives red, 151 to 179 dark orange, and 150 or fewer black.
            /// An item acquired 160 days ago is dark orange.
            /// </summary>
            public virtual System.Drawing.Color Cor
            {
                get
                {
                    if (!Item.Ativo)
                        return Color.Black;

                    if (Item.RelacaoDePosse != "Terceiros")
                        return Color.Black;

                    var dias = (DateTime.Today - Item.DataDeAquisicao).Days;

                    if (dias >= 180)
                        return Color.Red;

                    return dias > 150 ? Color.DarkOrange : Color.Black;
                }
            }

            /// <summary>
            /// Uses the same rules and thresholds as Cor, so colour and message agree: a black row
            /// has no message, while red and dark-orange rows get the over-limit and near-limit
            /// texts.
            /// </summary>
            public virtual string Mensagem
            {
                get
                {
                    if (!Item.Ativo)
                        return null;

                    if (Item.RelacaoDePosse != "Terceiros")
                        return null;

                    var dias = (DateTime.Today - Item.DataDeAquisicao).Days;

                    if (dias >= 180)
                        return "Permanência superior ao limite de 6 meses";

                    return dias > 150 ? "Permancência próxima ao limite de 6 meses" : null;
                }
            }

            /// <summary>
            /// Used by SumarioVM, whose row has no DTO.
            /// </summary>
            public ItemVM() { }

            public ItemVM(ItemDeImobilizadoDTO item)
            {
                Item = item;
            }

        }

        /// <summary>
        /// The totals row. Identity and text columns return null, and the three value columns sum
        /// the DTOs of the rows before it in the bound list.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itensVM;

            /// <summary>
            /// Recomputed on every read, so the totals follow inserts, removals and edits once
            /// NotifyAll makes the grid read them again.
            /// </summary>
            private IEnumerable<ItemDeImobilizadoDTO> itens =>
                itensVM.Take(itensVM.LastIndex).Select(i=>i.Item).ToList();

            public SumarioVM(ExtendedBindingList<ItemVM> itensVM)
            {
                this.itensVM = itensVM;
            }
            
            public override int? Id => null;

            public override string Codigo => null;

            public override string CodigoDeFrota => null;

            public override int? CodigoNuntec => null;

            public override string NomeDaCategoria => null;

            public override string Descricao => null;

            public override string AbreviaturaDaUnidadeDeMedida => null;

            public override decimal? Quantidade => null;

            public override string Marca => null;

            public override string Modelo => null;

            public override string NumeroDeSerie => null;

            public override string Placa => null;

            public override string Chassi => null;

            public override int? AnoDeFabricacao => null;

            public override string RelacaoDePosse => null;

            public override string NomeDaEmpresa => null;
            
            public override string NumeroInscricaoEstadual => null;

            public override string Localizacao => null;

            public override string NomeDaUnidadeDeNegocio => null;

            public override string NomeDaFazenda => null;

            public override DateTime? DataDeAquisicao => null;

            public override string Situacao => null;

            public override string CaptionDaContaContabil => null;

            /// <summary>
            /// Enumerable.Sum over decimal? skips nulls, so an item without a value adds nothing.
            /// Values 100 and null total 100, and no rows total 0.
            /// </summary>
            public override decimal? ValorDeAquisicao => itens.Sum(i => i.ValorDeAquisicao);

            /// <summary>
            /// Mapping null to 0 first gives the same total as the null-skipping sums beside it.
            /// </summary>
            public override decimal? ValorDeMercado => itens.Sum(i => i.ValorDeMercado ?? 0);

            public override decimal? ValorAtual => itens.Sum(i => i.ValorAtual);

            public override string FrequenciaDeDepreciacao => null;

            public override int? VidaUtil => null;

            public override decimal? TaxaDeValorResidual => null;

            public override int? NumeroParcelasCiap => null;

            /// <summary>
            /// The totals row shows no attachment icon, warning colour or message.
            /// </summary>
            public override bool IsPossuiAnexos => false;

            public override Image Imagem => TransparentBitmap.Bitmap;

            public override Color Cor => Color.Black;

            public override string Mensagem => null;
        }
        
    }
}
