/*
 * Tests the rural property editor and its two child editors, for counterparties and explorations,
 * against a fake view and the test server's data. Each view model is built over a DTO and driven
 * through its Seleciona, Inclui, Altera and Exclui methods. The results are then read from what
 * the fake view records (messages, wait cursor, whether it closed) and from what reached the
 * server. Validation errors arrive as one message, which is split on CR and LF so each error line
 * is compared on its own. The IRPF system parameter changes which fields are required, and the
 * parameter cache must be cleared after changing it.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using MelreVo.ViewModels;
using Xunit;

namespace MelreVo.Tests
{
    public class ImovelRuralViewModelTests : TesteComServidor
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so every test starts with its own fake
        /// view, its own recorded messages and its own callbacks.
        /// </summary>
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// Both child lists are created here so that inclusions have lists to add to and the saved
        /// property's children can be read with Single.
        /// </summary>
        private static ImovelRuralDTO novoImovel() => new ImovelRuralDTO
        {
            Contrapartes = new System.Collections.Generic.List<ImovelRuralDTO.Contraparte>(),
            Exploracoes = new System.Collections.Generic.List<ImovelRuralDTO.Exploracao>()
        };

        [Fact]
        public void CamposObrigatoriosSeguemOParametroIrpf()
        {
            // The last argument false is the editing mode; with true, as in
            // EmConsultaNaoIncluiNemExclui, inclusion and deletion are refused.
            var vm = new ImovelRuralViewModel(visao, novoImovel(), false);
            vm.Salva();
            // With IRPF off, an empty property fails on exactly three fields, reported in this
            // order inside a single message.
            Assert.Equal(new[] { "Matrícula não informada!", "Nome não informado!", "Município não informado!" },
                visao.Mensagens.Single().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // A failed save must not leave the view in the busy state.
            Assert.False(visao.CursorDeEspera);
            // Without IRPF the NIRF label carries no required-field asterisk.
            Assert.Equal("CIB:", vm.RotuloNirf);

            // Changing the parameter in the server data is not enough on its own; the parameter
            // cache is cleared next so the view model reads the new value.
            servidor.Dados.ParametrosDeSistema.First(p => p.Nome == "IRPF_ATIVADO").Valor = "S";
            Cache.ParametroDeSistemaCache.Limpa();
            // Cleared so that Single below sees only the message from the second save.
            visao.Mensagens.Clear();
            vm.Salva();
            // With IRPF on, the same empty property yields eight error lines instead of three.
            Assert.Equal(8, visao.Mensagens.Single().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Equal("CIB: *", vm.RotuloNirf);
            // No save succeeded, so the view was never asked to close and Fechou stays null.
            Assert.Null(visao.Fechou);
        }

        [Fact]
        public void SalvaOImovelComContrapartesEExploracoes()
        {
            // The DTO is kept so the test can check afterwards that the view model wrote into this
            // same object, both its Id and its IdInscricaoEstadual.
            var imovel = novoImovel();
            var vm = new ImovelRuralViewModel(visao, imovel, false)
            {
                Matricula = "123", Nome = "Fazenda Teste", Endereco = "Estrada 1", Bairro = "Zona rural", Cep = "78890000"
            };
            // The fake view returns this municipality when asked for one, and SelecionaMunicipio
            // shows it as name, hyphen and state abbreviation.
            visao.Municipio = new MunicipioDTO { Id = 2, Nome = "Lucas do Rio Verde", SiglaDoEstado = "MT" };
            vm.SelecionaMunicipio();
            Assert.Equal("Lucas do Rio Verde - MT", vm.NomeDoMunicipio);

            // When asked to pick a state registration, the fake view chooses the item with Id 4;
            // the test then expects its formatted number and the main-property flag set.
            visao.AoSelecionarItem = itens => itens.First(i => i.Id == 4);
            vm.SelecionaInscricaoEstadual();
            Assert.Equal("13.567.890-1", vm.NumeroDaInscricaoEstadual);
            Assert.True(vm.IsImovelPrincipalDaInscricao);

            // Each inclusion is filled by this callback, and returning true means the user
            // confirmed. Two identical counterparties are added, the first is set to 40% and the
            // second deleted. A cancelled edit that returns false must leave the first one
            // untouched.
            visao.AoEditarContraparte = (c, consulta) => { c.Nome = "Maria"; c.CodigoDoTipo = 2; c.Cpf = "52998224725"; return true; };
            Assert.True(vm.IncluiContraparte());
            Assert.True(vm.IncluiContraparte());
            visao.AoEditarContraparte = (c, consulta) => { c.PercentagemDeParticipacao = 40; return true; };
            vm.AlterarContraparte(0);
            vm.ExcluiContraparte(1);
            visao.AoEditarContraparte = (c, consulta) => { c.Nome = "Descartado"; return false; };
            vm.AlterarContraparte(0);
            // The raw eleven-digit CPF comes back formatted with dots and a hyphen, and exactly
            // one counterparty remains.
            Assert.Equal("529.982.247-25", vm.Contrapartes.Single().CnpjCpf);

            // The exploration gets a company, a type and an initial date; no final date or
            // percentage is set, and both are accepted as missing.
            visao.AoEditarExploracao = (e, consulta) => { e.IdEmpresa = 1; e.CodigoDoTipoDeExploracao = 1; e.DataInicial = new DateTime(2020, 1, 1); return true; };
            Assert.True(vm.IncluiExploracao());
            Assert.False(visao.CursorDeEspera);
            // All required fields are now filled, so the save closes the view with no messages and
            // stores the property with its children.
            vm.Salva();

            Assert.True(visao.Fechou);
            Assert.Empty(visao.Mensagens);
            // Looked up by the Id the save wrote back into the original DTO.
            var guardado = servidor.Dados.ImoveisRurais.Single(i => i.Id == imovel.Id);
            Assert.Equal("Fazenda Teste", guardado.Nome);
            Assert.Equal(4, guardado.IdInscricaoEstadual);
            var contraparte = guardado.Contrapartes.Single();
            // Both the name given at inclusion and the 40% from the later alteration reached the
            // server, while the cancelled rename did not.
            Assert.Equal(("Maria", 40m), (contraparte.Nome, contraparte.PercentagemDeParticipacao));
            Assert.Equal(1, guardado.Exploracoes.Single().CodigoDoTipoDeExploracao);

            // Removing the registration clears the DTO field and hides the main-property option
            // along with it.
            vm.RemoveInscricaoEstadual();
            Assert.Null(imovel.IdInscricaoEstadual);
            Assert.False(vm.IsImovelPrincipalVisivel);
        }

        [Fact]
        public void EmConsultaNaoIncluiNemExclui()
        {
            var imovel = novoImovel();
            imovel.Contrapartes.Add(new ImovelRuralDTO.Contraparte { Nome = "A", Natureza = "FISICA" });
            // True opens the editor in consultation mode: inclusion returns false, and deleting
            // index 0 leaves the list as it was.
            var vm = new ImovelRuralViewModel(visao, imovel, true);
            Assert.False(vm.IncluiContraparte());
            vm.ExcluiContraparte(0);
            Assert.Single(imovel.Contrapartes);
        }

        [Fact]
        public void ContraparteEmpresaNaturezaEMensagens()
        {
            // Natureza FISICA shows the CPF field, and switching to JURIDICA swaps it for the CNPJ
            // field.
            var contraparte = new ImovelRuralDTO.Contraparte { Natureza = "FISICA" };
            var vm = new ContraparteDeImovelRuralViewModel(visao, contraparte, false);
            Assert.True(vm.IsCpfVisivel);
            vm.Natureza = "JURIDICA";
            Assert.True(vm.IsCnpjVisivel);
            Assert.False(vm.IsCpfVisivel);

            // An empty counterparty fails only on name and type, so participation is not required.
            vm.Salva();
            Assert.Equal(new[] { "Nome não informado!", "Tipo não informado!" },
                visao.Mensagens.Single().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

            // Picking a company replaces the free-text name with the company name and hides the
            // name field.
            visao.Empresa = Cache.EmpresaCache.Empresas.First();
            vm.SelecionaEmpresa();
            Assert.Equal(visao.Empresa.Nome, vm.NomeDaEmpresa);
            Assert.False(vm.IsNomeVisivel);
            vm.CodigoDoTipo = 1;
            vm.PercentagemDeParticipacao = 50;
            // Now valid, so the save writes the company Id into the DTO and closes the view.
            vm.Salva();
            Assert.True(visao.Fechou);
            Assert.Equal(visao.Empresa.Id, contraparte.IdEmpresa);

            // Removing the company clears its Id, sets Natureza back to FISICA and shows the name
            // field again.
            vm.RemoveEmpresa();
            Assert.Null(contraparte.IdEmpresa);
            Assert.Equal("FISICA", contraparte.Natureza);
            Assert.True(vm.IsNomeVisivel);
        }

        [Fact]
        public void ExploracaoValidaEmpresaTipoDatasEParticipacao()
        {
            // An exploration tied to property 3 shows that property as text and keeps the field
            // visible.
            var exploracao = new ImovelRuralDTO.Exploracao { IdImovel = 3 };
            var vm = new ExploracaoDeImovelRuralViewModel(visao, exploracao, false);
            Assert.Equal("Imóvel 3", vm.IdImovel);
            Assert.True(vm.IsIdImovelVisivel);

            // An out-of-range final date together with 101% yields five errors: company, type, the
            // empty initial date, the final date and the percentage limit.
            vm.DataFinal = "01/01/1900";
            vm.PercentagemDeParticipacao = 101;
            vm.Salva();
            // Last is used because the fake view keeps the messages of every save.
            Assert.Equal(new[] { "Empresa não informada!", "Exploração não informada!", "Data inicial inválida!", "Data final inválida!", "Participação acima do limite de 100%!" },
                visao.Mensagens.Last().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

            visao.Empresa = Cache.EmpresaCache.Empresas.First();
            vm.SelecionaEmpresa();
            vm.CodigoDoTipoDeExploracao = 2;
            // Dates are typed as day/month/year text. A final date one day before the initial one
            // is rejected only as a period error, while exactly 100% is accepted.
            vm.DataInicial = "10/05/2021";
            vm.DataFinal = "09/05/2021";
            vm.PercentagemDeParticipacao = 100;
            vm.Salva();
            Assert.Equal("Período inválido!", visao.Mensagens.Last().Trim());

            // An empty final date is allowed and is stored as null.
            vm.DataFinal = "";
            vm.Salva();
            Assert.True(visao.Fechou);
            Assert.Equal((1, new DateTime(2021, 5, 10), (DateTime?)null), (exploracao.IdEmpresa, exploracao.DataInicial, exploracao.DataFinal));
        }
    }
}
