using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// A management accounting entry: the debit and credit lines of one date.
    /// </summary>
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public string Historico { get; set; }
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public class Partida
        {
            public string Conta { get; set; }
            public string CentroDeCusto { get; set; }
            public decimal Debito { get; set; }
            public decimal Credito { get; set; }
        }
    }
}
