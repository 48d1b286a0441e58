/*
 * Holds an asset's hour-meter or odometer readings, each with date, value and origin, along with
 * the asset's description and work unit. The reading list starts empty.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class HistoricoDeHorimetroOdometroDTO
    {
        public int IdItemDeImobilizado { get; set; }
        public string DescricaoDoItem { get; set; }
        public string UnidadeDeTrabalho { get; set; }
        public List<Leitura> Leituras { get; set; } = new List<Leitura>();

        public class Leitura
        {
            public DateTime Data { get; set; }
            public decimal HorimetroOdometro { get; set; }
            public string Origem { get; set; }
        }
    }
}
