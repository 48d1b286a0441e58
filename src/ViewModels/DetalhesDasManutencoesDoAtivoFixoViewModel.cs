/*
 * Shows the maintenance entries of one fixed-asset item, optionally limited to a period, as a
 * bindable list that ends in a total row. The constructor calls Atualiza, which fetches the report
 * from the Imobilizado service into the relatorio field and then rebuilds Itens from it: one
 * ItemVM per entry plus a SumarioVM. SumarioVM blanks every column except ValorLiquido, which it
 * sums from the same report. Filtros supplies the header labels, and Ordena re-sorts the list on a
 * column.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using WebserviceClients;
using WebserviceClients.Services;
using Facilities.classes;
using System.Linq;
using GRBase.viewModel;
using DataTransfer.DTO;
using Infra.Type;
using GRBase.generico;

namespace MelreVo.ViewModels
{
    public class DetalhesDasManutencoesDoAtivoFixoViewModel : VmBase
    {
        private readonly IView view;

        private readonly DataTransfer.DTO.SinteseDasManutencoesDoAtivoFixoDTO.Item itemDoImobilizado;

        /// <summary>
        /// May be null, in which case Filtros leaves out the period line.
        /// </summary>
        private readonly BasicPeriodoDTO periodo;

        public Dictionary<string, string> Filtros
        {
            get
            {
                // Built anew on each read; the three keys differ, so Add never meets a duplicate.
                var filtros = new Dictionary<string, string>();

                filtros.Add("Código de frota:", this.itemDoImobilizado.CodigoDeFrota);

                filtros.Add("Descrição:", this.itemDoImobilizado.Descricao);

                if (this.periodo != null) { filtros.Add("Período: ", this.periodo.Descricao); }

                return filtros;
            }
        }

        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public DetalhesDasManutencoesDoAtivoFixoViewModel(IView view, DataTransfer.DTO.SinteseDasManutencoesDoAtivoFixoDTO.Item itemDoImobilizado, BasicPeriodoDTO periodo)
        {
            this.view = view;

            this.itemDoImobilizado = itemDoImobilizado;

            this.periodo = periodo;

            // Loading happens during construction, so Itens is filled as soon as the object
            // exists.
            this.Atualiza();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                this.view.showWaitCursor();

                // Always sorts descending. The total row is of a derived type, so the list keeps it
                // out of the sort, pinned at the bottom.
                this.Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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

        public void Atualiza()
        {
            try
            {
                // recuperaDetalhes catches its own errors, so carregaDetalhes still runs with
                // whatever relatorio holds: the earlier result, or null on the first load.
                this.recuperaDetalhes();

                this.carregaDetalhes();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        private void recuperaDetalhes()
        {
            try
            {
                this.view.showWaitCursor();

                // IdItemDeImobilizado.Value throws when the item has no id; that exception is
                // shown like any service failure, and relatorio is left unchanged.
                this.relatorio = Imobilizado.ConsultaDetalhesDasManutencoesDoAtivoFixo(Login.SessionId, this.itemDoImobilizado.IdItemDeImobilizado.Value, this.periodo, this.itemDoImobilizado.IdAnoAgricola);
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

        private DetalhesDasManutencoesDoAtivoFixoDTO relatorio;

        private void carregaDetalhes()
        {
            try
            {
                // Row events are held back while the list is rebuilt, and then a single
                // ResetBindings tells bound controls to reload once.
                this.Itens.RaiseListChangedEvents = false;

                this.Itens.ClearAll();

                var itensDTO = this.relatorio.Itens;

                foreach (var itemDTO in itensDTO)
                {
                    this.Itens.AddItem(new ItemVM(itemDTO));
                }

                // The total row goes last, after all detail rows.
                this.Itens.AddItem(new SumarioVM(this.relatorio));

                this.Itens.RaiseListChangedEvents = true;

                this.Itens.ResetBindings();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                // Restores the cursor even though this method sets no wait cursor itself.
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Exposes one report entry as row columns. The getters are virtual so the total row can
        /// replace them, and the parameterless constructor leaves Item null.
        /// </summary>
        public class ItemVM : VmBase
        {
            public DataTransfer.DTO.DetalhesDasManutencoesDoAtivoFixoDTO.Item Item { get; }

            public virtual int? IdItemDeImobilizado { get { return this.Item.IdItemDeImobilizado; } }

            public virtual DateTime? Data { get { return this.Item.Data; } }

            public virtual string Documento { get { return this.Item.Documento; } }

            public virtual string NumeroDoDocumento { get { return this.Item.NumeroDoDocumento; } }

            public virtual string TipoDeManutencao { get { return this.Item.TipoDeManutencao; } }

            public virtual string NomeDoFornecedor { get { return this.Item.NomeDoFornecedor; } }

            public virtual decimal? LeituraHorimetro { get { return this.Item.LeituraHorimetro; } }

            public virtual string Especialidade { get { return this.Item.Especialidade; } }

            public virtual string Especificacoes { get { return this.Item.Especificacoes; } }

            public virtual decimal? Quantidade { get { return this.Item.Quantidade; } }

            public virtual string AbreviaturaDaUnidadeDeMedida { get { return this.Item.AbreviaturaDaUnidadeDeMedida; } }

            public virtual decimal? ValorLiquido { get { return this.Item.ValorLiquido; } }

            public ItemVM() { }

            public ItemVM(DataTransfer.DTO.DetalhesDasManutencoesDoAtivoFixoDTO.Item item)
            {
                this.Item = item;
            }
        }

        /// <summary>
        /// Total row: every column is empty except ValorLiquido.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly DetalhesDasManutencoesDoAtivoFixoDTO relatorio;

            public override int? IdItemDeImobilizado => default(int?);

            public override DateTime? Data => default(DateTime?);

            public override string Documento => null;

            public override string NumeroDoDocumento => null;

            public override string TipoDeManutencao => null;

            public override string NomeDoFornecedor => null;

            public override decimal? LeituraHorimetro => default(decimal?);

            public override string Especialidade => null;

            public override string Especificacoes => null;

            public override decimal? Quantidade => default(decimal?);

            public override string AbreviaturaDaUnidadeDeMedida => null;

            /// <summary>
            /// Recomputed from the report on every read. Sum over nullable decimals skips nulls, so
            /// entries of 10, null and 5 give 15, and an empty report gives 0.
            /// </summary>
            public override decimal? ValorLiquido => this.relatorio.Itens.Sum(i => i.ValorLiquido);

            public SumarioVM(DetalhesDasManutencoesDoAtivoFixoDTO relatorio)
            {
                this.relatorio = relatorio;
            }
        }
    }
}
