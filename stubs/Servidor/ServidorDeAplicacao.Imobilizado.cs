// Stands in for the ERP's application server: services of the Imobilizado module
// (POST Imobilizado/<Method> with the arguments in a JSON object).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private const string EntidadeImoveisRurais = "IMÓVEIS RURAIS";

        private void RegistraImobilizado()
        {
            this.Rota("POST /Imobilizado/ListaImoveisRurais", this.listaImoveisRurais);
            this.Rota("POST /Imobilizado/ConsultaImovelRural", this.consultaImovelRural);
            this.Rota("POST /Imobilizado/SalvaImovelRural", this.salvaImovelRural);
            this.Rota("POST /Imobilizado/ExcluiImoveisRurais", this.excluiImoveisRurais);
        }

        /// <summary>
        /// The items go without the municipality data; the client fills it in from Municipios (Denormaliza).
        /// </summary>
        private object listaImoveisRurais(Pedido p)
        {
            var filtro = p.Argumento<FiltroDeImoveisRuraisDTO>("filtro") ?? new FiltroDeImoveisRuraisDTO();
            var imoveis = this.dados.ImoveisRurais.AsEnumerable();
            if (filtro.IsFiltrarMunicipios && filtro.IdsMunicipios != null && filtro.IdsMunicipios.Any())
                imoveis = imoveis.Where(i => filtro.IdsMunicipios.Contains(i.IdMunicipio));
            var resposta = new ImoveisRuraisDTO();
            foreach (var imovel in imoveis.OrderBy(i => i.Id))
            {
                var item = Copia<ImoveisRuraisDTO.Item>(imovel);
                item.NumeroDaInscricaoEstadual = this.dados.InscricoesEstaduais.FirstOrDefault(ie => ie.Id == imovel.IdInscricaoEstadual)?.Numero;
                item.NomeDoMunicipio = null;
                item.SiglaDoEstado = null;
                item.CodigoIbgeDoMunicipio = null;
                resposta.Itens.Add(item);
            }
            resposta.Municipios = this.dados.Municipios.Where(m => resposta.Itens.Any(i => i.IdMunicipio == m.Id)).ToList();
            return resposta;
        }

        private object consultaImovelRural(Pedido p)
        {
            var id = p.Argumento<int>("id");
            var imovel = this.dados.ImoveisRurais.FirstOrDefault(i => i.Id == id) ?? throw Erro("Imóvel rural não encontrado!");
            this.preencheDerivados(imovel);
            return imovel;
        }

        private object salvaImovelRural(Pedido p)
        {
            var imovel = p.Argumento<ImovelRuralDTO>("imovel") ?? throw Erro("Imóvel rural não informado!");
            if (string.IsNullOrWhiteSpace(imovel.Matricula))
                throw Erro("Matrícula não informada!");
            if (string.IsNullOrWhiteSpace(imovel.Nome))
                throw Erro("Nome não informado!");
            if (!this.dados.Municipios.Any(m => m.Id == imovel.IdMunicipio))
                throw Erro("Município não informado!");
            if (imovel.IdInscricaoEstadual != null && !this.dados.InscricoesEstaduais.Any(ie => ie.Id == imovel.IdInscricaoEstadual))
                throw Erro("Inscrição estadual não encontrada!");
            if (imovel.IdInscricaoEstadual == null)
                imovel.IsImovelPrincipalDaInscricao = false;

            int indice = -1;
            if (imovel.Id == 0)
                imovel.Id = ProximoId(this.dados.ImoveisRurais.Select(i => i.Id));
            else if ((indice = this.dados.ImoveisRurais.FindIndex(i => i.Id == imovel.Id)) < 0)
                throw Erro("Imóvel rural não encontrado!");

            imovel.Contrapartes = imovel.Contrapartes ?? new List<ImovelRuralDTO.Contraparte>();
            imovel.Exploracoes = imovel.Exploracoes ?? new List<ImovelRuralDTO.Exploracao>();
            int idContraparte = ProximoId(this.dados.ImoveisRurais.SelectMany(i => i.Contrapartes).Concat(imovel.Contrapartes).Select(c => c.Id));
            foreach (var c in imovel.Contrapartes)
            {
                c.IdImovel = imovel.Id;
                if (c.Id == 0)
                    c.Id = idContraparte++;
            }
            int idExploracao = ProximoId(this.dados.ImoveisRurais.SelectMany(i => i.Exploracoes).Concat(imovel.Exploracoes).Select(e => e.Id));
            foreach (var e in imovel.Exploracoes)
            {
                e.IdImovel = imovel.Id;
                if (e.Id == 0)
                    e.Id = idExploracao++;
            }

            imovel.TimeStamp = DateTime.Now;
            this.preencheDerivados(imovel);
            if (indice < 0)
                this.dados.ImoveisRurais.Add(imovel);
            else
                this.dados.ImoveisRurais[indice] = imovel;
            this.registraTransacao(p, EntidadeImoveisRurais, imovel.Id, indice < 0 ? "Inclusão" : "Alteração");

            if (imovel.IsImovelPrincipalDaInscricao)
                foreach (var outro in this.dados.ImoveisRurais.Where(i => i.Id != imovel.Id && i.IdInscricaoEstadual == imovel.IdInscricaoEstadual))
                    outro.IsImovelPrincipalDaInscricao = false;

            return new IdentificadorDTO { Id = imovel.Id, TimeStamp = imovel.TimeStamp };
        }

        private object excluiImoveisRurais(Pedido p)
        {
            var ids = p.Argumento<int[]>("ids") ?? new int[0];
            foreach (var imovel in this.dados.ImoveisRurais.Where(i => ids.Contains(i.Id)))
                this.registraTransacao(p, EntidadeImoveisRurais, imovel.Id, "Exclusão");
            this.dados.ImoveisRurais.RemoveAll(i => ids.Contains(i.Id));
            return null;
        }

        private void preencheDerivados(ImovelRuralDTO imovel)
        {
            var municipio = this.dados.Municipios.FirstOrDefault(m => m.Id == imovel.IdMunicipio);
            imovel.NomeDoMunicipio = municipio?.Nome;
            imovel.SiglaDoEstado = municipio?.SiglaDoEstado;
            imovel.CodigoIbgeDoMunicipio = municipio?.CodigoIbge;
            imovel.NumeroDaInscricaoEstadual = this.dados.InscricoesEstaduais.FirstOrDefault(ie => ie.Id == imovel.IdInscricaoEstadual)?.Numero;
            imovel.Contrapartes = imovel.Contrapartes ?? new List<ImovelRuralDTO.Contraparte>();
            imovel.Exploracoes = imovel.Exploracoes ?? new List<ImovelRuralDTO.Exploracao>();
            foreach (var c in imovel.Contrapartes)
            {
                var empresa = this.dados.Empresas.FirstOrDefault(e => e.Id == c.IdEmpresa);
                c.NomeDaEmpresa = empresa?.Nome;
                c.CnpjCpfDaEmpresa = empresa?.CnpjCpf;
            }
            foreach (var e in imovel.Exploracoes)
                e.NomeDaEmpresa = this.dados.Empresas.FirstOrDefault(x => x.Id == e.IdEmpresa)?.Nome;
        }
    }
}
