/*
 * Covers SinteseDasManutencoesDoAtivoFixoViewModel, a per-asset summary of maintenance values. Its
 * period, business-unit and agricultural-year filters can be picked, applied or cancelled, and the
 * applied set is remembered as the "FiltroSinteseDasManutencoesDoAtivoFixo" preference and
 * restored when the summary opens again. It also checks the column filter and the drill-down into
 * DetalhesDasManutencoesDoAtivoFixoViewModel. Itens ends with a total row whose ValorLiquido is
 * the sum of the rows above it.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using MelreVo.ViewModels;
using Xunit;

namespace MelreVo.Tests
{
    public class SinteseDasManutencoesDoAtivoFixoViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Returns the net values of the summary rows, leaving out the total row.
        /// </summary>
        private static decimal?[] valores(SinteseDasManutencoesDoAtivoFixoViewModel vm) => vm.Itens.Take(vm.Itens.LastIndex).Select(i => i.ValorLiquido).ToArray();

        [Fact]
        public void AbreNoUltimoMesEOsTresFiltrosAplicamLembramECancelam()
        {
            // The default period gives three assets and a total of 9508.
            var vm = new SinteseDasManutencoesDoAtivoFixoViewModel(visao);
            Assert.Equal(3, vm.Itens.Count - 1);
            Assert.Equal(9508.00m, vm.Itens.Last().ValorLiquido);
            Assert.Equal("2026/2027", vm.Itens.First().NomeDoAnoAgricola);

            // The scripted period dialog sets a new start and end; choosing it only marks the
            // filter as pending, which is why the filter buttons become visible.
            visao.AoEditarPeriodo = p => { p.DataInicial = new DateTime(2026, 1, 1); p.DataFinal = new DateTime(2026, 12, 14); return true; };
            vm.SelecionaPeriodo();
            Assert.Equal("01/01/2026 a 14/12/2026", vm.DescricaoDoPeriodo);
            Assert.True(vm.IsBotoesDoFiltroVisiveis);
            // Selecting business unit 4 turns the units filter on.
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Id == 4).Select(i => i.Id).ToList();
            vm.SelecionaUnidadesDeNegocios();
            Assert.True(vm.IsFiltrarUnidadesDeNegocios);
            vm.AplicaFiltros();
            // Applying both filters lists three assets whose values add up to 5380 + 2178 + 2620 =
            // 10178; the keys of DescricoesDosFiltros label the active filters in order.
            Assert.Equal(new decimal?[] { 5380.00m, 2178.00m, 2620.00m }, valores(vm));
            Assert.Equal(new[] { "Período: ", "Unidades de negócios: " }, vm.DescricoesDosFiltros.Keys);

            // The applied filter comes back at the next opening.
            Entra("admin");
            // A new view model after a fresh login starts from the saved filters, so its total is
            // 10178 and not the default 9508.
            var outra = new SinteseDasManutencoesDoAtivoFixoViewModel(visao);
            Assert.Equal(10178.00m, outra.Itens.Last().ValorLiquido);

            // Turning the units filter off and picking year 3 are both pending; CancelaFiltros
            // restores the applied state, so units are on again and years are off.
            outra.IsFiltrarUnidadesDeNegocios = false;
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Id == 3).Select(i => i.Id).ToList();
            outra.SelecionaAnosAgricolas();
            Assert.Equal("2025/2026", outra.NomesDosAnosAgricolas);
            outra.CancelaFiltros();
            Assert.False(outra.IsFiltrarAnosAgricolas);
            Assert.True(outra.IsFiltrarUnidadesDeNegocios);
            Assert.False(outra.IsBotoesDoFiltroVisiveis);

            // With the period and units filters off and year 3 picked again, only the years filter
            // applies.
            outra.IsFiltrarPeriodo = false;
            outra.IsFiltrarUnidadesDeNegocios = false;
            outra.SelecionaAnosAgricolas();
            outra.AplicaFiltros();
            Assert.Equal(21202.00m, outra.Itens.Last().ValorLiquido);
            Assert.Equal(new[] { "Anos: " }, outra.DescricoesDosFiltros.Keys);

            // The years filter on with none ticked doesn't restrict.
            visao.AoSelecionarMultiplos = itens => new System.Collections.Generic.List<int>();
            // Picking no years leaves the label as the bare "Anos", and applying restricts
            // nothing: the total equals the value of every maintenance line in the server data.
            outra.SelecionaAnosAgricolas();
            Assert.Equal("Anos", outra.NomesDosAnosAgricolas);
            outra.AplicaFiltros();
            Assert.Equal(servidor.Dados.Manutencoes.SelectMany(m => m.Itens).Sum(l => l.Valor), outra.Itens.Last().ValorLiquido);

            // A saved unit that the cache no longer holds reads as none ticked.
            Facilities.classes.Login.SetPreferencia("FiltroSinteseDasManutencoesDoAtivoFixo", "{\"IsFiltrarUnidadesDeNegocios\":true,\"IdsUnidadesDeNegocios\":[999]}");
            Assert.Equal("Unidades de negócios", new SinteseDasManutencoesDoAtivoFixoViewModel(visao).NomesDasUnidadesDeNegocios);
        }

        [Fact]
        public void FiltroDaColunaRefazOTotal()
        {
            var vm = new SinteseDasManutencoesDoAtivoFixoViewModel(visao);
            // The column filter on CodigoDeFrota keeps only "TR-01", so there is one row and the
            // total follows it.
            visao.AoFiltrar = opcoes => { opcoes.ForEach(o => o.Selected = o.Caption == "TR-01"); return true; };
            vm.Filtra("CodigoDeFrota");
            Assert.True(vm.FiltroAtivado("CodigoDeFrota"));
            Assert.Equal(new decimal?[] { 1950.00m }, valores(vm));
            Assert.Equal(1950.00m, vm.Itens.Last().ValorLiquido);

            // Record 8 is removed from the server and Atualiza reloads with the column filter
            // still on; nothing matches, so the total row reads 0.
            servidor.Dados.Manutencoes.RemoveAll(m => m.Id == 8);
            vm.Atualiza();
            Assert.Empty(valores(vm));
            Assert.Equal(0m, vm.Itens.Last().ValorLiquido);
        }

        [Fact]
        public void DetalhesDoBemNoAnoEPeriodoSomamAoResumo()
        {
            var vm = new SinteseDasManutencoesDoAtivoFixoViewModel(visao);
            var linha = vm.Itens.Single(i => i.CodigoDeFrota == "CM-07");
            // ConsultaDetalhes passes the row's item and the applied period on to the view.
            vm.ConsultaDetalhes(vm.Itens.IndexOf(linha));
            Assert.Same(linha.Item, visao.Detalhes.Value.Item);
            Assert.NotNull(visao.Detalhes.Value.Periodo);

            // Builds the details view model from exactly what the summary passed to the view.
            var detalhes = new DetalhesDasManutencoesDoAtivoFixoViewModel(visao, visao.Detalhes.Value.Item, visao.Detalhes.Value.Periodo);
            Assert.Equal(3, detalhes.Itens.Count - 1);
            Assert.Equal(linha.ValorLiquido, detalhes.Itens.Last().ValorLiquido);
            // The three detail lines add up to the summary row's value, and their total row
            // repeats that value.
            Assert.Equal(linha.ValorLiquido, detalhes.Itens.Take(3).Sum(i => i.ValorLiquido));
            Assert.Contains(detalhes.Itens, i => (i.Documento, i.NumeroDoDocumento, i.Especialidade) == ("Nota fiscal", "12450", "Mecânica"));
            detalhes.Ordena("ValorLiquido");
            // Sorting by value orders the lines from highest to lowest and keeps the total row
            // last; 1482 + 396 + 300 = 2178, the asset's value.
            Assert.Equal(new decimal?[] { 1482m, 396m, 300m }, detalhes.Itens.Take(3).Select(i => i.ValorLiquido));
            Assert.Equal(linha.ValorLiquido, detalhes.Itens.Last().ValorLiquido);
            Assert.Equal("CM-07", detalhes.Filtros["Código de frota:"]);

            // Asking for details on the total row leaves visao.Detalhes holding the earlier row's
            // item.
            vm.ConsultaDetalhes(vm.Itens.LastIndex);
            Assert.Same(linha.Item, visao.Detalhes.Value.Item);
            // The hourmeter or odometer history of the row's asset includes a reading of 38210.
            vm.ConsultaHitoricoDeHorimetroOdometro(vm.Itens.IndexOf(linha));
            Assert.Contains(visao.Historico.Leituras, l => l.HorimetroOdometro == 38210m);
        }
    }
}
