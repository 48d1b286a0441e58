/*
 * Edits one fixed-asset maintenance record held in a DTO, exposing its fields as bindable
 * properties that write straight into the DTO and raise change notifications. The item grid wraps
 * each DTO item line in an ItemVM, in the same order, and ends with one SumarioVM row that holds
 * the sum of the line values. Changing any line's Valor raises a static event that every
 * constructed instance subscribes to, and each one then recomputes its own total. Selection
 * actions let the view pick an asset item or supplier from cached lists, and Salva validates the
 * DTO, posts it to a REST endpoint and stores the returned id and timestamp.
 */
using Facilities.Caches;
using GRBase.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using MelreVo.Interfaces;
using DataTransfer.DTO;

namespace MelreVo.ViewModels
{
    public class ManutencaoDeAtivoFixoViewModel : VmBase
    {
        public delegate void EventHandler();
        /// <summary>
        /// Shared by all instances because it is static; ItemVM.Valor raises it, so editing a line
        /// in one form also recomputes the totals of every other subscribed view model.
        /// </summary>
        public static event EventHandler valorAlteradoHandler;

        private readonly IManutencaoDeAtivoFixoView view;
        private readonly ManutencaoDeAtivoFixoDTO manutencao;
        private bool _isModoConsulta;

        public bool IsModoConsulta
        {
            get => _isModoConsulta;
            set
            {
                if (_isModoConsulta == value) return;
                _isModoConsulta = value;
                notify();
            }
        }
        /// <summary>
        /// A record that already has a year gets the full list, so a year that is no longer active
        /// can still be shown; a record with id 0 gets only the active years.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas => manutencao.IdAnoAgricola != 0 ? Cache.AnoAgricolaCache.AnosAgricolas : Cache.AnoAgricolaCache.AnosAgricolasAtivos;
        public string DataReferencia
        {
            // DateTime.MinValue marks an unset date and is shown as an empty string; otherwise the
            // value is shown as two-digit day, two-digit month and four-digit year.
            get => manutencao.DataReferencia == DateTime.MinValue ? string.Empty : manutencao.DataReferencia.ToString("dd/MM/yyyy");
            set
            {
                // Compared against the formatted text, so retyping the same date changes nothing
                // and does not re-derive the year.
                if (string.Equals(DataReferencia, value, StringComparison.Ordinal)) return;
                manutencao.DataReferencia = MyDate.FormatAndParse(value);
                // The agricultural year follows from the date; if the cache finds no year for it,
                // IdAnoAgricola falls back to 0, and that setter raises its own notification.
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(manutencao.DataReferencia);
                IdAnoAgricola = anoAgricola?.Id ?? 0;
                notify();
            }
        }
        public int IdAnoAgricola
        {
            get => manutencao.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value) return;
                manutencao.IdAnoAgricola = value;
                notify();
            }
        }
        public string Tipo
        {
            get => manutencao.Tipo;
            set
            {
                if (string.Equals(Tipo, value, StringComparison.Ordinal)) return;
                manutencao.Tipo = value;
                notify();
            }
        }
        public string Notas
        {
            get => manutencao.Notas;
            set
            {
                if (string.Equals(Notas, value, StringComparison.Ordinal)) return;
                manutencao.Notas = value;
                notify();
            }
        }
        public string DescricaoDoItemDeImobilizado
        {
            get
            {
                // With a fleet code the display reads as "code - description"; a blank or
                // whitespace code shows the description alone.
                if (!string.IsNullOrWhiteSpace(manutencao.ItemDeImobilizado.CodigoDeFrota))
                    return manutencao.ItemDeImobilizado.CodigoDeFrota + " - " + manutencao.ItemDeImobilizado.Descricao;

                return manutencao.ItemDeImobilizado.Descricao;
            }
        }
        /// <summary>
        /// Null-conditional because DesvinculaFornecedor sets the supplier to null.
        /// </summary>
        public string NomeDoFornecedor => manutencao.Fornecedor?.Nome;
        public decimal? HorimetroOdometro
        {
            get => manutencao.HorimetroOdometro;
            set
            {
                if (HorimetroOdometro == value) return;
                manutencao.HorimetroOdometro = value;
                notify();
            }
        }

        /// <summary>
        /// Holds the DTO lines in the same order, with the TOTAL row always last, so every index
        /// except the last matches manutencao.Itens.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public ManutencaoDeAtivoFixoViewModel(IManutencaoDeAtivoFixoView view, ManutencaoDeAtivoFixoDTO manutencao, bool isModoConsulta)
        {
            this.view = view;
            this.manutencao = manutencao;
            IsModoConsulta = isModoConsulta;

            // The list must exist before the total is computed, because calculaValorTotal writes
            // into the last row.
            carregaItens();
            calculaValorTotal();

            valorAlteradoHandler += viewModel_onValorAlterado;
        }

        public void SelecionaItemDeImobilizado()
        {
            try
            {
                view.showWaitCursor();

                // A null selection means the dialog was cancelled, and the DTO is left unchanged.
                var itensDeImobilizado = CacheLocal.ItensDeImobilizado.OrderBy(i => i.Descricao).ToList();
                var itemSelecionado = view.SelecionaItemDeImobilizado(itensDeImobilizado);
                if (itemSelecionado == null) return;

                // Updates the existing ItemDeImobilizado object in place; the chosen item's
                // Caption becomes the stored description.
                manutencao.ItemDeImobilizado.Id = itemSelecionado.Id;
                manutencao.ItemDeImobilizado.CodigoDeFrota = itemSelecionado.CodigoDeFrota;
                manutencao.ItemDeImobilizado.Descricao = itemSelecionado.Caption;
                notify(nameof(DescricaoDoItemDeImobilizado));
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
        public void SelecionaFornecedor()
        {
            try
            {
                view.showWaitCursor();
                var fornecedores = Cache.ClienteFornecedorCache.FornecedoresAtivos.OrderBy(f => f.Nome);
                var fornecedorSelecionado = view.SelecionaClienteFornecedor(fornecedores);
                if (fornecedorSelecionado == null) return;

                // Replaces the supplier with a new DTO that carries only Id and Nome.
                manutencao.Fornecedor = new ManutencaoDeAtivoFixoDTO.FornecedorDTO()
                {
                    Id = fornecedorSelecionado.Id,
                    Nome = fornecedorSelecionado.Nome,
                };
                notify(nameof(NomeDoFornecedor));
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
        public void DesvinculaFornecedor()
        {
            manutencao.Fornecedor = null;
            notify(nameof(NomeDoFornecedor));
        }
        public void IncluiItem()
        {
            try
            {
                var item = new ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO
                {
                    IdManutencao = manutencao.Id,
                };
                // The line is appended to the DTO list and inserted at LastIndex in the view list,
                // just before TOTAL, which keeps both lists aligned; the total is not recomputed
                // here.
                manutencao.Itens.Add(item);
                var itemVM = new ItemVM(item);
                Itens.InsertNewItem(Itens.LastIndex, itemVM);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void ExcluiItem(int indice)
        {
            try
            {
                // Both lists are removed at the same index to keep them aligned; the TOTAL row at
                // the last index has no DTO line and stays, and an index outside the view list
                // throws before the DTO list is touched and is silently ignored.
                if (indice == Itens.LastIndex) return;
                Itens.RemoveAt(indice);
                manutencao.Itens.RemoveAt(indice);
                calculaValorTotal();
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
        public void Salva()
        {
            try
            {
                // valida throws one exception that gathers every failed check, so nothing is
                // posted and the catch shows all the messages together.
                valida();
                var response = RestClient.Post<IdentificadorDTO>("ImobilizadoAPI/ManutencoesDeAtivoFixo/Salva", manutencao);
                // The server's id and timestamp are copied back before the view is closed with a
                // success result.
                manutencao.Id = response.Id;
                manutencao.TimeStamp = response.TimeStamp;
                view.Fecha(true);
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

        private void carregaItens()
        {
            // Cleared first, so a rebuild never leaves old rows or a second TOTAL row.
            Itens.ClearAll();

            foreach (var item in manutencao.Itens)
            {
                var itemVM = new ItemVM(item);
                Itens.AddItem(itemVM);
            }

            var itemVMTotal = new SumarioVM();
            Itens.AddItem(itemVMTotal);
        }
        private void valida()
        {
            var sb = new StringBuilder();
            // Dates at or before the SQL Server datetime minimum are rejected, including the unset
            // DateTime.MinValue.
            if (manutencao.DataReferencia <= (DateTime)SqlDateTime.MinValue)
                sb.AppendLine("Data inválida!");
            if (string.IsNullOrWhiteSpace(manutencao.Tipo))
                sb.AppendLine("Tipo de manutenção não informado!");
            if (manutencao.ItemDeImobilizado.Id == 0)
                sb.AppendLine("Item do ativo fixo não informado!");
            // Fails if any line has a null or empty description.
            if (manutencao.Itens.Any(i => String.IsNullOrEmpty(i.Descricao)))
                sb.AppendLine("Descrição do item não informada!");
            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
        private void calculaValorTotal()
        {
            // Sums the DTO values, not the view rows, so the TOTAL row is never counted in its own
            // sum; for example, lines of 10.50 and 4.50 store 15.00.
            Itens.Last().Valor = manutencao.Itens.Sum(i => i.Valor);
        }


        #region Evento
        
        private void viewModel_onValorAlterado()
        {
            // Runs on every subscribed instance whenever any line's value changes.
            calculaValorTotal();
        }

        #endregion

        #region Classes Auxiliares

        /// <summary>
        /// Members are virtual so SumarioVM can replace them; the parameterless constructor leaves
        /// Item null and is used only by SumarioVM's base call.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO Item { get; }

            public virtual string Descricao { get => Item.Descricao; set => Item.Descricao = value; }
            public virtual decimal? Quantidade { get => Item.Quantidade; set => Item.Quantidade = value; }
            public virtual string Unidade { get => Item.Unidade; set => Item.Unidade = value; }
            /// <summary>
            /// Raises no property notification of its own; instead it triggers the shared event so
            /// the totals are recalculated.
            /// </summary>
            public virtual decimal Valor { get => Item.Valor; set { Item.Valor = value; valorAlteradoHandler?.Invoke(); } }

            public ItemVM() { }
            public ItemVM(ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO item)
            {
                Item = item;
            }
        }
        public class SumarioVM : ItemVM
        {
            public override string Descricao => "TOTAL";
            public override decimal? Quantidade => null;
            public override string Unidade => null;
            /// <summary>
            /// Stores the total on its own, because the summary row has no DTO line behind it.
            /// </summary>
            private decimal _valor;
            public override decimal Valor
            {
                get => _valor;
                set
                {
                    // Skips the notification when the recomputed sum is unchanged.
                    if (decimal.Equals(_valor, value)) return;
                    _valor = value;
                    notify();
                }
            }
        }

        #endregion
    }
}
