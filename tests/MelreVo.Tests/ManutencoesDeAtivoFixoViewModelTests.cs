/*
 * Covers ManutencoesDeAtivoFixoViewModel, the list of maintenances. It checks the default period,
 * the period and column filters, including, altering and deleting records through VisaoFalsa, the
 * permission check, and the log and hourmeter lookups. vm.Manutencoes always ends with a total
 * row, so helpers take every entry except the last and the assertions read the total from Last().
 * Each total is the sum of the server data's values for the rows listed.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using MelreVo.ViewModels;
using WebserviceClients.Rest;
using Xunit;

namespace MelreVo.Tests
{
    public class ManutencoesDeAtivoFixoViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Returns the Ids of the listed maintenances in display order, leaving out the total row
        /// at LastIndex.
        /// </summary>
        private static int[] ids(ManutencoesDeAtivoFixoViewModel vm) => vm.Manutencoes.Take(vm.Manutencoes.LastIndex).Select(m => m.IdManutencao.Value).ToArray();

        [Fact]
        public void AbreNosUltimosTrintaDiasEOPeriodoAplicaOuCancela()
        {
            // A new list opens on the last thirty days, which in the server data holds
            // maintenances 8, 9 and 10.
            var vm = new ManutencoesDeAtivoFixoViewModel(visao);
            Assert.Equal(new[] { 8, 9, 10 }, ids(vm));
            Assert.Equal(9508.00m, vm.Manutencoes.Last().ValorTotal);
            Assert.Equal(DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy"), vm.DataInicial);

            // Editing the start date only shows the filter buttons; CancelaFiltro puts back the
            // applied date and hides the buttons again.
            vm.DataInicial = "01/01/2026";
            Assert.True(vm.IsBotoesFiltroVisiveis);
            vm.CancelaFiltro();
            Assert.Equal(DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy"), vm.DataInicial);
            Assert.False(vm.IsBotoesFiltroVisiveis);

            vm.DataInicial = "01/02/2026";
            vm.DataFinal = "27/08/2026";
            // Only AplicaFiltro reloads the list; the order 1, 4, 2, 3 is the list's own ordering
            // and not ascending Id.
            vm.AplicaFiltro();
            Assert.Equal(new[] { 1, 4, 2, 3 }, ids(vm));

            // Removes a record straight from the server data; Atualiza reloads with the applied
            // period, so that record drops out.
            servidor.Dados.Manutencoes.RemoveAll(m => m.Id == 4);
            vm.Atualiza();
            Assert.Equal(new[] { 1, 2, 3 }, ids(vm));
        }

        [Fact]
        public void FiltroDaColunaRefazOTotalEFicaNoAtualizar()
        {
            var vm = new ManutencoesDeAtivoFixoViewModel(visao);
            // The scripted column filter ticks only the "Preventiva" option.
            visao.AoFiltrar = opcoes => { opcoes.ForEach(o => o.Selected = o.Caption == "Preventiva"); return true; };
            vm.Filtra("Tipo");
            Assert.True(vm.FiltroAtivado("Tipo"));
            Assert.Equal(new[] { 9 }, ids(vm));
            Assert.Equal(2178.00m, vm.Manutencoes.Last().ValorTotal);
            // Atualiza reloads but keeps the column filter, so the row and its total stay the
            // same.
            vm.Atualiza();
            Assert.Equal(new[] { 9 }, ids(vm));
            Assert.Equal(2178.00m, vm.Manutencoes.Last().ValorTotal);
        }

        [Fact]
        public void IncluiAlteraEExcluiComConfirmacao()
        {
            var vm = new ManutencoesDeAtivoFixoViewModel(visao);
            // The scripted editor checks that a new record defaults to today, then fills in the
            // type, item 5 and one line of 700.
            visao.AoEditarManutencao = m =>
            {
                Assert.Equal(DateTime.Today, m.DataReferencia);
                m.Tipo = "Preventiva";
                m.ItemDeImobilizado.Id = 5;
                m.Itens.Add(new ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO { Descricao = "Revisão", Valor = 700 });
                return true;
            };
            Assert.True(vm.IncluiManutencao());
            // The new record sits just before the total row, and the total grows by its 700.
            var nova = vm.Manutencoes[vm.Manutencoes.LastIndex - 1];
            Assert.Equal(("Preventiva", 700m), (nova.Tipo, nova.ValorTotal));
            Assert.Equal(10208.00m, vm.Manutencoes.Last().ValorTotal);

            // Altering row 0 adds 100 to its first line, and the total rises by that same 100.
            visao.AoEditarManutencao = m => { m.Tipo = "Corretiva"; m.Itens[0].Valor += 100; return true; };
            vm.AlteraManutencao(new[] { 0 });
            Assert.Equal("Corretiva", vm.Manutencoes[0].Tipo);
            Assert.Equal(10308.00m, vm.Manutencoes.Last().ValorTotal);

            // A refused confirmation deletes nothing, so all four records stay.
            visao.RespostaDeConfirmacao = false;
            vm.ExcuiManutencoes(new[] { 0, 1 });
            Assert.Equal(4, vm.Manutencoes.Count - 1);
            visao.RespostaDeConfirmacao = true;
            // Once confirmed, rows 0 and 1 (records 8 and 9) are deleted on the server; the total
            // falls from 10308 to 6080, which is 4228, their combined value.
            vm.ExcuiManutencoes(new[] { 0, 1 });
            Assert.Equal(new[] { 10, nova.IdManutencao.Value }, ids(vm));
            Assert.DoesNotContain(servidor.Dados.Manutencoes, m => m.Id == 8 || m.Id == 9);
            Assert.Equal(6080.00m, vm.Manutencoes.Last().ValorTotal);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void SemPermissao()
        {
            // Logs in as "consulta", so each of the three commands reports "Sem permissão!" once
            // and Inclui returns false.
            Entra("consulta");
            var vm = new ManutencoesDeAtivoFixoViewModel(visao);
            Assert.False(vm.IncluiManutencao());
            vm.AlteraManutencao(new[] { 0 });
            vm.ExcuiManutencoes(new[] { 0 });
            Assert.Equal(new[] { "Sem permissão!", "Sem permissão!", "Sem permissão!" }, visao.Mensagens);
        }

        [Fact]
        public void LogEHistoricoDoHorimetro()
        {
            var vm = new ManutencoesDeAtivoFixoViewModel(visao);
            // VisaoFalsa records the log it was shown as the module name, the Id and a label
            // joined by '|'.
            vm.ConsultaLog(new[] { 0 });
            Assert.Equal("MANUTENÇÕES DO ATIVO FIXO|8|Manutenção 8", visao.Apresentados.Single());
            // The hourmeter history includes the reading that was taken from the maintenance
            // itself.
            vm.ConsultaHistoricoDeHorimetro(new[] { 0 });
            Assert.Contains(visao.Historico.Leituras, l => l.HorimetroOdometro == 4812.5m && l.Origem == "Manutenção");
        }
    }
}
