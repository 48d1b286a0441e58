// Stands in for the ERP's application server: fixed-asset depreciations (list by period,
// posting, journal entry and the items' depreciation data).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private const string EntidadeDepreciacoes = "DEPRECIAÇÕES";
        private const string FrequenciaAnual = "Anual";
        private const string FrequenciaMensal = "Mensal";
        private const string FrequenciaNaoSeAplica = "Não se aplica";

        private void RegistraDepreciacoes()
        {
            this.Rota("POST /ImobilizadoAPI/Depreciacoes/ListaDepreciacoes", this.listaDepreciacoes);
            this.Rota("POST /Imobilizado/ContabilizaDepreciacoes", this.contabilizaDepreciacoes);
            this.Rota("POST /Imobilizado/ExcluiContabilizacaoDeDepreciacoes", this.excluiContabilizacaoDeDepreciacoes);
            this.Rota("POST /ContabilidadeGerencial/ConsultaLancamentoContabilDeDepreciacao", this.consultaLancamentoContabilDeDepreciacao);
            this.Rota("POST /Imobilizado/SalvaFrequenciaDeDepreciacao", this.salvaFrequenciaDeDepreciacao);
            this.Rota("POST /Imobilizado/SalvaVidaUtil", this.salvaVidaUtil);
            this.Rota("POST /Imobilizado/SalvaCentroDeCustoDepreciacao", this.salvaCentroDeCustoDepreciacao);
            this.Rota("POST /ImobilizadoAPI/ItensDoImobilizado/SalvaTaxaDeValorResidual", this.salvaTaxaDeValorResidual);
            this.Rota("POST /ImobilizadoAPI/ItensDoImobilizado/SalvaContaDebitoDepreciacao", this.salvaContaDebitoDepreciacao);
            this.Rota("POST /ImobilizadoAPI/ItensDoImobilizado/SalvaContaCreditoDepreciacao", this.salvaContaCreditoDepreciacao);
        }

        /// <summary>
        /// The active items (main ones and components) of the filter's frequency whose depreciation
        /// starts by the end of the period, with what was already posted; the rows carry the ids of
        /// their accounts and cost centre, whose lists go along for the client to fill in the names.
        /// Without an annual or monthly frequency there is no period: the end is today.
        /// </summary>
        private object listaDepreciacoes(Pedido p)
        {
            var filtro = p.CorpoComo<FiltroDepreciacoesDTO>() ?? new FiltroDepreciacoesDTO();
            var frequencia = string.IsNullOrEmpty(filtro.Frequencia) ? FrequenciaNaoSeAplica : filtro.Frequencia;
            Periodo periodo = null;
            if (frequencia == FrequenciaAnual)
                periodo = this.periodoAnual(filtro.IdAnoAgricola);
            else if (frequencia == FrequenciaMensal)
                periodo = periodoMensal(filtro.MesDeReferencia, filtro.AnoDeReferencia);
            var fim = periodo?.Fim ?? DateTime.Today;

            var resposta = new DepreciacoesDTO();
            foreach (var item in this.dados.ItensDeImobilizado.Where(i => i.Ativo).OrderBy(i => i.Id))
            {
                if (frequenciaDe(item) != frequencia || inicioDaDepreciacao(item) > fim)
                    continue;
                var depreciacao = this.depreciacaoDo(item.Id);
                var lancamentos = this.dados.LancamentosDeDepreciacao.Where(l => l.IdItem == item.Id).ToList();
                var doPeriodo = periodo == null ? new List<LancamentoDeDepreciacao>() : lancamentos.Where(periodo.Contem).ToList();
                var linha = new DepreciacaoDTO
                {
                    IdItem = item.Id,
                    Codigo = item.Codigo,
                    CodigoDeFrota = item.CodigoDeFrota,
                    Descricao = item.Descricao,
                    IdCategoria = item.IdCategoria,
                    NomeDaCategoria = this.dados.CategoriasDeImobilizado.FirstOrDefault(c => c.Id == item.IdCategoria)?.Nome,
                    IdEmpresa = item.IdEmpresa,
                    NomeDaEmpresa = this.dados.Empresas.FirstOrDefault(e => e.Id == item.IdEmpresa)?.Nome,
                    IdUnidadeDeNegocio = item.IdUnidadeDeNegocio,
                    NomeDaUnidadeDeNegocio = this.dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == item.IdUnidadeDeNegocio)?.Nome,
                    IdContaContabilImobilizado = item.IdContaContabil,
                    IdContaCreditoDepreciacao = depreciacao.IdContaCreditoDepreciacao,
                    IdContaContabilDepreciacao = depreciacao.IdContaContabilDepreciacao,
                    IdCentroDeCustoDepreciacao = depreciacao.IdCentroDeCustoDepreciacao,
                    IdUnidadeDeNegocioDaDepreciacao = depreciacao.IdUnidadeDeNegocioDaDepreciacao,
                    DataDeAquisicao = item.DataDeAquisicao,
                    DataDaReforma = item.DataDaReforma,
                    ValorDeAquisicao = item.ValorDeAquisicao,
                    VidaUtil = item.VidaUtil,
                    TaxaDeValorResidual = item.TaxaDeValorResidual,
                    FrequenciaDeDepreciacao = frequenciaDe(item),
                    DataDeReferencia = periodo?.Fim,
                    ValorContabilizadoNoPeriodo = doPeriodo.Any() ? doPeriodo.Sum(l => l.Valor) : (decimal?)null,
                    ValorContabilizadoAcumulado = lancamentos.Where(l => l.DataDoLancamento.Date <= fim).Sum(l => l.Valor)
                };
                resposta.Itens.Add(linha);
            }

            var idsContas = new HashSet<int?>(resposta.Itens.SelectMany(i => new[] { i.IdContaContabilImobilizado, i.IdContaCreditoDepreciacao, i.IdContaContabilDepreciacao }));
            resposta.Contas = this.dados.ContasContabeis.Where(c => idsContas.Contains(c.Id)).OrderBy(c => c.Classificacao).Select(Copia<ContaContabilDTO>).ToList();
            var idsCentros = new HashSet<int?>(resposta.Itens.Select(i => i.IdCentroDeCustoDepreciacao));
            resposta.CentrosDeCusto = this.dados.CentrosDeCusto.Where(c => idsCentros.Contains(c.Id)).OrderBy(c => c.Id).Select(Copia<CentroDeCustoDTO>).ToList();
            return resposta;
        }

        /// <summary>
        /// One entry per item in the period, replacing the one the item already has in it. The credit account
        /// is the one stored for the item (the client doesn't send it). Everything is checked before any is saved.
        /// </summary>
        private object contabilizaDepreciacoes(Pedido p)
        {
            var contabilizacao = p.Argumento<ContabilizacaoDeDepreciacoesDTO>("contabilizacao") ?? throw Erro("Lançamento das depreciações não informado!");
            if (contabilizacao.Itens == null || !contabilizacao.Itens.Any())
                throw Erro("Nenhum item a contabilizar!");
            Periodo periodo;
            if (contabilizacao.FrequenciaDeDepreciacao == FrequenciaAnual)
                periodo = this.periodoAnual(contabilizacao.IdAnoAgricola);
            else if (contabilizacao.FrequenciaDeDepreciacao == FrequenciaMensal)
                periodo = periodoMensal(contabilizacao.MesDeReferencia, contabilizacao.AnoDeReferencia);
            else
                throw Erro("Operação disponível apenas para depreciações mensais ou anuais!");
            var data = contabilizacao.DataDoLancamento == default(DateTime) ? periodo.Fim : contabilizacao.DataDoLancamento.Date;

            var novos = new List<LancamentoDeDepreciacao>();
            foreach (var dto in contabilizacao.Itens)
            {
                var item = this.itemDeImobilizado(dto.IdItem);
                if (this.contaContabil(dto.IdContaContabilDepreciacao) == null)
                    throw Erro("Conta contábil para débito da depreciação não informada!");
                if (!this.dados.CentrosDeCusto.Any(c => c.Id == dto.IdCentroDeCustoDepreciacao))
                    throw Erro("Centro de custos para débito da depreciação não informado!");
                if (!this.dados.UnidadesDeNegocio.Any(u => u.Id == dto.IdUnidadeDeNegocioDaDepreciacao))
                    throw Erro("Unidade de negócios para débito da depreciação não informado!");
                var credito = this.contaContabil(this.depreciacaoDo(item.Id).IdContaCreditoDepreciacao)
                    ?? throw Erro("Conta para crédito da depreciação não informada!");
                if (dto.ValorDaDepreciacao <= 0)
                    throw Erro("Valor da depreciação não informado!");
                novos.RemoveAll(l => l.IdItem == item.Id);
                var lancamento = new LancamentoDeDepreciacao
                {
                    IdItem = item.Id,
                    IdEmpresa = item.IdEmpresa,
                    FrequenciaDeDepreciacao = periodo.Frequencia,
                    DataDoLancamento = data,
                    IdContaDebito = dto.IdContaContabilDepreciacao,
                    IdContaCredito = credito.Id,
                    IdCentroDeCusto = dto.IdCentroDeCustoDepreciacao,
                    IdUnidadeDeNegocio = dto.IdUnidadeDeNegocioDaDepreciacao,
                    Valor = dto.ValorDaDepreciacao
                };
                periodo.Marca(lancamento);
                novos.Add(lancamento);
            }

            var id = ProximoId(this.dados.LancamentosDeDepreciacao.Select(l => l.Id));
            foreach (var lancamento in novos)
            {
                this.dados.LancamentosDeDepreciacao.RemoveAll(l => l.IdItem == lancamento.IdItem && periodo.Contem(l));
                lancamento.Id = id++;
                this.dados.LancamentosDeDepreciacao.Add(lancamento);
                this.registraTransacao(p, EntidadeDepreciacoes, lancamento.IdItem, "Contabilização");
            }
            return null;
        }

        /// <summary>
        /// Deletes the items' entries in the crop year, or in the month of the reference date; items
        /// without an entry in the period are ignored.
        /// </summary>
        private object excluiContabilizacaoDeDepreciacoes(Pedido p)
        {
            var periodo = this.periodoDaConsulta(p);
            var ids = new HashSet<int>(p.Argumento<int[]>("idsItens") ?? new int[0]);
            var excluidos = this.dados.LancamentosDeDepreciacao.Where(l => ids.Contains(l.IdItem) && periodo.Contem(l)).ToList();
            foreach (var lancamento in excluidos)
            {
                this.dados.LancamentosDeDepreciacao.Remove(lancamento);
                this.registraTransacao(p, EntidadeDepreciacoes, lancamento.IdItem, "Exclusão da contabilização");
            }
            return null;
        }

        /// <summary>
        /// The item's depreciation entry in the period, with the debit and credit lines; null
        /// when there is none.
        /// </summary>
        private object consultaLancamentoContabilDeDepreciacao(Pedido p)
        {
            var item = this.itemDeImobilizado(p.Argumento<int>("idItem"));
            var periodo = this.periodoDaConsulta(p);
            var lancamento = this.dados.LancamentosDeDepreciacao.FirstOrDefault(l => l.IdItem == item.Id && periodo.Contem(l));
            if (lancamento == null)
                return null;
            return new LancamentoContabilDTO
            {
                Id = lancamento.Id,
                Data = lancamento.DataDoLancamento,
                Historico = $"Depreciação {periodo.Descricao} - {item.Descricao}",
                Partidas = new List<LancamentoContabilDTO.Partida>
                {
                    new LancamentoContabilDTO.Partida
                    {
                        Conta = this.captionDaConta(lancamento.IdContaDebito),
                        CentroDeCusto = this.dados.CentrosDeCusto.FirstOrDefault(c => c.Id == lancamento.IdCentroDeCusto)?.Nome,
                        Debito = lancamento.Valor
                    },
                    new LancamentoContabilDTO.Partida
                    {
                        Conta = this.captionDaConta(lancamento.IdContaCredito),
                        Credito = lancamento.Valor
                    }
                }
            };
        }

        private object salvaFrequenciaDeDepreciacao(Pedido p)
        {
            var itens = this.itensDaAlteracao(p.Argumento<int[]>("idsItens"));
            var frequencia = p.Argumento<string>("frequencia");
            if (string.IsNullOrWhiteSpace(frequencia))
                throw Erro("Frequência de depreciação não informada!");
            if (!Constants.Constants.FrequenciasDeDepreciacao.Frequencias.Contains(frequencia))
                throw Erro("Frequência de depreciação inválida!");
            this.alteraDepreciacao(p, itens, "Alteração da frequência de depreciação", (item, depreciacao) => item.FrequenciaDeDepreciacao = frequencia);
            return null;
        }

        /// <summary>
        /// The useful life comes in the unit of the item's frequency (months for monthly, years for the others); null clears it.
        /// </summary>
        private object salvaVidaUtil(Pedido p)
        {
            var itens = this.itensDaAlteracao(p.Argumento<int[]>("idsItens"));
            var vidaUtil = p.Argumento<int?>("vidaUtil");
            if (vidaUtil <= 0)
                throw Erro("Vida útil inválida!");
            this.alteraDepreciacao(p, itens, "Alteração da vida útil", (item, depreciacao) => item.VidaUtil = vidaUtil);
            return null;
        }

        private object salvaCentroDeCustoDepreciacao(Pedido p)
        {
            var itens = this.itensDaAlteracao(p.Argumento<int[]>("idsItens"));
            var centro = this.dados.CentrosDeCusto.FirstOrDefault(c => c.Id == p.Argumento<int>("idCentroDeCusto"))
                ?? throw Erro("Centro de custos não encontrado!");
            if (!centro.Ativo)
                throw Erro("Centro de custos inativo!");
            this.alteraDepreciacao(p, itens, "Alteração do centro de custos da depreciação", (item, depreciacao) => depreciacao.IdCentroDeCustoDepreciacao = centro.Id);
            return null;
        }

        private object salvaTaxaDeValorResidual(Pedido p)
        {
            var alteracao = p.CorpoComo<AlteracaoDeTaxaDeValorResidualDTO>() ?? throw Erro("Taxa de valor residual não informada!");
            var itens = this.itensDaAlteracao(alteracao.IdsItens);
            if (alteracao.Taxa < 0 || alteracao.Taxa > 100)
                throw Erro("Taxa de valor residual inválida!");
            this.alteraDepreciacao(p, itens, "Alteração da taxa de valor residual", (item, depreciacao) => item.TaxaDeValorResidual = alteracao.Taxa);
            return null;
        }

        private object salvaContaDebitoDepreciacao(Pedido p)
        {
            var alteracao = p.CorpoComo<AlteracaoDeContaContabilDeImobilizadoDTO>() ?? throw Erro("Conta contábil não informada!");
            var itens = this.itensDaAlteracao(alteracao.IdsItens);
            var conta = this.contaDaAlteracao(alteracao.IdConta);
            this.alteraDepreciacao(p, itens, "Alteração da conta de débito da depreciação", (item, depreciacao) => depreciacao.IdContaContabilDepreciacao = conta.Id);
            return null;
        }

        private object salvaContaCreditoDepreciacao(Pedido p)
        {
            var alteracao = p.CorpoComo<AlteracaoDeContaContabilDeImobilizadoDTO>() ?? throw Erro("Conta contábil não informada!");
            var itens = this.itensDaAlteracao(alteracao.IdsItens);
            var conta = this.contaDaAlteracao(alteracao.IdConta);
            if (conta.Classificacao == null || !conta.Classificacao.StartsWith("1."))
                throw Erro("A conta escolhida não pertence ao ativo!");
            this.alteraDepreciacao(p, itens, "Alteração da conta de crédito da depreciação", (item, depreciacao) => depreciacao.IdContaCreditoDepreciacao = conta.Id);
            return null;
        }

        /// <summary>
        /// The items of the batch changes; an unknown id rejects the whole batch.
        /// </summary>
        private List<ItemDeImobilizadoDTO> itensDaAlteracao(IEnumerable<int> ids)
        {
            var distintos = (ids ?? Enumerable.Empty<int>()).Distinct().ToList();
            if (!distintos.Any())
                throw Erro("Nenhum item selecionado!");
            return distintos.Select(this.itemDeImobilizado).ToList();
        }

        /// <summary>
        /// No screen assigns the depreciation's business unit: the record created here starts
        /// with the item's business unit.
        /// </summary>
        private void alteraDepreciacao(Pedido p, List<ItemDeImobilizadoDTO> itens, string operacao, Action<ItemDeImobilizadoDTO, DepreciacaoDoItem> altera)
        {
            var agora = DateTime.Now;
            foreach (var item in itens)
            {
                var depreciacao = this.dados.DepreciacoesDosItens.FirstOrDefault(d => d.IdItem == item.Id);
                if (depreciacao == null)
                    this.dados.DepreciacoesDosItens.Add(depreciacao = new DepreciacaoDoItem { IdItem = item.Id, IdUnidadeDeNegocioDaDepreciacao = item.IdUnidadeDeNegocio });
                altera(item, depreciacao);
                item.TimeStamp = agora;
                this.registraTransacao(p, EntidadeDepreciacoes, item.Id, operacao);
            }
        }

        private ContaContabilDTO contaDaAlteracao(int idConta)
        {
            var conta = this.contaContabil(idConta) ?? throw Erro("Conta contábil não encontrada!");
            if (!conta.IsAnalitica)
                throw Erro("A conta escolhida não é analítica!");
            return conta;
        }

        /// <summary>
        /// The item's stored depreciation data, or an empty (unstored) record when there is none.
        /// </summary>
        private DepreciacaoDoItem depreciacaoDo(int idItem)
        {
            return this.dados.DepreciacoesDosItens.FirstOrDefault(d => d.IdItem == idItem) ?? new DepreciacaoDoItem { IdItem = idItem };
        }

        private ContaContabilDTO contaContabil(int? id) => id == null ? null : this.dados.ContasContabeis.FirstOrDefault(c => c.Id == id);

        private string captionDaConta(int id)
        {
            var conta = this.contaContabil(id);
            return conta == null ? null : conta.Classificacao + " - " + conta.Nome;
        }

        private static string frequenciaDe(ItemDeImobilizadoDTO item) => string.IsNullOrEmpty(item.FrequenciaDeDepreciacao) ? FrequenciaNaoSeAplica : item.FrequenciaDeDepreciacao;

        /// <summary>
        /// The first day of the month after that of the acquisition, or of the refurbishment when there is one.
        /// </summary>
        private static DateTime inicioDaDepreciacao(ItemDeImobilizadoDTO item)
        {
            var data = item.DataDaReforma ?? item.DataDeAquisicao;
            return new DateTime(data.Year, data.Month, 1).AddMonths(1);
        }

        private Periodo periodoAnual(int? idAnoAgricola)
        {
            var ano = this.dados.AnosAgricolas.FirstOrDefault(a => a.Id == idAnoAgricola) ?? throw Erro("Competência não informada!");
            return new Periodo { AnoAgricola = ano, Fim = ano.DataFinal.Date };
        }

        private static Periodo periodoMensal(int mes, int ano)
        {
            if (mes < 1 || mes > 12)
                throw Erro("Mês de competência incorreto!");
            if (ano < 1 || ano > 9998)
                throw Erro("Ano de competência incorreto!");
            return new Periodo { Ano = ano, Mes = mes, Fim = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes)) };
        }

        /// <summary>
        /// The period from {idAnoAgricola, dataDeReferencia}: the crop year when given, otherwise the date's month.
        /// </summary>
        private Periodo periodoDaConsulta(Pedido p)
        {
            var idAnoAgricola = p.Argumento<int?>("idAnoAgricola");
            if (idAnoAgricola != null)
                return this.periodoAnual(idAnoAgricola);
            var dataDeReferencia = p.Argumento<DateTime?>("dataDeReferencia") ?? throw Erro("Competência não informada!");
            return periodoMensal(dataDeReferencia.Month, dataDeReferencia.Year);
        }

        /// <summary>
        /// Crop year (annual frequency) or month/year (monthly), and its last day.
        /// </summary>
        private class Periodo
        {
            public AnoAgricolaDTO AnoAgricola { get; set; }
            public int Ano { get; set; }
            public int Mes { get; set; }
            public DateTime Fim { get; set; }

            public string Frequencia => this.AnoAgricola != null ? FrequenciaAnual : FrequenciaMensal;

            public string Descricao => this.AnoAgricola != null ? this.AnoAgricola.AnoFormatado : $"{this.Mes:00}/{this.Ano}";

            public bool Contem(LancamentoDeDepreciacao lancamento) => this.AnoAgricola != null
                ? lancamento.IdAnoAgricola == this.AnoAgricola.Id
                : lancamento.IdAnoAgricola == null && lancamento.Ano == this.Ano && lancamento.Mes == this.Mes;

            public void Marca(LancamentoDeDepreciacao lancamento)
            {
                lancamento.IdAnoAgricola = this.AnoAgricola?.Id;
                lancamento.Ano = this.AnoAgricola == null ? this.Ano : (int?)null;
                lancamento.Mes = this.AnoAgricola == null ? this.Mes : (int?)null;
            }
        }
    }
}
