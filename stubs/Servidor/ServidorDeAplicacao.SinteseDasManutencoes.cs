// Stands in for the ERP's application server: summary of the fixed-asset maintenances
// (by item and crop year) and the details (the lines) of a summary row.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private void RegistraSinteseDasManutencoes()
        {
            this.Rota("POST /Imobilizado/ConsultaSinteseDasManutencoesDoAtivoFixo", this.consultaSinteseDasManutencoes);
            this.Rota("POST /Imobilizado/ConsultaDetalhesDasManutencoesDoAtivoFixo", this.consultaDetalhesDasManutencoes);
        }

        /// <summary>
        /// Each filter that is on restricts: the period by DataReferencia (both ends count, dates only),
        /// the crop years by the maintenance's and the business units by the item's; a filter that is on
        /// with an empty list doesn't restrict. One row per item and crop year, with the sum of the
        /// maintenances' lines; the client takes the year and unit names from the lists sent along.
        /// </summary>
        private object consultaSinteseDasManutencoes(Pedido p)
        {
            var filtro = p.Argumento<FiltroSinteseDasManutencoesDoAtivoFixoDTO>("filtro") ?? throw Erro("Filtro não informado!");
            if (filtro.IsFiltrarPeriodo && filtro.Periodo == null)
                throw Erro("Período não informado!");
            var idsAnos = filtro.IdsAnosAgricolas ?? new List<int>();
            var idsUnidades = filtro.IdsUnidadesDeNegocios ?? new List<int>();

            var manutencoes = this.dados.Manutencoes.AsEnumerable();
            if (filtro.IsFiltrarPeriodo)
                manutencoes = manutencoes.Where(m => dentroDo(filtro.Periodo, m.DataReferencia));
            if (filtro.IsFiltrarAnosAgricolas && idsAnos.Any())
                manutencoes = manutencoes.Where(m => idsAnos.Contains(m.IdAnoAgricola));
            if (filtro.IsFiltrarUnidadesDeNegocios && idsUnidades.Any())
                manutencoes = manutencoes.Where(m =>
                {
                    var idUnidade = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == m.IdItemDeImobilizado)?.IdUnidadeDeNegocio;
                    return idUnidade != null && idsUnidades.Contains(idUnidade.Value);
                });

            var resposta = new SinteseDasManutencoesDoAtivoFixoDTO();
            foreach (var grupo in manutencoes.GroupBy(m => new { m.IdItemDeImobilizado, m.IdAnoAgricola }))
            {
                var item = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == grupo.Key.IdItemDeImobilizado);
                resposta.Itens.Add(new SinteseDasManutencoesDoAtivoFixoDTO.Item
                {
                    IdItemDeImobilizado = grupo.Key.IdItemDeImobilizado,
                    Descricao = item?.Descricao,
                    CodigoDeFrota = item?.CodigoDeFrota,
                    AnoDeFabricacao = item?.AnoDeFabricacao,
                    NomeDaCategoria = this.dados.CategoriasDeImobilizado.FirstOrDefault(c => c.Id == item?.IdCategoria)?.Nome,
                    IdAnoAgricola = grupo.Key.IdAnoAgricola,
                    IdUnidadeDeNegocio = item?.IdUnidadeDeNegocio,
                    NomeDaFazenda = this.dados.Fazendas.FirstOrDefault(f => f.Id == item?.IdFazenda)?.Nome,
                    ValorLiquido = grupo.SelectMany(m => m.Itens).Sum(l => l.Valor)
                });
            }
            resposta.Itens = resposta.Itens
                .OrderBy(i => i.Descricao, StringComparer.InvariantCulture)
                .ThenBy(i => this.dados.AnosAgricolas.FirstOrDefault(a => a.Id == i.IdAnoAgricola)?.DataInicial ?? DateTime.MinValue)
                .ThenBy(i => i.IdItemDeImobilizado)
                .ToList();
            resposta.AnosAgricolas = this.dados.AnosAgricolas
                .Where(a => resposta.Itens.Any(i => i.IdAnoAgricola == a.Id))
                .OrderBy(a => a.DataInicial)
                .Select(Copia<AnoAgricolaDTO>)
                .ToList();
            resposta.UnidadesDeNegocio = this.dados.UnidadesDeNegocio
                .Where(u => resposta.Itens.Any(i => i.IdUnidadeDeNegocio == u.Id))
                .OrderBy(u => u.Id)
                .Select(Copia<UnidadeDeNegocioDTO>)
                .ToList();
            return resposta;
        }

        /// <summary>
        /// One row per maintenance line of the item in the crop year (idAnoAgricola null: any of them),
        /// within the period when one is given; the sum gives the ValorLiquido of the summary row.
        /// </summary>
        private object consultaDetalhesDasManutencoes(Pedido p)
        {
            var idItem = p.Argumento<int>("idItemDeImobilizado");
            if (!this.dados.ItensDeImobilizado.Any(i => i.Id == idItem))
                throw Erro("Item do ativo fixo não encontrado!");
            var periodo = p.Argumento<BasicPeriodoDTO>("periodo");
            var idAnoAgricola = p.Argumento<int?>("idAnoAgricola");

            var resposta = new DetalhesDasManutencoesDoAtivoFixoDTO();
            foreach (var manutencao in this.manutencoesDo(idItem)
                .Where(m => idAnoAgricola == null || m.IdAnoAgricola == idAnoAgricola)
                .Where(m => periodo == null || dentroDo(periodo, m.DataReferencia))
                .OrderBy(m => m.DataReferencia).ThenBy(m => m.Id))
            {
                var nomeDoFornecedor = this.dados.ClientesFornecedores.FirstOrDefault(c => c.Id == manutencao.IdFornecedor)?.Nome;
                foreach (var linha in manutencao.Itens.OrderBy(l => l.Id))
                    resposta.Itens.Add(new DetalhesDasManutencoesDoAtivoFixoDTO.Item
                    {
                        IdItemDeImobilizado = idItem,
                        Data = manutencao.DataReferencia,
                        Documento = manutencao.TipoDeDocumento,
                        NumeroDoDocumento = manutencao.NumeroDoDocumento,
                        TipoDeManutencao = manutencao.Tipo,
                        NomeDoFornecedor = nomeDoFornecedor,
                        LeituraHorimetro = manutencao.HorimetroOdometro,
                        Especialidade = manutencao.Especialidade,
                        Especificacoes = linha.Descricao,
                        Quantidade = linha.Quantidade,
                        AbreviaturaDaUnidadeDeMedida = linha.Unidade,
                        ValorLiquido = linha.Valor
                    });
            }
            return resposta;
        }

        private static bool dentroDo(BasicPeriodoDTO periodo, DateTime data)
        {
            return periodo.DataInicial.Date <= data.Date && data.Date <= periodo.DataFinal.Date;
        }
    }
}
