/*
 * Tests the depreciation view model on the test server. They load agricultural year 3 with annual
 * frequency and then a monthly competence, checking each row's status text, colour and values and
 * the trailing SumarioVM totals. Other tests check that an invalid competence is refused, and that
 * cancelling restores the applied filter and raises change notifications. They also drive posting
 * and deleting postings, bulk changes to asset attributes, log and ledger queries, sorting, search
 * and column filters. Dialog answers come from VisaoFalsa delegates and fields, and results are
 * read back from the rows or from servidor.Dados.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using MelreVo.ViewModels;
using WebserviceClients.Services;
using Xunit;

namespace MelreVo.Tests
{
    public class DepreciacoesViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Single throws when the asset is absent or appears twice, so a row that the current
        /// filter hides fails the test right here.
        /// </summary>
        private static DepreciacoesViewModel.ItemVM linha(DepreciacoesViewModel vm, int idItem) => vm.Itens.Single(i => i.IdItem == idItem);

        /// <summary>
        /// The operations take row indexes, as a grid selection would pass them. This turns an
        /// asset id into its current position, which moves after a sort or filter.
        /// </summary>
        private static int indice(DepreciacoesViewModel vm, int idItem) => vm.Itens.IndexOf(linha(vm, idItem));

        /// <summary>
        /// Setting IdAnoAgricola only stages the filter; AplicaFiltros is what reloads Itens.
        /// </summary>
        private DepreciacoesViewModel anoAgricola(int id)
        {
            var vm = new DepreciacoesViewModel(visao) { IdAnoAgricola = id };
            vm.AplicaFiltros();
            return vm;
        }

        [Fact]
        public void ListaAnualEMensalComSituacaoETotais()
        {
            var vm = anoAgricola(3);
            // LastIndex is the position of the totals row, so Take(LastIndex) leaves only asset
            // rows.
            Assert.Equal(new[] { 1, 2, 6, 7, 8 }, vm.Itens.Take(vm.Itens.LastIndex).Select(i => i.IdItem.Value).OrderBy(i => i));
            var trator = linha(vm, 1);
            Assert.Equal(("Contabilizado", Color.Black, 68895.00m), (trator.MensagemDeValidacao, trator.Cor, trator.ValorDaDepreciacaoDoPeriodo.Value));
            // The residual value is the acquisition value times the rate taken as a percentage;
            // for example, 1000 at a rate of 10 gives 100.
            Assert.Equal(trator.ValorDeAquisicao * trator.TaxaDeValorResidual / 100, trator.ValorResidual);
            // The client names the accounts and the cost centre from the lists that come with the rows.
            var debito = servidor.Dados.ContasContabeis.Single(c => c.Id == 11);
            // Account text is classification, name and reduced code in parentheses. Cost-centre
            // text is the id, a hyphen and the name.
            Assert.Equal($"{debito.Classificacao} - {debito.Nome} ({debito.CodigoReduzido})", trator.DescricaoDaContaContabilDepreciacao);
            Assert.Equal("1 - " + servidor.Dados.CentrosDeCusto.Single(c => c.Id == 1).Nome, trator.DescricaoDoCentroDeCustoDepreciacao);
            var vencido = linha(vm, 6);
            // An asset older than its useful life gets no period value and is shown in Silver
            // rather than flagged in red.
            Assert.Equal(("Vida útil vencida", Color.Silver, (decimal?)null), (vencido.MensagemDeValidacao, vencido.Cor, vencido.ValorDaDepreciacaoDoPeriodo));
            Assert.True(vencido.Idade > vencido.VidaUtil);
            // Missing data shows up in the status text and colours the row Firebrick.
            Assert.Contains("Conta para débito da depreciação não informada!", linha(vm, 8).MensagemDeValidacao);
            Assert.Contains("Vida útil não informada!", linha(vm, 7).MensagemDeValidacao);
            Assert.Equal(Color.Firebrick, linha(vm, 8).Cor);
            var totais = vm.Itens.Last();
            Assert.IsType<DepreciacoesViewModel.SumarioVM>(totais);
            // The totals row sums ValorDeAquisicao over every asset row above it.
            Assert.Equal(vm.Itens.Take(vm.Itens.LastIndex).Sum(i => i.ValorDeAquisicao), totais.ValorDeAquisicao);

            vm.Frequencia = "Mensal";
            vm.MesDeReferencia = 11;
            vm.AnoDeReferencia = 2026;
            vm.AplicaFiltros();
            // The monthly competence brings a different set of assets, and asset 4 already carries
            // an accumulated posted value.
            Assert.Equal(new[] { 3, 4, 5 }, vm.Itens.Take(vm.Itens.LastIndex).Select(i => i.IdItem.Value).OrderBy(i => i));
            Assert.Equal("Contabilizado", linha(vm, 4).MensagemDeValidacao);
            Assert.Equal(35133.34m, linha(vm, 4).ValorContabilizadoAcumulado);

            // The applied filter comes back at the next opening.
            Entra("admin");
            var outra = new DepreciacoesViewModel(visao);
            Assert.Equal(("Mensal", 11, 2026), (outra.Frequencia, outra.MesDeReferencia, outra.AnoDeReferencia));
            // Three assets plus the totals row.
            Assert.Equal(4, outra.Itens.Count);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void FiltroRecusaCompetenciaInvalidaECancelaVoltaAoAplicado()
        {
            var vm = new DepreciacoesViewModel(visao);
            var notificadas = new List<string>();
            vm.PropertyChanged += (s, e) => notificadas.Add(e.PropertyName);
            // A zero year id counts as no competence.
            vm.IdAnoAgricola = 0;
            vm.AplicaFiltros();
            // Trim drops the whitespace around the message before comparing.
            Assert.Equal("Competência não informada!", visao.Mensagens.Last().Trim());

            vm.Frequencia = "Mensal";
            vm.MesDeReferencia = 13;
            vm.AnoDeReferencia = 1900;
            vm.AplicaFiltros();
            // Both errors come in one message, one per line, so it is split on line breaks.
            Assert.Equal(new[] { "Mês de competência incorreto!", "Ano de competência incorreto!" },
                visao.Mensagens.Last().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // After a refused apply the staged filter is still pending, so its buttons stay
            // visible.
            Assert.True(vm.IsBotoesDoFiltroVisiveis);

            notificadas.Clear();
            // No apply has succeeded in this test, so cancelling returns to the opening filter
            // (annual, year 4). It raises PropertyChanged for each restored property, including
            // the derived IsMesDeCompetenciaVisivel.
            vm.CancelaFiltros();
            Assert.Equal(("Anual", 4), (vm.Frequencia, vm.IdAnoAgricola.Value));
            Assert.False(vm.IsBotoesDoFiltroVisiveis);
            Assert.Contains("Frequencia", notificadas);
            Assert.Contains("IdAnoAgricola", notificadas);
            Assert.Contains("IsMesDeCompetenciaVisivel", notificadas);
        }

        [Fact]
        public void ContabilizaMostraOLancamentoEDepoisExclui()
        {
            var vm = new DepreciacoesViewModel(visao);
            ContabilizacaoDeDepreciacoesDTO lancamento = null;
            // The delegate captures the DTO the view model prepared and confirms it.
            visao.AoEditarLancamento = c => { lancamento = c; return true; };
            vm.ContabilizaDepreciacoes(new[] { indice(vm, 1) });
            Assert.Equal(new DateTime(2027, 6, 30), lancamento.DataDoLancamento);
            // Only the selected asset goes into the posting.
            Assert.Equal(1, lancamento.Itens.Single().IdItem);

            // An asset with no debit account is refused with a message.
            vm.ContabilizaDepreciacoes(new[] { indice(vm, 8) });
            Assert.Equal("Conta contábil para débito da depreciação não informada!", visao.Mensagens.Last());

            vm = anoAgricola(3);
            // Declining the confirmation keeps the posting. Accepting it clears
            // ValorContabilizadoNoPeriodo and sets the status back to pending.
            visao.RespostaDeConfirmacao = false;
            vm.ExcluiContabilizacoesDeDepreciacoes(new[] { indice(vm, 1) });
            Assert.Equal("Contabilizado", linha(vm, 1).MensagemDeValidacao);
            visao.RespostaDeConfirmacao = true;
            vm.ExcluiContabilizacoesDeDepreciacoes(new[] { indice(vm, 1) });
            Assert.Null(linha(vm, 1).ValorContabilizadoNoPeriodo);
            Assert.Equal("Contabilização pendente", linha(vm, 1).MensagemDeValidacao);

            // Changing Frequencia without applying it leaves the filter pending, and operations
            // refuse to run until it is applied.
            vm.Frequencia = "Mensal";
            vm.ContabilizaDepreciacoes(new[] { 0 });
            Assert.StartsWith("Para esta operação, aplique primeiramente os filtros pendentes", visao.Mensagens.Last());
        }

        [Fact]
        public void SemPermissaoNaoContabiliza()
        {
            // Under the consulta login these operations stop without a message, and the throwing
            // delegate proves that no dialog opened.
            Entra("consulta");
            var vm = new DepreciacoesViewModel(visao);
            visao.AoEditarLancamento = c => throw new InvalidOperationException();
            vm.ContabilizaDepreciacoes(new[] { 0 });
            vm.AtribuiVidaUtil(new[] { 0 });
            vm.AlteraCadastroDoBem(new[] { 0 });
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void AlteraOCadastroDoBemEALinhaAcompanha()
        {
            var vm = new DepreciacoesViewModel(visao);
            // The edit delegate changes the DTO and confirms; the row's Descricao is refreshed
            // from it.
            visao.AoEditarItem = (bem, consulta) => { bem.Descricao = "Trator revisado"; return true; };
            vm.AlteraCadastroDoBem(new[] { indice(vm, 1) });
            Assert.Equal("Trator revisado", linha(vm, 1).Descricao);
        }

        [Fact]
        public void AtribuiFrequenciaVidaUtilTaxaCentroEContas()
        {
            var vm = new DepreciacoesViewModel(visao);
            var selecao = new[] { indice(vm, 7), indice(vm, 8) };
            // VidaUtil, TaxaDeValorResidual and Conta on the fake view are what the input dialogs
            // return; each change applies to both selected assets.
            visao.VidaUtil = 12;
            vm.AtribuiVidaUtil(selecao);
            visao.TaxaDeValorResidual = 5;
            vm.AtribuiTaxaDeValorResidual(selecao);
            // Cancelled, the rate dialog leaves the rates as they were.
            visao.TaxaDeValorResidual = null;
            vm.AtribuiTaxaDeValorResidual(selecao);
            visao.AoSelecionarItem = itens => itens.First(i => i.Id == 2);
            vm.AtribuiCentroDeCustoDepreciacao(selecao);
            // The account with classification 3.1.01 is accepted as the debit account but refused
            // as the credit account, which must belong to the asset group. The account with id 15
            // is then accepted as credit.
            visao.Conta = servidor.Dados.ContasContabeis.Single(c => c.Classificacao == "3.1.01");
            vm.AtribuiContaDebitoDepreciacao(selecao);
            vm.AtribuiContaCreditoDepreciacao(selecao);
            Assert.Equal("A conta escolhida não pertence ao ativo!", visao.Mensagens.Single());
            visao.Conta = servidor.Dados.ContasContabeis.Single(c => c.Id == 15);
            vm.AtribuiContaCreditoDepreciacao(selecao);

            foreach (var id in new[] { 7, 8 })
            {
                var item = servidor.Dados.ItensDeImobilizado.Single(i => i.Id == id);
                var depreciacao = servidor.Dados.DepreciacoesDosItens.Single(d => d.IdItem == id);
                Assert.Equal((12, 5m), (item.VidaUtil.Value, item.TaxaDeValorResidual));
                Assert.Equal((2, visao.Conta.Id, 11), (depreciacao.IdCentroDeCustoDepreciacao.Value, depreciacao.IdContaCreditoDepreciacao.Value, depreciacao.IdContaContabilDepreciacao.Value));
            }
            // With every field now filled, asset 8 reads as pending posting instead of showing an
            // error.
            Assert.Equal("Contabilização pendente", linha(vm, 8).MensagemDeValidacao);

            // The frequency chooser lists captions, so the delegate picks by caption.
            visao.AoSelecionarItem = itens => itens.First(i => i.Caption == "Mensal");
            vm.AtribuiFrequenciaDeDepreciacao(selecao);
            Assert.Equal("Mensal", servidor.Dados.ItensDeImobilizado.Single(i => i.Id == 8).FrequenciaDeDepreciacao);
            // An empty selection is refused with a message before any dialog opens.
            vm.AtribuiVidaUtil(new int[0]);
            Assert.Equal("Selecione um ou mais itens da lista!", visao.Mensagens.Last());
        }

        [Fact]
        public void LogELancamentoContabil()
        {
            var vm = anoAgricola(3);
            vm.ConsultaLog(new[] { indice(vm, 1) });
            // The log text starts with the screen key followed by the asset id.
            Assert.StartsWith("DEPRECIAÇÕES|1|", visao.Apresentados.Single());
            vm.ConsultaLancamentoContabil(new[] { indice(vm, 1) });
            // The ledger entry for asset 1 debits exactly the period value seen in the first test,
            // 68895.00.
            Assert.Equal(68895.00m, visao.Lancamento.Partidas.Sum(p => p.Debito));

            // An asset that was never posted has no entry, so a message is shown instead.
            vm.ConsultaLancamentoContabil(new[] { indice(vm, 7) });
            Assert.Equal("Lançamento contábil não encontrado!", visao.Mensagens.Single());
        }

        [Fact]
        public void FiltraOrdenaEPesquisaComOsTotaisNoFim()
        {
            var vm = anoAgricola(3);
            vm.OrdenaDepreciacoes("ValorDeAquisicao");
            // The second sort on the same column reverses the order and leaves the values
            // descending, with the totals row still last.
            vm.OrdenaDepreciacoes("ValorDeAquisicao");
            var valores = vm.Itens.Take(vm.Itens.LastIndex).Select(i => i.ValorDeAquisicao).ToList();
            Assert.Equal(valores.OrderByDescending(v => v), valores);
            Assert.IsType<DepreciacoesViewModel.SumarioVM>(vm.Itens.Last());

            vm.TextoBusca = linha(vm, 6).Descricao;
            // The null id is the totals row, which stays after the search.
            Assert.Equal(new int?[] { 6, null }, vm.Itens.Select(i => i.IdItem));

            vm.TextoBusca = "";
            // The filter dialog receives the column's values as options; only the expired-life
            // option is left selected.
            visao.AoFiltrar = opcoes => { opcoes.ForEach(o => o.Selected = o.Caption == "Vida útil vencida"); return true; };
            vm.FiltraDepreciacoes("MensagemDeValidacao");
            Assert.True(vm.FiltroAtivado("MensagemDeValidacao"));
            Assert.Equal(new int?[] { 6, null }, vm.Itens.Select(i => i.IdItem));
            // Totals are recomputed over the filtered rows, so they equal that one asset's value.
            Assert.Equal(linha(vm, 6).ValorDeAquisicao, vm.Itens.Last().ValorDeAquisicao);
        }
    }
}
