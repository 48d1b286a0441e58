/*
 * Tests the rural properties view model: loading and refresh, and the municipality filter with its
 * saved preference. They also cover insert, edit and view through a real ImovelRuralViewModel that
 * saves on the server, delete only after confirmation, the limits of the consulta login, and a
 * single main property per registration. Dialog answers come from VisaoFalsa delegates and fields.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using MelreVo.ViewModels;
using WebserviceClients.Services;
using Xunit;

namespace MelreVo.Tests
{
    public class ImoveisRuraisViewModelTests : TesteComServidor
    {
        private readonly VisaoFalsa visao = new VisaoFalsa();

        /// <summary>
        /// The property dialog, as the screen opens it: the real view model saves on the server.
        /// </summary>
        private bool salvaPeloDialogo(ImovelRuralDTO imovel, string nome)
        {
            // A separate fake view for the inner dialog, so its messages and Fechou stay apart
            // from those of the list screen.
            var visaoDoImovel = new VisaoFalsa();
            // Matricula is built from the name so that each saved property differs.
            var vm = new ImovelRuralViewModel(visaoDoImovel, imovel, false) { Matricula = "M-" + nome, Nome = nome };
            // The municipality answer must be set before SelecionaMunicipio reads it.
            visaoDoImovel.Municipio = new MunicipioDTO { Id = 3, Nome = "Sinop", SiglaDoEstado = "MT" };
            vm.SelecionaMunicipio();
            vm.Salva();
            // True only when Salva closed the dialog, which the list screen takes as confirmation.
            return visaoDoImovel.Fechou == true;
        }

        [Fact]
        public void AbreComOsImoveisGuardadosEAtualiza()
        {
            var vm = new ImoveisRuraisViewModel(visao);
            Assert.Equal(servidor.Dados.ImoveisRurais.Count, vm.Itens.Count);
            // The municipality is shown as name, hyphen and state.
            Assert.Equal("Sorriso - MT", vm.Itens.First(i => i.Id == 1).NomeDoMunicipio);

            // A removal on the server shows in the list only after Atualiza.
            servidor.Dados.ImoveisRurais.RemoveAt(0);
            vm.Atualiza();
            Assert.Equal(servidor.Dados.ImoveisRurais.Count, vm.Itens.Count);
        }

        [Fact]
        public void FiltroDeMunicipiosAplicaLembraCancelaERemove()
        {
            var vm = new ImoveisRuraisViewModel(visao);
            // Municipalities are picked by caption.
            visao.AoSelecionarMultiplos = itens => itens.Where(i => i.Caption.StartsWith("Sorriso")).Select(i => i.Id).ToList();
            vm.SelecionaMunicipios();
            Assert.True(vm.IsBotoesDoFiltroVisiveis);
            Assert.Equal("Sorriso - MT", vm.NomesDosMunicipios);
            vm.AplicaFiltro();
            // Applying keeps only properties 1 and 2.
            Assert.Equal(new[] { 1, 2 }, vm.Itens.Select(i => i.Id.Value).OrderBy(i => i));

            // The preference kept on the server brings the filter back at the next opening.
            Entra("admin");
            // A fresh view model after Entra loads the saved filter, already applied.
            var outra = new ImoveisRuraisViewModel(visao);
            Assert.True(outra.IsFiltrarMunicipios);
            Assert.Equal(2, outra.Itens.Count);

            outra.IsFiltrarMunicipios = false;
            // Clearing the flag blanks the names at once.
            Assert.Equal("", outra.NomesDosMunicipios);
            // Cancelling brings the flag and names back from the applied filter.
            outra.CancelaFiltro();
            Assert.True(outra.IsFiltrarMunicipios);
            Assert.Equal("Sorriso - MT", outra.NomesDosMunicipios);

            outra.IsFiltrarMunicipios = false;
            // Applying with the flag off removes the filter, and every property returns.
            outra.AplicaFiltro();
            Assert.Equal(servidor.Dados.ImoveisRurais.Count, outra.Itens.Count);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void IncluiAlteraEConsulta()
        {
            var vm = new ImoveisRuraisViewModel(visao);
            // The new row is appended at the end of Itens and holds the saved name and
            // municipality.
            visao.AoEditarImovel = (imovel, consulta) => salvaPeloDialogo(imovel, "Fazenda Nova");
            vm.IncluiImovel();
            var novo = vm.Itens.Last();
            Assert.Equal("Fazenda Nova", novo.Nome);
            Assert.Equal("Sinop - MT", novo.NomeDoMunicipio);
            Assert.Equal("Fazenda Nova", Imobilizado.ConsultaImovelRural(Login.SessionId, novo.Id.Value).Nome);

            // The delegate saves only when not in view-only mode.
            visao.AoEditarImovel = (imovel, consulta) => !consulta && salvaPeloDialogo(imovel, "Fazenda Alterada");
            vm.AlteraImovel(new[] { 0 });
            Assert.Equal("Fazenda Alterada", vm.Itens[0].Nome);
            Assert.Equal("Fazenda Alterada", Imobilizado.ConsultaImovelRural(Login.SessionId, vm.Itens[0].Id.Value).Nome);

            bool? modoConsulta = null;
            visao.AoEditarImovel = (imovel, consulta) => { modoConsulta = consulta; return false; };
            // ConsultaImovel opens the editor in view-only mode.
            vm.ConsultaImovel(new[] { 1 });
            Assert.True(modoConsulta);
            Assert.Empty(visao.Mensagens);
        }

        [Fact]
        public void ExcluiSoDepoisDeConfirmar()
        {
            var vm = new ImoveisRuraisViewModel(visao);
            var total = vm.Itens.Count;
            // Declining the confirmation deletes nothing on the server.
            visao.RespostaDeConfirmacao = false;
            vm.ExcluiImoveis(new[] { 0 });
            Assert.Equal(total, servidor.Dados.ImoveisRurais.Count);

            visao.RespostaDeConfirmacao = true;
            var id = vm.Itens[0].Id;
            vm.ExcluiImoveis(new[] { 0 });
            Assert.Equal(total - 1, vm.Itens.Count);
            Assert.DoesNotContain(servidor.Dados.ImoveisRurais, i => i.Id == id);

            // An empty selection gives the only message in this test; the declined and accepted
            // deletes added none.
            vm.ExcluiImoveis(new int[0]);
            Assert.Equal(new[] { "Nenhum item selecionado!" }, visao.Mensagens);
        }

        [Fact]
        public void SemPermissaoNaoIncluiNemExcluiEAlterarSoConsulta()
        {
            // Under consulta, inserting and deleting each add the refusal message.
            Entra("consulta");
            var vm = new ImoveisRuraisViewModel(visao);
            vm.IncluiImovel();
            vm.ExcluiImoveis(new[] { 0 });
            Assert.Equal(new[] { "Operação não permitida!", "Operação não permitida!" }, visao.Mensagens);

            bool? modoConsulta = null;
            visao.AoEditarImovel = (imovel, consulta) => { modoConsulta = consulta; return false; };
            // Editing falls back to view-only mode instead of being refused.
            vm.AlteraImovel(new[] { 0 });
            Assert.True(modoConsulta);
        }

        [Fact]
        public void ImovelPrincipalDaInscricaoFicaSoUm()
        {
            var vm = new ImoveisRuraisViewModel(visao);
            visao.AoEditarImovel = (imovel, consulta) =>
            {
                // Marking property 2 as main clears the flag on property 1, so the grid shows
                // "Sim" on one row and null on the other.
                imovel.IsImovelPrincipalDaInscricao = true;
                return salvaPeloDialogo(imovel, "Fazenda Boa Esperança");
            };
            vm.AlteraImovel(new[] { vm.Itens.IndexOf(vm.Itens.First(i => i.Id == 2)) });
            Assert.Equal("Sim", vm.Itens.First(i => i.Id == 2).IsImovelPrincipalDaInscricao);
            Assert.Null(vm.Itens.First(i => i.Id == 1).IsImovelPrincipalDaInscricao);
        }
    }
}
