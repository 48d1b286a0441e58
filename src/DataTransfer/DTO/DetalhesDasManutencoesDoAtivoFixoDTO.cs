/*
 * Lists maintenance entries of fixed assets. Each Item has its asset id, date, document and
 * number, maintenance type, supplier, reading, specialty, specifications, quantity with unit
 * abbreviation, and net value.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class DetalhesDasManutencoesDoAtivoFixoDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            /// <summary>
            /// Nullable, so an entry may carry no asset id.
            /// </summary>
            public int? IdItemDeImobilizado { get; set; }
            public DateTime? Data { get; set; }
            public string Documento { get; set; }
            public string NumeroDoDocumento { get; set; }
            public string TipoDeManutencao { get; set; }
            public string NomeDoFornecedor { get; set; }
            public decimal? LeituraHorimetro { get; set; }
            public string Especialidade { get; set; }
            public string Especificacoes { get; set; }
            public decimal? Quantidade { get; set; }
            public string AbreviaturaDaUnidadeDeMedida { get; set; }
            public decimal? ValorLiquido { get; set; }
        }
    }
}
