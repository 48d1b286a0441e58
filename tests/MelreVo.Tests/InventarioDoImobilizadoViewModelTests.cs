/*
 * Tests InventarioDoImobilizadoViewModel against the fake view and the fixed-asset items held by
 * the test server. Itens always ends with a SumarioVM totals row, so row counts are compared with
 * the listed items plus one, and per-item checks stop before LastIndex. Item operations take
 * arrays of row indices and consult the fake view through AoEditarItem, AoFiltrar and
 * RespostaDeConfirmacao. Their effect is checked in the server data and in the recorded messages.
 * Login preferences seed the defaults of new items, and Entra switches to a user without
 * permissions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using MelreVo.ViewModels;
using WebserviceClients.Services;
using Xunit;

namespace MelreVo.Tests
{
    public class InventarioDoImobilizadoViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Recomputed on every use, so it follows the inclusions and deletions a test makes on the
        /// server.
        /// </summary>
        private int ativos => servidor.Dados.ItensDeImobilizado.Count(i => i.Ativo);

        /// <summary>
        /// Finds a row by its item, searching only before LastIndex so the totals row, which has no
        /// item, is never tested. IndexOf then gives its position for the index-array methods.
        /// </summary>
        private static int indice(InventarioDoImobilizadoViewModel vm, Func<ItemDeImobilizadoDTO, bool> condicao)
            => vm.Itens.IndexOf(vm.Itens.Take(vm.Itens.LastIndex).First(i => condicao(i.Item)));

        [Fact]
        public void ListaAtivosEInativosComATotalizacao()
        {
            // By default only active items are listed, plus the totals row.
            var vm = new InventarioDoImobilizadoViewModel(visao);
            Assert.Equal(ativos + 1, vm.Itens.Count);
            var totais = vm.Itens.Last();
            Assert.IsType<InventarioDoImobilizadoViewModel.SumarioVM>(totais);
            // The totals row sums acquisition value over exactly the listed items.
            Assert.Equal(servidor.Dados.ItensDeImobilizado.Where(i => i.Ativo).Sum(i => i.ValorDeAquisicao), totais.ValorDeAquisicao);

            // The two flags combine: with both on, every item is listed, and with only the
            // inactive flag on, every listed item shows Inativo.
            vm.IsListarItensInativos = true;
            Assert.Equal(servidor.Dados.ItensDeImobilizado.Count + 1, vm.Itens.Count);
            vm.IsListarItensAtivos = false;
            Assert.All(vm.Itens.Take(vm.Itens.LastIndex), i => Assert.Equal("Inativo", i.Situacao));

            // Changes on the server show only after Atualiza reloads; once item 9 is active it
            // drops out of the inactive-only list.
            servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 9).Ativo = true;
            vm.Atualiza();
            Assert.Equal(servidor.Dados.ItensDeImobilizado.Count(i => !i.Ativo) + 1, vm.Itens.Count);
        }

        [Fact]
        public void PesquisaTotalizaSoOQueMostra()
        {
            var vm = new InventarioDoImobilizadoViewModel(visao);
            var total = vm.Itens.Last().ValorAtual;
            // The search matches a single item, so the list is that item plus totals, and the
            // total equals that item's current value instead of the full sum.
            vm.TextoBusca = "Trator John Deere 7230J";
            Assert.Equal(2, vm.Itens.Count);
            Assert.NotEqual(total, vm.Itens.Last().ValorAtual);
            Assert.Equal(vm.Itens.First().ValorAtual, vm.Itens.Last().ValorAtual);
        }

        [Fact]
        public void FiltroPorColunaRefazOsTotais()
        {
            var vm = new InventarioDoImobilizadoViewModel(visao);
            var empresa = vm.Itens.First().NomeDaEmpresa;
            // The filter callback selects only the option captioned with the first row's company
            // and confirms.
            visao.AoFiltrar = opcoes => { opcoes.ForEach(o => o.Selected = o.Caption == empresa); return true; };
            vm.Filtra("NomeDaEmpresa");
            Assert.True(vm.FiltroAtivado("NomeDaEmpresa"));
            Assert.All(vm.Itens.Take(vm.Itens.LastIndex), i => Assert.Equal(empresa, i.NomeDaEmpresa));
            // Totals are recomputed over the filtered rows only.
            Assert.Equal(servidor.Dados.ItensDeImobilizado.Where(i => i.Ativo && i.NomeDaEmpresa == empresa).Sum(i => i.ValorAtual), vm.Itens.Last().ValorAtual);

            // A cancelled filter dialog returns false and leaves the earlier filter in place.
            visao.AoFiltrar = opcoes => false;
            vm.Filtra("NomeDaEmpresa");
            Assert.True(vm.FiltroAtivado("NomeDaEmpresa"));
        }

        [Fact]
        public void IncluiAlteraCopiaConsultaEExclui()
        {
            // These preferences seed the company and location of a new item; the editor callback
            // checks them together with the default ownership 'Próprio' and a filled company name.
            Login.SetPreferencia("ID_EMPRESA", 2);
            Login.SetPreferencia("IMOBILIZADO_LOCALIZACAO", "Oficina");
            var vm = new InventarioDoImobilizadoViewModel(visao);
            visao.AoEditarItem = (item, consulta) =>
            {
                Assert.Equal((2, "Oficina", "Próprio"), (item.IdEmpresa, item.Localizacao, item.RelacaoDePosse));
                Assert.NotNull(item.NomeDaEmpresa);
                item.Descricao = "Pulverizador novo";
                return true;
            };
            Assert.True(vm.IncluiItem());
            // The new item is inserted just before the totals row, so the count becomes ativos
            // plus the new row plus totals.
            Assert.Equal("Pulverizador novo", vm.Itens[vm.Itens.LastIndex - 1].Descricao);
            Assert.Equal(ativos + 2, vm.Itens.Count);

            visao.AoEditarItem = (item, consulta) => { item.Descricao = "Trator alterado"; return true; };
            // AlteraItem takes row indices; the edited description replaces the one shown for item
            // 1.
            vm.AlteraItem(new[] { indice(vm, i => i.Id == 1) });
            Assert.Equal("Trator alterado", vm.Itens.Single(i => i.Id == 1).Descricao);

            ItemDeImobilizadoDTO copia = null;
            visao.AoEditarItem = (item, consulta) => { copia = item; return false; };
            // The copy reaches the editor with Id 0, marking it as a new record, and cancelling
            // makes CopiaItem return false.
            Assert.False(vm.CopiaItem(new[] { indice(vm, i => i.Id == 1) }));
            Assert.Equal((0, "Trator John Deere 7230J"), (copia.Id, copia.Descricao));

            bool? modoConsulta = null;
            visao.AoEditarItem = (item, consulta) => { modoConsulta = consulta; return false; };
            // Consultation opens the same editor with the consultation flag set to true.
            vm.ConsultaItem(new[] { 0 });
            Assert.True(modoConsulta);

            // Declining the confirmation keeps item 5 on the server. Accepting removes it from
            // both server and list, and ativos is recomputed, so the count stays at ativos plus 2.
            visao.RespostaDeConfirmacao = false;
            vm.ExcuiItem(new[] { indice(vm, i => i.Id == 5) });
            Assert.Contains(servidor.Dados.ItensDeImobilizado, i => i.Id == 5);
            visao.RespostaDeConfirmacao = true;
            vm.ExcuiItem(new[] { indice(vm, i => i.Id == 5) });
            Assert.DoesNotContain(servidor.Dados.ItensDeImobilizado, i => i.Id == 5);
            Assert.Equal(ativos + 2, vm.Itens.Count);

            // Deleting the totals row is refused with one message and removes nothing.
            vm.ExcuiItem(new[] { vm.Itens.LastIndex });
            Assert.Single(visao.Mensagens);
            Assert.Equal(ativos + 2, vm.Itens.Count);
        }

        [Fact]
        public void SemPermissaoNadaMuda()
        {
            // Under a user without permission, inclusion returns false, and deleting or zeroing
            // row 0 changes nothing and shows no message.
            Entra("consulta");
            var vm = new InventarioDoImobilizadoViewModel(visao);
            Assert.False(vm.IncluiItem());
            vm.ExcuiItem(new[] { 0 });
            vm.ZeraHorimetro(new[] { 0 });
            Assert.Equal(ativos + 1, vm.Itens.Count);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void HistoricoEZeramentoDoHorimetro()
        {
            var vm = new InventarioDoImobilizadoViewModel(visao);
            // A row whose item uses the hour-meter unit; zeroing and history work only for items
            // that have a work unit.
            var comHorimetro = indice(vm, i => i.UnidadeDeTrabalho == "Horímetro");
            vm.ConsultaHistoricoDeHorimetro(new[] { comHorimetro });
            Assert.NotNull(visao.Historico);

            // The fake view supplies the zeroing date, and the history then holds a reading of 0
            // on that date.
            visao.Data = DateTime.Today.AddDays(-2);
            vm.ZeraHorimetro(new[] { comHorimetro });
            Assert.Equal("Zeramento concluído!", visao.Mensagens.Last());
            vm.ConsultaHistoricoDeHorimetro(new[] { comHorimetro });
            Assert.Contains(visao.Historico.Leituras, l => l.Data == DateTime.Today.AddDays(-2) && l.HorimetroOdometro == 0);

            // For an item with no work unit, both operations are refused with the same message, so
            // it is recorded twice.
            var semUnidade = indice(vm, i => i.UnidadeDeTrabalho == null);
            vm.ZeraHorimetro(new[] { semUnidade });
            vm.ConsultaHistoricoDeHorimetro(new[] { semUnidade });
            Assert.Equal(2, visao.Mensagens.Count(m => m == "Operação não disponível para itens sem unidade de trabalho definida!"));
        }

        [Fact]
        public void LogEAnexos()
        {
            var vm = new InventarioDoImobilizadoViewModel(visao);
            // The log and the attachments reach the fake view as keys made of a section name, the
            // item Id and further fields.
            vm.ConsultaLog(new[] { 0 });
            Assert.StartsWith($"INVENTÁRIO DO IMOBILIZADO|{vm.Itens[0].Id}|", visao.Apresentados.Single());

            vm.ConsultaAnexos(new[] { 0 });
            Assert.StartsWith($"IMOBILIZADO|{vm.Itens[0].Id}|", visao.Apresentados.Last());
        }

        [Fact]
        public void CorEAvisoDosBensDeTerceiros()
        {
            var vm = new InventarioDoImobilizadoViewModel(visao);
            // Third-party items ordered by acquisition date: the oldest is red with the six-month
            // warning, and the newest is dark orange.
            var terceiros = vm.Itens.Take(vm.Itens.LastIndex).Where(i => i.Item.RelacaoDePosse == "Terceiros").OrderBy(i => i.Item.DataDeAquisicao).ToList();
            Assert.Equal(System.Drawing.Color.Red, terceiros.First().Cor);
            Assert.Equal("Permanência superior ao limite de 6 meses", terceiros.First().Mensagem);
            Assert.Equal(System.Drawing.Color.DarkOrange, terceiros.Last().Cor);
        }
    }
}
