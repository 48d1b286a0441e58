namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
    }
}
