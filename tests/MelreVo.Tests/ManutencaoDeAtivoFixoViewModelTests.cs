/*
 * Checks ManutencaoDeAtivoFixoViewModel, the editor for one maintenance record, with a VisaoFalsa
 * as its view. Rows edited through vm.Itens are written into the DTO's Itens, and the row list
 * always ends with a TOTAL row that adds up the values. Salva validates the record first, then
 * stores it through the server and closes the view.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using MelreVo.ViewModels;
using Xunit;

namespace MelreVo.Tests
{
    public class ManutencaoDeAtivoFixoViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Every test starts from a blank DTO, so validation finds all the required fields empty.
        /// </summary>
        private static ManutencaoDeAtivoFixoDTO nova() => new ManutencaoDeAtivoFixoDTO();

        [Fact]
        public void DataDefineOAnoAgricolaEAsLinhasSomamNoTotal()
        {
            var manutencao = nova();
            // Setting DataReferencia selects the agricultural year that contains that date, which
            // is year 3 in the server data.
            var vm = new ManutencaoDeAtivoFixoViewModel(visao, manutencao, false) { DataReferencia = "10/03/2026" };
            Assert.Equal(3, vm.IdAnoAgricola);
            // Only active agricultural years are offered in the list.
            Assert.Equal(servidor.Dados.AnosAgricolas.Count(a => a.Ativo), vm.AnosAgricolas.Count);

            vm.IncluiItem();
            vm.IncluiItem();
            vm.Itens[0].Descricao = "Filtro de óleo";
            vm.Itens[0].Quantidade = 2;
            vm.Itens[0].Unidade = "UN";
            vm.Itens[0].Valor = 80;
            // The TOTAL row shows 80 + 45.5 = 125.5, so the quantity of 2 on the first row does
            // not multiply its value.
            vm.Itens[1].Valor = 45.5m;
            Assert.Equal("TOTAL", vm.Itens.Last().Descricao);
            Assert.Equal(125.5m, vm.Itens.Last().Valor);
            // Edits made on the grid rows reach the DTO lines at the same index.
            Assert.Equal(("Filtro de óleo", 2m, "UN"), (manutencao.Itens[0].Descricao, manutencao.Itens[0].Quantidade.Value, manutencao.Itens[0].Unidade));

            // Removing row 0 leaves one DTO line and a TOTAL of 45.5.
            vm.ExcluiItem(0);
            Assert.Equal(45.5m, vm.Itens.Last().Valor);
            Assert.Single(manutencao.Itens);

            // The TOTAL row (Delete on the last grid row) is not a cost line: nothing goes.
            vm.ExcluiItem(vm.Itens.LastIndex);
            Assert.Equal((2, "TOTAL", 45.5m), (vm.Itens.Count, vm.Itens.Last().Descricao, vm.Itens.Last().Valor));
        }

        [Fact]
        public void ValidaOsQuatroCamposEDepoisSalva()
        {
            var manutencao = nova();
            var vm = new ManutencaoDeAtivoFixoViewModel(visao, manutencao, false);
            // One empty line is added so that its missing description is reported as well.
            vm.IncluiItem();
            vm.Salva();
            // The four errors arrive in one message and in this order.
            Assert.Equal(new[] { "Data inválida!", "Tipo de manutenção não informado!", "Item do ativo fixo não informado!", "Descrição do item não informada!" },
                visao.Mensagens.Single().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

            vm.DataReferencia = DateTime.Today.ToString("dd/MM/yyyy");
            vm.Tipo = "Corretiva";
            vm.Notas = "NF 4512";
            vm.HorimetroOdometro = 1520.5m;
            // The picker returns item 4, which is checked later on the saved record.
            visao.AoSelecionarItemDeImobilizado = itens => itens.First(i => i.Id == 4);
            vm.SelecionaItemDeImobilizado();
            visao.ClienteFornecedor = servidor.Dados.ClientesFornecedores.First(c => c.IsFornecedor && c.Ativo);
            vm.SelecionaFornecedor();
            Assert.Equal(visao.ClienteFornecedor.Nome, vm.NomeDoFornecedor);
            // Unlinking clears the supplier name; the supplier is selected again before saving, so
            // the saved record has one.
            vm.DesvinculaFornecedor();
            Assert.Null(vm.NomeDoFornecedor);
            vm.SelecionaFornecedor();
            vm.Itens[0].Descricao = "Mangueira hidráulica";
            vm.Itens[0].Valor = 300;
            vm.Salva();

            Assert.True(visao.Fechou);
            Assert.True(manutencao.Id > 0);
            // Reads the record back through the REST client, so the stored fields are checked
            // rather than the DTO in memory.
            var salva = WebserviceClients.Rest.RestClient.Get<ManutencaoDeAtivoFixoDTO>("ImobilizadoAPI/ManutencoesDeAtivoFixo", manutencao.Id);
            Assert.Equal(("Corretiva", "NF 4512", 4, visao.ClienteFornecedor.Id, 300m), (salva.Tipo, salva.Notas, salva.ItemDeImobilizado.Id, salva.Fornecedor.Id, salva.Itens.Single().Valor));
            Assert.Equal(1520.5m, salva.HorimetroOdometro);
        }
    }
}
