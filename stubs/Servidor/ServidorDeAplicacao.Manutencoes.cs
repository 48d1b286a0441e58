// Stands in for the ERP's application server: fixed-asset maintenances (list by period,
// lookup, saving and deletion).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private const string EntidadeManutencoes = "MANUTENÇÕES DO ATIVO FIXO";
        private static readonly string[] TiposDeManutencao = { "Preventiva", "Corretiva" };

        private void RegistraManutencoes()
        {
            this.Rota("POST /ImobilizadoAPI/ManutencoesDeAtivoFixo/Lista", this.listaManutencoes);
            this.Rota("GET /ImobilizadoAPI/ManutencoesDeAtivoFixo", this.consultaManutencao);
            this.Rota("POST /ImobilizadoAPI/ManutencoesDeAtivoFixo/Salva", this.salvaManutencao);
            this.Rota("POST /ImobilizadoAPI/ManutencoesDeAtivoFixo/Exclui", this.excluiManutencoes);
        }

        /// <summary>
        /// The body is the period; both ends count, comparing dates only.
        /// </summary>
        private object listaManutencoes(Pedido p)
        {
            var periodo = p.CorpoComo<BasicPeriodoDTO>() ?? throw Erro("Período não informado!");
            var resposta = new ManutencoesDeAtivoFixoDTO();
            foreach (var manutencao in this.dados.Manutencoes
                .Where(m => periodo.DataInicial.Date <= m.DataReferencia.Date && m.DataReferencia.Date <= periodo.DataFinal.Date)
                .OrderBy(m => m.DataReferencia).ThenBy(m => m.Id))
            {
                var item = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == manutencao.IdItemDeImobilizado);
                resposta.Manutencoes.Add(new ManutencoesDeAtivoFixoDTO.ManutencaoDTO
                {
                    IdManutencao = manutencao.Id,
                    DataReferencia = manutencao.DataReferencia,
                    Tipo = manutencao.Tipo,
                    IdItemDeImobilizado = manutencao.IdItemDeImobilizado,
                    CodigoDeFrota = item?.CodigoDeFrota,
                    DescricaoDoItemDeImobilizado = item?.Descricao,
                    HorimetroOdometro = manutencao.HorimetroOdometro,
                    IdFornecedor = manutencao.IdFornecedor,
                    NomeDoFornecedor = this.dados.ClientesFornecedores.FirstOrDefault(c => c.Id == manutencao.IdFornecedor)?.Nome,
                    ValorTotal = manutencao.Itens.Sum(l => l.Valor)
                });
            }
            return resposta;
        }

        /// <summary>
        /// GET ImobilizadoAPI/ManutencoesDeAtivoFixo/{id}: the whole maintenance, with its lines.
        /// </summary>
        private object consultaManutencao(Pedido p)
        {
            if (p.Parametros.Length != 1 || !int.TryParse(p.Parametros[0], out var id))
                throw Erro("Informe o id da manutenção!");
            return this.paraEnvio(this.manutencao(id));
        }

        /// <summary>
        /// Repeats the client's validations. Id 0 inserts; the stored lines are replaced by the ones
        /// sent, and the new ones (Id 0) get an id. The IdAnoAgricola stays as it came (the client takes it from the date).
        /// </summary>
        private object salvaManutencao(Pedido p)
        {
            var dto = p.CorpoComo<ManutencaoDeAtivoFixoDTO>() ?? throw Erro("Manutenção não informada!");
            var erros = new List<string>();
            if (dto.DataReferencia <= (DateTime)SqlDateTime.MinValue)
                erros.Add("Data inválida!");
            if (string.IsNullOrWhiteSpace(dto.Tipo))
                erros.Add("Tipo de manutenção não informado!");
            else if (!TiposDeManutencao.Contains(dto.Tipo))
                erros.Add("Tipo de manutenção inválido!");
            if (dto.ItemDeImobilizado == null || dto.ItemDeImobilizado.Id == 0 || !this.dados.ItensDeImobilizado.Any(i => i.Id == dto.ItemDeImobilizado.Id))
                erros.Add("Item do ativo fixo não informado!");
            dto.Itens = dto.Itens ?? new List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>();
            if (dto.Itens.Any(l => l == null || string.IsNullOrEmpty(l.Descricao)))
                erros.Add("Descrição do item não informada!");
            var idFornecedor = dto.Fornecedor == null || dto.Fornecedor.Id == 0 ? (int?)null : dto.Fornecedor.Id;
            if (idFornecedor != null && !this.dados.ClientesFornecedores.Any(c => c.Id == idFornecedor && c.IsFornecedor))
                erros.Add("Fornecedor não encontrado!");
            if (erros.Any())
                throw Erro(string.Join("\n", erros));

            int indice = -1;
            var id = dto.Id;
            if (id == 0)
                id = ProximoId(this.dados.Manutencoes.Select(m => m.Id));
            else if ((indice = this.dados.Manutencoes.FindIndex(m => m.Id == id)) < 0)
                throw Erro("Manutenção não encontrada!");

            var linhas = dto.Itens.Select(l => Copia<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>(l)).ToList();
            int idLinha = ProximoId(this.dados.Manutencoes.SelectMany(m => m.Itens).Concat(linhas).Select(l => l.Id));
            foreach (var linha in linhas)
            {
                linha.IdManutencao = id;
                if (linha.Id == 0)
                    linha.Id = idLinha++;
            }

            var manutencao = new Manutencao
            {
                Id = id,
                TimeStamp = DateTime.Now,
                DataReferencia = dto.DataReferencia,
                IdAnoAgricola = dto.IdAnoAgricola,
                Tipo = dto.Tipo,
                Notas = dto.Notas,
                HorimetroOdometro = dto.HorimetroOdometro,
                IdItemDeImobilizado = dto.ItemDeImobilizado.Id,
                IdFornecedor = idFornecedor,
                Itens = linhas
            };
            if (indice < 0)
                this.dados.Manutencoes.Add(manutencao);
            else
                this.dados.Manutencoes[indice] = manutencao;
            this.registraTransacao(p, EntidadeManutencoes, id, indice < 0 ? "Inclusão" : "Alteração");
            return new IdentificadorDTO { Id = id, TimeStamp = manutencao.TimeStamp };
        }

        /// <summary>
        /// The body is the list of ids, with no object around it. An id that doesn't exist prevents deleting any of them.
        /// </summary>
        private object excluiManutencoes(Pedido p)
        {
            var ids = p.CorpoComo<int[]>() ?? new int[0];
            var manutencoes = ids.Distinct().Select(this.manutencao).ToList();
            foreach (var manutencao in manutencoes)
            {
                this.dados.Manutencoes.Remove(manutencao);
                this.registraTransacao(p, EntidadeManutencoes, manutencao.Id, "Exclusão");
            }
            return null;
        }

        private Manutencao manutencao(int id)
        {
            return this.dados.Manutencoes.FirstOrDefault(m => m.Id == id) ?? throw Erro("Manutenção não encontrada!");
        }

        private IEnumerable<Manutencao> manutencoesDo(int idItem)
        {
            return this.dados.Manutencoes.Where(m => m.IdItemDeImobilizado == idItem);
        }

        private ManutencaoDeAtivoFixoDTO paraEnvio(Manutencao manutencao)
        {
            var item = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == manutencao.IdItemDeImobilizado);
            var fornecedor = this.dados.ClientesFornecedores.FirstOrDefault(c => c.Id == manutencao.IdFornecedor);
            return new ManutencaoDeAtivoFixoDTO
            {
                Id = manutencao.Id,
                TimeStamp = manutencao.TimeStamp,
                DataReferencia = manutencao.DataReferencia,
                IdAnoAgricola = manutencao.IdAnoAgricola,
                Tipo = manutencao.Tipo,
                Notas = manutencao.Notas,
                HorimetroOdometro = manutencao.HorimetroOdometro,
                ItemDeImobilizado = new ManutencaoDeAtivoFixoDTO.ItemDeImobilizadoDTO
                {
                    Id = manutencao.IdItemDeImobilizado,
                    CodigoDeFrota = item?.CodigoDeFrota,
                    Descricao = item?.Descricao
                },
                Fornecedor = manutencao.IdFornecedor == null ? null : new ManutencaoDeAtivoFixoDTO.FornecedorDTO
                {
                    Id = manutencao.IdFornecedor.Value,
                    Nome = fornecedor?.Nome
                },
                Itens = manutencao.Itens.Select(l => Copia<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>(l)).ToList()
            };
        }
    }
}
