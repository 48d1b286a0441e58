/*
 * A party that can be a customer, a supplier or both, as its two flags show, together with its
 * CNPJ or CPF.
 */
namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string CnpjCpf { get; set; }
        public bool IsCliente { get; set; }
        public bool IsFornecedor { get; set; }
        public bool Ativo { get; set; }
    }
}
