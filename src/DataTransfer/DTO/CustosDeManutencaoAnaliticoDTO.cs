/*
 * Carries the rows of the analytic maintenance-cost report: one Item per expense line, with its
 * asset, agricultural year, business unit, farm, document, supplier, reading, quantity and total.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class CustosDeManutencaoAnaliticoDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>
        /// The server sends the names already filled in; this only makes sure the list exists.
        /// </summary>
        public void Denormaliza()
        {
            // The initializer only covers objects created without the list. A deserializer that
            // reads an explicit null sets Itens to null, and this turns it back into an empty list
            // so callers can enumerate it.
            this.Itens = this.Itens ?? new List<Item>();
        }

        public class Item
        {
            public string DescricaoDoBem { get; set; }
            public string CodigoDeFrotaDoBem { get; set; }
            public string CategoriaDoBem { get; set; }
            public string NomeDoAnoAgricola { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDaFazenda { get; set; }
            /// <summary>
            /// Date, reading, quantity and total are nullable and may be absent on a row.
            /// </summary>
            public DateTime? Data { get; set; }
            public string TipoDeDocumento { get; set; }
            public string NumeroDoDocumento { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string TipoDeManutencao { get; set; }
            public string Especialidade { get; set; }
            public decimal? LeituraHorimetro { get; set; }
            public string DiscriminacaoDaDespesa { get; set; }
            public decimal? Quantidade { get; set; }
            public string Unidade { get; set; }
            public decimal? ValorTotal { get; set; }
        }
    }
}
