/*
 * Carries a depreciation report: one DepreciacaoDTO per asset plus the accounts and cost centres
 * the rows refer to. All three lists start empty. Each row holds the asset's identity, category,
 * company and business unit. It also holds three account references (fixed asset, depreciation
 * credit and depreciation), each with id, reduced code, classification and name. The rest of the
 * row is the depreciation cost centre, acquisition and refurbishment data, useful life, residual
 * value rate, frequency, and the amounts posted in the period and in total.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class DepreciacoesDTO
    {
        public List<DepreciacaoDTO> Itens { get; set; } = new List<DepreciacaoDTO>();
        public List<ContaContabilDTO> Contas { get; set; } = new List<ContaContabilDTO>();
        public List<CentroDeCustoDTO> CentrosDeCusto { get; set; } = new List<CentroDeCustoDTO>();
    }

    public class DepreciacaoDTO
    {
        public int IdItem { get; set; }
        public string Codigo { get; set; }
        public string CodigoDeFrota { get; set; }
        public string Descricao { get; set; }
        public int IdCategoria { get; set; }
        public string NomeDaCategoria { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        /// <summary>
        /// Each account id is nullable, while its reduced code is an int, which is 0 when nothing
        /// is set.
        /// </summary>
        public int? IdContaContabilImobilizado { get; set; }
        public int CodigoReduzidoDaContaContabilImobilizado { get; set; }
        public string ClassificacaoDaContaContabilImobilizado { get; set; }
        public string NomeDaContaContabilImobilizado { get; set; }
        public int? IdContaCreditoDepreciacao { get; set; }
        public int CodigoReduzidoDaContaCreditoDepreciacao { get; set; }
        public string ClassificacaoDaContaCreditoDepreciacao { get; set; }
        public string NomeDaContaCreditoDepreciacao { get; set; }
        public int? IdContaContabilDepreciacao { get; set; }
        public int CodigoReduzidoDaContaContabilDepreciacao { get; set; }
        public string ClassificacaoDaContaContabilDepreciacao { get; set; }
        public string NomeDaContaContabilDepreciacao { get; set; }
        public int? IdCentroDeCustoDepreciacao { get; set; }
        public string NomeDoCentroDeCustoDepreciacao { get; set; }
        public int? IdUnidadeDeNegocioDaDepreciacao { get; set; }
        public DateTime DataDeAquisicao { get; set; }
        public DateTime? DataDaReforma { get; set; }
        public decimal ValorDeAquisicao { get; set; }
        public int? VidaUtil { get; set; }
        public decimal TaxaDeValorResidual { get; set; }
        public string FrequenciaDeDepreciacao { get; set; }
        public DateTime? DataDeReferencia { get; set; }
        /// <summary>
        /// The amount for the period may be absent, while the accumulated amount always has a
        /// value.
        /// </summary>
        public decimal? ValorContabilizadoNoPeriodo { get; set; }
        public decimal ValorContabilizadoAcumulado { get; set; }
    }
}
