// Faz as vezes do servidor de aplicação do ERP (stand-in): os dados que ele guarda em memória.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json;

namespace Servidor
{
    public class Dados
    {
        public List<Usuario> Usuarios { get; set; } = new List<Usuario>();
        public List<ParametroDeSistemaDTO> ParametrosDeSistema { get; set; } = new List<ParametroDeSistemaDTO>();
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<InscricaoEstadualDTO> InscricoesEstaduais { get; set; } = new List<InscricaoEstadualDTO>();
        public List<MunicipioDTO> Municipios { get; set; } = new List<MunicipioDTO>();
        public List<ImovelRuralDTO> ImoveisRurais { get; set; } = new List<ImovelRuralDTO>();
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get; set; } = new List<UnidadeDeMedidaDTO>();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new List<UnidadeDeNegocioDTO>();
        public List<ClienteFornecedorDTO> ClientesFornecedores { get; set; } = new List<ClienteFornecedorDTO>();
        public List<ContaContabilDTO> ContasContabeis { get; set; } = new List<ContaContabilDTO>();
        public List<Fazenda> Fazendas { get; set; } = new List<Fazenda>();
        public List<CategoriaDeImobilizado> CategoriasDeImobilizado { get; set; } = new List<CategoriaDeImobilizado>();
        public List<AnoAgricolaDTO> AnosAgricolas { get; set; } = new List<AnoAgricolaDTO>();
        public List<CentroDeCustoDTO> CentrosDeCusto { get; set; } = new List<CentroDeCustoDTO>();

        /// <summary>
        /// Os itens ficam soltos (Componentes sempre null); um componente aponta o principal por IdItemPrincipal.
        /// </summary>
        public List<ItemDeImobilizadoDTO> ItensDeImobilizado { get; set; } = new List<ItemDeImobilizadoDTO>();

        /// <summary>
        /// Id do item → quantos dias antes de hoje foi adquirido. Aplicado ao carregar (AjustaDatasRelativas),
        /// para que a idade dos itens de terceiros (cor e aviso de permanência no inventário) não dependa
        /// da data em que o servidor roda; a DataDeAquisicao (e a DataDeEntrada, se houver) escrita no
        /// arquivo para esses itens é substituída.
        /// </summary>
        public Dictionary<int, int> DiasDesdeAAquisicao { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// Leituras de horímetro/odômetro dos itens que não vêm de manutenções (as das manutenções
        /// saem de Manutencoes); os zeramentos entram aqui com Origem "Zeramento" e leitura 0.
        /// </summary>
        public List<LeituraDeHorimetro> LeiturasDeHorimetro { get; set; } = new List<LeituraDeHorimetro>();

        /// <summary>
        /// Dados da depreciação de cada item que o ItemDeImobilizadoDTO não leva (contas, centro de
        /// custos e unidade de negócios); um item sem registro aqui não tem nenhum deles.
        /// </summary>
        public List<DepreciacaoDoItem> DepreciacoesDosItens { get; set; } = new List<DepreciacaoDoItem>();

        /// <summary>
        /// Lançamentos contábeis das depreciações: um por item e período (ano agrícola na frequência
        /// anual, mês/ano na mensal).
        /// </summary>
        public List<LancamentoDeDepreciacao> LancamentosDeDepreciacao { get; set; } = new List<LancamentoDeDepreciacao>();

        /// <summary>
        /// Manutenções do ativo fixo, com as suas linhas; o item e o fornecedor vão só pelo id, os
        /// nomes saem dos cadastros na hora de enviar.
        /// </summary>
        public List<Manutencao> Manutencoes { get; set; } = new List<Manutencao>();

        /// <summary>
        /// Id da manutenção → quantos dias antes de hoje ela foi feita. Aplicado ao carregar
        /// (AjustaDatasRelativas), para que a lista de manutenções, que abre nos últimos 30 dias,
        /// tenha linhas em qualquer data; a DataReferencia escrita no arquivo é substituída e o
        /// IdAnoAgricola passa a ser o do ano agrícola da nova data (0 se nenhum a contém).
        /// </summary>
        public Dictionary<int, int> DiasAtrasDaManutencao { get; set; } = new Dictionary<int, int>();

        public List<DocumentoVinculadoDTO> DocumentosVinculados { get; set; } = new List<DocumentoVinculadoDTO>();

        /// <summary>
        /// Log dos registros: cada inclusão, alteração e exclusão feita pelo servidor.
        /// </summary>
        public List<Transacao> Transacoes { get; set; } = new List<Transacao>();

        public void AjustaDatasRelativas()
        {
            foreach (var item in this.ItensDeImobilizado)
                if (this.DiasDesdeAAquisicao.TryGetValue(item.Id, out var dias))
                {
                    item.DataDeAquisicao = DateTime.Today.AddDays(-dias);
                    if (item.DataDeEntrada != null)
                        item.DataDeEntrada = item.DataDeAquisicao;
                }
            foreach (var manutencao in this.Manutencoes)
                if (this.DiasAtrasDaManutencao.TryGetValue(manutencao.Id, out var dias))
                {
                    manutencao.DataReferencia = DateTime.Today.AddDays(-dias);
                    manutencao.IdAnoAgricola = this.AnosAgricolas
                        .FirstOrDefault(a => a.DataInicial.Date <= manutencao.DataReferencia && manutencao.DataReferencia <= a.DataFinal.Date)?.Id ?? 0;
                }
        }
    }

    public class LeituraDeHorimetro
    {
        public int IdItemDeImobilizado { get; set; }
        public DateTime Data { get; set; }
        public decimal HorimetroOdometro { get; set; }
        public string Origem { get; set; }
    }

    public class Manutencao
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public DateTime DataReferencia { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Tipo { get; set; }
        public string Notas { get; set; }
        public decimal? HorimetroOdometro { get; set; }
        public int IdItemDeImobilizado { get; set; }
        public int? IdFornecedor { get; set; }
        public string TipoDeDocumento { get; set; }
        public string NumeroDoDocumento { get; set; }
        public string Especialidade { get; set; }
        public List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO> Itens { get; set; } = new List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>();
    }

    public class DepreciacaoDoItem
    {
        public int IdItem { get; set; }
        public int? IdContaContabilDepreciacao { get; set; }
        public int? IdContaCreditoDepreciacao { get; set; }
        public int? IdCentroDeCustoDepreciacao { get; set; }
        public int? IdUnidadeDeNegocioDaDepreciacao { get; set; }
    }

    public class LancamentoDeDepreciacao
    {
        public int Id { get; set; }
        public int IdItem { get; set; }
        public int IdEmpresa { get; set; }
        public string FrequenciaDeDepreciacao { get; set; }

        /// <summary>
        /// O período: o ano agrícola na frequência anual; o ano e o mês na mensal.
        /// </summary>
        public int? IdAnoAgricola { get; set; }
        public int? Ano { get; set; }
        public int? Mes { get; set; }

        public DateTime DataDoLancamento { get; set; }
        public int IdContaDebito { get; set; }
        public int IdContaCredito { get; set; }
        public int IdCentroDeCusto { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public decimal Valor { get; set; }
    }

    public class Transacao
    {
        public string Entidade { get; set; }
        public int IdRegistro { get; set; }
        public DateTime Data { get; set; }
        public string Usuario { get; set; }
        public string Operacao { get; set; }
    }

    public class Usuario
    {
        [JsonProperty("Usuario")]
        public string Nome { get; set; }
        public string Senha { get; set; }
        public List<int> Funcionalidades { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
