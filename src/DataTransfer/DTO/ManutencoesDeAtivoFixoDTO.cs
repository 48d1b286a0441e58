/*
 * Holds a list of maintenance rows flattened for display. Each row copies in the asset's and
 * supplier's fields instead of nesting them, and Manutencoes starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ManutencoesDeAtivoFixoDTO
    {
        public List<ManutencaoDTO> Manutencoes { get; set; } = new List<ManutencaoDTO>();

        public class ManutencaoDTO
        {
            public int IdManutencao { get; set; }
            public DateTime? DataReferencia { get; set; }
            public string Tipo { get; set; }
            public int IdItemDeImobilizado { get; set; }
            public string CodigoDeFrota { get; set; }
            public string DescricaoDoItemDeImobilizado { get; set; }
            public decimal? HorimetroOdometro { get; set; }
            /// <summary>
            /// Nullable, so a row may carry no supplier Id.
            /// </summary>
            public int? IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public decimal? ValorTotal { get; set; }
        }
    }
}
