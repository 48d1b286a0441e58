// Stands in for the ERP's application server: detailed report of the maintenance costs (one row per maintenance line).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private void RegistraCustosDeManutencao()
        {
            this.Rota("POST /ImobilizadoAPI/CustosDeManutencao/ListaCustosDeManutencaoAnalitico", this.listaCustosDeManutencaoAnalitico);
        }

        /// <summary>
        /// The body is the filter itself. Each filter that is on restricts (one that is off ignores its list):
        /// the period by DataReferencia (both ends count, dates only), the crop years by the maintenance's,
        /// and the business units (a parent unit brings along its child units), the farms and the categories
        /// by the item's; a filter that is on with an empty list doesn't restrict. One row per maintenance
        /// line, with the names already filled in, by item (description, fleet code), date, maintenance
        /// and line.
        /// </summary>
        private object listaCustosDeManutencaoAnalitico(Pedido p)
        {
            var filtro = p.CorpoComo<FiltroDeCustosDeManutencaoAnaliticoDTO>() ?? throw Erro("Filtro não informado!");
            if (filtro.IsFiltrarPeriodo && filtro.Periodo == null)
                throw Erro("Período não informado!");
            var idsAnos = filtro.IdsAnosAgricolas ?? new List<int>();
            var idsUnidades = this.comAsUnidadesFilhas(filtro.IdsUnidadesDeNegocio ?? new List<int>());
            var idsFazendas = filtro.IdsFazendas ?? new List<int>();
            var idsCategorias = filtro.IdsCategorias ?? new List<int>();

            var manutencoes = this.dados.Manutencoes
                .Select(m => new { Manutencao = m, Item = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == m.IdItemDeImobilizado) });
            if (filtro.IsFiltrarPeriodo)
                manutencoes = manutencoes.Where(x => dentroDo(filtro.Periodo, x.Manutencao.DataReferencia));
            if (filtro.IsFiltrarAnosAgricolas && idsAnos.Any())
                manutencoes = manutencoes.Where(x => idsAnos.Contains(x.Manutencao.IdAnoAgricola));
            if (filtro.IsFiltrarUnidadesDeNegocio && idsUnidades.Any())
                manutencoes = manutencoes.Where(x => x.Item?.IdUnidadeDeNegocio != null && idsUnidades.Contains(x.Item.IdUnidadeDeNegocio.Value));
            if (filtro.IsFiltrarFazendas && idsFazendas.Any())
                manutencoes = manutencoes.Where(x => x.Item?.IdFazenda != null && idsFazendas.Contains(x.Item.IdFazenda.Value));
            if (filtro.IsFiltrarCategorias && idsCategorias.Any())
                manutencoes = manutencoes.Where(x => x.Item != null && idsCategorias.Contains(x.Item.IdCategoria));

            var resposta = new CustosDeManutencaoAnaliticoDTO();
            foreach (var x in manutencoes
                .OrderBy(x => x.Item?.Descricao, StringComparer.InvariantCulture)
                .ThenBy(x => x.Item?.CodigoDeFrota, StringComparer.InvariantCulture)
                .ThenBy(x => x.Manutencao.DataReferencia)
                .ThenBy(x => x.Manutencao.Id))
            {
                var manutencao = x.Manutencao;
                var item = x.Item;
                var categoria = this.dados.CategoriasDeImobilizado.FirstOrDefault(c => c.Id == item?.IdCategoria)?.Nome;
                var anoAgricola = this.dados.AnosAgricolas.FirstOrDefault(a => a.Id == manutencao.IdAnoAgricola)?.AnoFormatado;
                var unidade = this.dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == item?.IdUnidadeDeNegocio)?.Nome;
                var fazenda = this.dados.Fazendas.FirstOrDefault(f => f.Id == item?.IdFazenda)?.Nome;
                var fornecedor = this.dados.ClientesFornecedores.FirstOrDefault(c => c.Id == manutencao.IdFornecedor)?.Nome;
                foreach (var linha in manutencao.Itens.OrderBy(l => l.Id))
                    resposta.Itens.Add(new CustosDeManutencaoAnaliticoDTO.Item
                    {
                        DescricaoDoBem = item?.Descricao,
                        CodigoDeFrotaDoBem = item?.CodigoDeFrota,
                        CategoriaDoBem = categoria,
                        NomeDoAnoAgricola = anoAgricola,
                        NomeDaUnidadeDeNegocio = unidade,
                        NomeDaFazenda = fazenda,
                        Data = manutencao.DataReferencia,
                        TipoDeDocumento = manutencao.TipoDeDocumento,
                        NumeroDoDocumento = manutencao.NumeroDoDocumento,
                        NomeDoFornecedor = fornecedor,
                        TipoDeManutencao = manutencao.Tipo,
                        Especialidade = manutencao.Especialidade,
                        LeituraHorimetro = manutencao.HorimetroOdometro,
                        DiscriminacaoDaDespesa = linha.Descricao,
                        Quantidade = linha.Quantidade,
                        Unidade = linha.Unidade,
                        ValorTotal = linha.Valor
                    });
            }
            return resposta;
        }

        /// <summary>
        /// The given ids and those of the units below them, at any level.
        /// </summary>
        private HashSet<int> comAsUnidadesFilhas(IEnumerable<int> ids)
        {
            var todos = new HashSet<int>(ids);
            var novos = todos.ToList();
            while (novos.Any())
                novos = this.dados.UnidadesDeNegocio
                    .Where(u => u.IdUnidadeSuperior != null && novos.Contains(u.IdUnidadeSuperior.Value) && todos.Add(u.Id))
                    .Select(u => u.Id)
                    .ToList();
            return todos;
        }
    }
}
