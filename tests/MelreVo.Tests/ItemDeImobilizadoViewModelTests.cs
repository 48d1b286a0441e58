/*
 * Exercises ItemDeImobilizadoViewModel against the server data held by TesteComServidor, with a
 * VisaoFalsa as the view so that messages, closing and picker answers can be scripted and
 * inspected. Each test builds or fetches an ItemDeImobilizadoDTO, drives the view model through
 * setters and commands, and then calls Salva. It then checks both the DTO in memory and
 * servidor.Dados. Validation failures arrive as a single message whose lines are compared in
 * order, and a successful Salva sets visao.Fechou.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using MelreVo.ViewModels;
using WebserviceClients.Services;
using Xunit;

namespace MelreVo.Tests
{
    public class ItemDeImobilizadoViewModelTests : TesteComServidor
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own VisaoFalsa
        /// and messages or Fechou never carry over from another test.
        /// </summary>
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Splits a multi-line message into its non-empty lines, so CRLF and LF endings both give
        /// one entry per error; for example "A\r\nB" gives "A" and "B".
        /// </summary>
        private static string[] linhas(string mensagem) => mensagem.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        [Fact]
        public void ValidaTudoDeUmaVez()
        {
            // Only the posse, an empty component list and a CPF are set, so every other required
            // field is missing; the CPF given must also fail its check and add its own message.
            var item = new ItemDeImobilizadoDTO { RelacaoDePosse = "Próprio", Componentes = new List<ItemDeImobilizadoDTO>(), CpfCnpj = "111.111.111-11" };
            var vm = new ItemDeImobilizadoViewModel(visao, item, false);
            vm.Salva();
            // All eight errors come back in one message and in this order, so Salva runs every
            // check before it reports instead of stopping at the first failure.
            Assert.Equal(new[]
            {
                "É necessário informar a empresa!", "É necessário informar a categoria!", "É necessário informar a descrição!",
                "Data de aquisição não informada!", "O CPF informado não é válido!", "É necessário informar a quantidade!",
                "É necessário informar a unidade de medida!", "É necessário informar a conta contábil!"
            }, linhas(visao.Mensagens.Single()));
            // Fechou stays null rather than false, because the view was never asked to close.
            Assert.Null(visao.Fechou);
        }

        [Fact]
        public void SalvaGuardaAsPreferenciasEEmpresaTrazAsInscricoes()
        {
            // Quantity, acquisition date and Ativo satisfy their checks here; the company,
            // category, description and unit are set through the view model below.
            var item = new ItemDeImobilizadoDTO { RelacaoDePosse = "Próprio", Componentes = new List<ItemDeImobilizadoDTO>(), Quantidade = 1, DataDeAquisicao = DateTime.Today, Ativo = true };
            // Setting IdEmpresa also fills item.IdInscricaoEstadual with that company's single
            // active state registration, which is checked on the next line.
            var vm = new ItemDeImobilizadoViewModel(visao, item, false)
            {
                IdEmpresa = 3,
                IdCategoria = servidor.Dados.CategoriasDeImobilizado.First().Id,
                Descricao = "Gerador",
                IdUnidadeDeMedida = servidor.Dados.UnidadesDeMedida.First(u => u.Ativa).Id,
                Localizacao = "Galpão 2"
            };
            Assert.Equal(servidor.Dados.InscricoesEstaduais.Single(i => i.IdEmpresa == 3 && i.Ativa).Id, item.IdInscricaoEstadual);
            // The accounting account is written to the DTO directly, using an analytic account
            // from the server data.
            item.IdContaContabil = servidor.Dados.ContasContabeis.First(c => c.IsAnalitica).Id;
            vm.Salva();
            Assert.True(visao.Fechou);
            // A positive Id shows that the server assigned one and wrote it back into this same
            // DTO instance.
            Assert.True(item.Id > 0);
            Assert.Equal("Gerador", servidor.Dados.ItensDeImobilizado.Single(i => i.Id == item.Id).Descricao);
            // Logs in again before reading preferences, so the checks see the company and location
            // that Salva stored as they appear to a new session.
            Entra("admin");
            Assert.Equal(3, Login.GetPreferenciaAsInt("ID_EMPRESA"));
            Assert.Equal("Galpão 2", Login.GetPreferencia("IMOBILIZADO_LOCALIZACAO"));
        }

        [Fact]
        public void PosseDeTerceirosLimpaOsDadosDePosseProprio()
        {
            // Starts from an owned item that has an accounting account, read through the client so
            // that the view model receives a full DTO.
            var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, servidor.Dados.ItensDeImobilizado.First(i => i.RelacaoDePosse == "Próprio" && i.IdContaContabil != null).Id);
            var vm = new ItemDeImobilizadoViewModel(visao, item, false);
            // Switching to "Terceiros" clears the owned-only data in the setter itself, before any
            // save.
            vm.RelacaoDePosse = "Terceiros";
            Assert.Null(item.IdContaContabil);
            Assert.False(vm.IsPosseProprio);
            visao.ClienteFornecedor = servidor.Dados.ClientesFornecedores.First(c => c.IsFornecedor && c.Ativo);
            // SelecionaProprietario takes the supplier scripted in visao.ClienteFornecedor and
            // stores its Id as the owner.
            vm.SelecionaProprietario();
            Assert.Equal(visao.ClienteFornecedor.Id, item.IdProprietario);

            // A cleared entry or exit date is no date.
            vm.DataDeEntrada = "10/03/2026";
            vm.DataDeSaida = "20/03/2026";
            // "  /  /" is what an empty masked date box holds; both it and "" must set the DTO
            // date to null and read back as "".
            vm.DataDeEntrada = "  /  /";
            vm.DataDeSaida = "";
            Assert.Equal((null, null, "", ""), (item.DataDeEntrada, item.DataDeSaida, vm.DataDeEntrada, vm.DataDeSaida));
        }

        [Fact]
        public void ComponentesIncluiVinculaDesvinculaEExcluiComOValorDoPrincipal()
        {
            // Picks an item that some other item names in IdItemPrincipal, so its component list
            // starts non-empty.
            var principal = servidor.Dados.ItensDeImobilizado.First(i => servidor.Dados.ItensDeImobilizado.Any(c => c.IdItemPrincipal == i.Id));
            var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, principal.Id);
            var vm = new ItemDeImobilizadoViewModel(visao, item, false);
            // The starting value and component count are kept so they can be compared after the
            // include, link and unlink steps.
            var valor = item.ValorDeAquisicao;
            var componentes = item.Componentes.Count;

            // The scripted editor fills the new component with a description, the parent's
            // category and a value of 1000, and returns true as a confirmation; IncluiComponente
            // then adds that 1000 to the parent.
            visao.AoEditarItem = (c, consulta) => { c.Descricao = "Pneu"; c.IdCategoria = item.IdCategoria; c.ValorDeAquisicao = 1000; return true; };
            vm.IncluiComponente();
            Assert.Equal(valor + 1000, item.ValorDeAquisicao);

            // The picker answers with the first candidate that is not the item itself;
            // VinculaComponente appends it to Componentes, so Last() is the linked component.
            visao.AoSelecionarItemDeImobilizado = itens => itens.First(i => i.Id != item.Id);
            vm.VinculaComponente();
            var vinculado = item.Componentes.Last();

            // After unlinking, row 0 is still in item.Componentes and is read on the next line,
            // but it must not be saved as a component.
            vm.DesvinculaComponentes(new[] { 0 });
            var desvinculado = item.Componentes[0];
            vm.Salva();
            Assert.True(visao.Fechou);
            Assert.Empty(visao.Mensagens);

            // Reads the item back from the server, so the checks cover what Salva stored and not
            // the DTO in memory.
            var guardado = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, item.Id);
            Assert.Contains(guardado.Componentes, c => c.Descricao == "Pneu");
            Assert.Contains(guardado.Componentes, c => c.Id == vinculado.Id);
            Assert.DoesNotContain(guardado.Componentes, c => c.Id == desvinculado.Id);
            // One component included, one linked and one unlinked give the original count plus
            // one.
            Assert.Equal(componentes + 1, guardado.Componentes.Count);
            // Unlinking is stored as a null IdItemPrincipal on the former component, which still
            // exists.
            Assert.Null(servidor.Dados.ItensDeImobilizado.Single(i => i.Id == desvinculado.Id).IdItemPrincipal);
            // The acquisition value adjusted in memory by the component operations is the value
            // that was saved.
            Assert.Equal(item.ValorDeAquisicao, guardado.ValorDeAquisicao);
        }
    

        [Fact]
        public void CodigoNuntecRepetidoELimpezaDosCampos()
        {
            // Turns on INTEGRACAO_NUNTEC in the server data and clears ParametroDeSistemaCache, so
            // the view model reads the new value instead of a cached one.
            servidor.Dados.ParametrosDeSistema.First(p => p.Nome == "INTEGRACAO_NUNTEC").Valor = "S";
            Facilities.Caches.Cache.ParametroDeSistemaCache.Limpa();
            var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, 5);
            // Item 5 gets a CodigoNuntec that the server data already uses, so the first Salva
            // must fail on it.
            var vm = new ItemDeImobilizadoViewModel(visao, item, false) { CodigoNuntec = "123456", TipoDeUso = "Produção" };
            Assert.True(vm.IsCodigoNuntecVisivel);
            // Each Limpa command sets its own DTO field to null; all four are checked together on
            // the next assert.
            vm.LimpaUnidadeDeNegocio();
            vm.LimpaFazenda();
            vm.LimpaUnidadeDeTrabalho();
            vm.LimpaTipoDeUso();
            Assert.Equal((null, null, null, null), (item.IdUnidadeDeNegocio, item.IdFazenda, item.UnidadeDeTrabalho, item.TipoDeUso));
            vm.Salva();
            // The duplicate code is the only error, so clearing the four fields leaves the item
            // otherwise valid.
            Assert.Equal(new[] { "Código Nuntec já utilizado!" }, linhas(visao.Mensagens.Single()));

            // With an unused code, the same view model saves and closes.
            vm.CodigoNuntec = "654321";
            vm.Salva();
            Assert.True(visao.Fechou);
        }

        [Fact]
        public void AlteraDesvinculaEExcluiComponentesAcertandoOValor()
        {
            // Item 1 has at least two components; its value and both components are captured
            // before the edits.
            var item = Imobilizado.ConsultaItemDeImobilizado(Login.SessionId, 1);
            var vm = new ItemDeImobilizadoViewModel(visao, item, false);
            var valor = item.ValorDeAquisicao;
            var (primeiro, segundo) = (item.Componentes[0], item.Componentes[1]);
            // The editor adds 500 to the component's value, and AlteraComponente must pass that
            // same delta on to the parent's value.
            visao.AoEditarItem = (c, consulta) => { c.ValorDeAquisicao += 500; return true; };
            vm.AlteraComponente(new[] { 0 });
            Assert.Equal(valor + 500, item.ValorDeAquisicao);
            // The grid row shows the same value as the first component object after the edit.
            Assert.Equal(primeiro.ValorDeAquisicao, vm.Componentes[0].ValorDeAquisicao);

            // The unlinked component stays in the item's list; the delete takes the row clicked.
            vm.DesvinculaComponentes(new[] { 0 });
            vm.ExcluiComponentes(new[] { 0 });
            // The parent ends at its start value plus 500, minus the current values of both
            // components, so unlinking and deleting each subtract what the component is worth.
            Assert.Equal(valor + 500 - primeiro.ValorDeAquisicao - segundo.ValorDeAquisicao, item.ValorDeAquisicao);
            // Deleting removes the component from the DTO list, while unlinking leaves it there.
            Assert.DoesNotContain(segundo, item.Componentes);
            vm.Salva();
            Assert.True(visao.Fechou);
            // After saving, the unlinked component still exists without a parent and the deleted
            // one is gone from the server data.
            Assert.Null(servidor.Dados.ItensDeImobilizado.Single(i => i.Id == primeiro.Id).IdItemPrincipal);
            Assert.DoesNotContain(servidor.Dados.ItensDeImobilizado, i => i.Id == segundo.Id);
        }
    }
}
