namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
