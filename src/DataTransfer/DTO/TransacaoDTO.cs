using System;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Uma linha do histórico de transações (log) de um registro.
    /// </summary>
    public class TransacaoDTO
    {
        public DateTime Data { get; set; }
        public string Usuario { get; set; }
        public string Operacao { get; set; }
    }
}
