/*
 * A request to post depreciation for one reference period. It holds the frequency, month and year,
 * the posting date and an optional agricultural year. It also holds one Item per asset with its
 * company, accounts, cost centre, business unit and amount.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContabilizacaoDeDepreciacoesDTO
    {
        public string FrequenciaDeDepreciacao { get; set; }
        public int MesDeReferencia { get; set; }
        public int AnoDeReferencia { get; set; }
        public DateTime DataDoLancamento { get; set; }
        public int? IdAnoAgricola { get; set; }
        public List<Item> Itens { get; set; }

        public class Item
        {
            public int IdItem { get; set; }
            public string CodigoDeFrota { get; set; }
            public string Descricao { get; set; }
            public int IdEmpresa { get; set; }
            /// <summary>
            /// The fixed-asset account may be null. The depreciation account, cost centre and
            /// business unit are non-nullable.
            /// </summary>
            public int? IdContaContabilImobilizado { get; set; }
            public int IdContaContabilDepreciacao { get; set; }
            public int IdCentroDeCustoDepreciacao { get; set; }
            public int IdUnidadeDeNegocioDaDepreciacao { get; set; }
            public decimal ValorDaDepreciacao { get; set; }
        }
    }
}
