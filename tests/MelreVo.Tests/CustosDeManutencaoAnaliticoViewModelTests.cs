/*
 * Tests the analytic maintenance-cost view model against the test server. Each test builds the
 * view model on a VisaoFalsa, whose delegates answer the period and multiple-selection dialogs,
 * and reads totals from the last entry of Itens. The tests cover the opening rows and totals, a
 * saved preference whose ids match nothing in the cache, the five filters as they are staged,
 * applied, cancelled and reloaded by a fresh instance, the farm filter following the VERTICAL
 * system parameter, and text search followed by the PDF report.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using MelreVo.ViewModels;
using Xunit;

namespace MelreVo.Tests
{
    public class CustosDeManutencaoAnaliticoViewModelTests : TesteComServidor
    {
        /// <summary>
        /// xUnit builds a new class instance for every fact, so the Mensagens and delegates set in
        /// one test never reach another.
        /// </summary>
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// The totals row is always the last entry of Itens, even after sorting or searching, so
        /// its ValorTotal is the sum each test checks.
        /// </summary>
        private static decimal? total(CustosDeManutencaoAnaliticoViewModel vm) => vm.Itens.Last().ValorTotal;

        [Fact]
        public void AbreNoUltimoMesComATotalizacao()
        {
            var vm = new CustosDeManutencaoAnaliticoViewModel(visao);
            // Six data rows plus the totals row.
            Assert.Equal(6, vm.Itens.Count - 1);
            Assert.Equal(9508.00m, total(vm));
            // With no filter the totals row leaves Quantidade empty; filtered to one category it
            // holds 39, as the third test shows.
            Assert.Null(vm.Itens.Last().Quantidade);
            Assert.Equal(39.00m, vm.Itens.Single(i => i.DiscriminacaoDaDespesa == "Óleo do motor 15W40").ValorUnitario);
            Assert.Equal(("Nota fiscal 12533", "Mecânica"), (vm.Itens.First().Documento, vm.Itens.First().Especialidade));

            // 5380.00 is more than half of 9508.00, so it can only come first if the sort puts the
            // largest row on top; the totals row keeps its place and value.
            vm.Ordena("ValorTotal");
            Assert.Equal((9508.00m, 5380.00m), (total(vm), vm.Itens.First().ValorTotal));
        }

        [Fact]
        public void FiltroSalvoSemCategoriasOuComIdsForaDoCacheMostraORotulo()
        {
            // The preference is written directly for the login. It holds a year id (999) that no
            // cached year has and turns on categories with no ids, so each chip falls back to its
            // label and no message is raised.
            Facilities.classes.Login.SetPreferencia("FiltroDeCustosDeManutencaoAnalitico", "{\"IsFiltrarAnosAgricolas\":true,\"IdsAnosAgricolas\":[999],\"IsFiltrarCategorias\":true}");
            var vm = new CustosDeManutencaoAnaliticoViewModel(visao);
            Assert.Equal(new[] { "Anos", "Categorias" }, vm.DescricoesDosFiltros.Values);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void CincoFiltrosAplicamLembramECancelam()
        {
            var vm = new CustosDeManutencaoAnaliticoViewModel(visao);
            // The delegate writes both dates and returns true, as the Ok of the period dialog
            // would.
            visao.AoEditarPeriodo = p => { p.DataInicial = new DateTime(2020, 1, 1); p.DataFinal = new DateTime(2030, 12, 31); return true; };
            vm.SelecionaPeriodo();
            Assert.Equal("01/01/2020 a 31/12/2030", vm.Periodo);
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Id == 3).Select(i => i.Id).ToList();
            vm.SelecionaCategorias();
            Assert.True(vm.IsFiltrarCategorias);
            // Choosing a filter only stages it: the Ok/Cancelar buttons appear, and the rows
            // change only at AplicaFiltro.
            Assert.True(vm.IsBotoesDoFiltroVisiveis);
            vm.AplicaFiltro();
            Assert.Equal(3627.00m, total(vm));
            // With one category, the totals row also sums quantity. 3627.00 over 39 units gives
            // the 93.00 unit value.
            Assert.Equal(39m, vm.Itens.Last().Quantidade);
            Assert.Equal(93.00m, vm.Itens.Last().ValorUnitario);

            Entra("admin");
            // A new view model created after Entra loads the filter applied above, so its total
            // already matches before any filter call.
            var outra = new CustosDeManutencaoAnaliticoViewModel(visao);
            Assert.Equal(3627.00m, total(outra));

            outra.IsFiltrarCategorias = false;
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Id == 3).Select(i => i.Id).ToList();
            outra.SelecionaAnosAgricolas();
            // Business units and farms both take the item with Id 1 from the same delegate.
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Id == 1).Select(i => i.Id).ToList();
            outra.SelecionaUnidadesDeNegocio();
            outra.SelecionaFazendas();
            outra.AplicaFiltro();
            Assert.Equal(9532.00m, total(outra));
            // Description keys follow a fixed order, and categories are left out once their flag
            // is off.
            Assert.Equal(new[] { "Período:", "Anos:", "Unidades de negócio:", "Fazendas:" }, outra.DescricoesDosFiltros.Keys);

            outra.IsFiltrarFazendas = false;
            // Cancelling restores the flags from the last applied filter, so the farm flag cleared
            // just before comes back true and the buttons hide.
            outra.CancelaFiltro();
            Assert.True(outra.IsFiltrarFazendas);
            Assert.False(outra.IsBotoesDoFiltroVisiveis);

            // With none ticked, each chip reads its list's name.
            visao.AoSelecionarMultiplos = itens => new System.Collections.Generic.List<int>();
            outra.SelecionaUnidadesDeNegocio();
            outra.SelecionaFazendas();
            outra.SelecionaCategorias();
            Assert.Equal(("Unidades de negócio", "Fazendas", "Categorias"), (outra.NomesDasUnidadesDeNegocio, outra.NomesDasFazendas, outra.NomesDasCategorias));
            // Choosing categories again turns that filter on, and its key goes after the others.
            Assert.Equal("Categorias:", outra.DescricoesDosFiltros.Keys.Last());
        }

        [Fact]
        public void FazendasSoNaVerticalAgricola()
        {
            var vm = new CustosDeManutencaoAnaliticoViewModel(visao);
            Assert.True(vm.IsFiltroDeFazendasVisivel);
            servidor.Dados.ParametrosDeSistema.First(p => p.Nome == "VERTICAL").Valor = "Pecuária";
            // Visibility reads VERTICAL through ParametroDeSistemaCache, so the cache must be
            // cleared before the same view model sees the changed server value.
            Cache.ParametroDeSistemaCache.Limpa();
            Assert.False(vm.IsFiltroDeFazendasVisivel);
        }

        [Fact]
        public void PesquisaRefazOsTotaisEEmiteORelatorioComQuebras()
        {
            var vm = new CustosDeManutencaoAnaliticoViewModel(visao);
            // Setting the search text refilters at once and rebuilds the totals over what is left:
            // two matching rows plus totals.
            vm.TextoParaBusca = "Mão de obra";
            Assert.Equal(3, vm.Itens.Count);
            Assert.Equal(600m, total(vm));
            Assert.Equal(4m, vm.Itens.Last().Quantidade);

            vm.TextoParaBusca = "";
            // The search is cleared first so the report covers every row; the file is checked by
            // its %PDF header.
            var caminho = vm.EmiteRelatorioComQuebras();
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(caminho).Substring(0, 4));
        }
    }
}
