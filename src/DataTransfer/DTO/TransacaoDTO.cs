using System;

namespace DataTransfer.DTO
{
    /// <summary>
    /// One line of a record's transaction history (log).
    /// </summary>
    public class TransacaoDTO
    {
        public DateTime Data { get; set; }
        public string Usuario { get; set; }
        public string Operacao { get; set; }
    }
}
