/*
 * Carries one fixed-asset maintenance record with its asset, its supplier and its cost lines as
 * nested objects. ItemDeImobilizado and Itens start as an empty object and an empty list, so
 * readers can use them without a null check. Fornecedor starts null until a supplier is set.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ManutencaoDeAtivoFixoDTO
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public DateTime DataReferencia { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Tipo { get; set; }
        public string Notas { get; set; }
        public decimal? HorimetroOdometro { get; set; }
        public ItemDeImobilizadoDTO ItemDeImobilizado { get; set; } = new ItemDeImobilizadoDTO();
        public FornecedorDTO Fornecedor { get; set; }
        public List<ItemDeManutencaoDTO> Itens { get; set; } = new List<ItemDeManutencaoDTO>();

        public class ItemDeImobilizadoDTO
        {
            public int Id { get; set; }
            public string CodigoDeFrota { get; set; }
            public string Descricao { get; set; }
        }

        public class FornecedorDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class ItemDeManutencaoDTO
        {
            public int Id { get; set; }
            public int IdManutencao { get; set; }
            public string Descricao { get; set; }
            /// <summary>
            /// Quantidade may be null, while Valor always holds a number and is zero by default.
            /// </summary>
            public decimal? Quantidade { get; set; }
            public string Unidade { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
