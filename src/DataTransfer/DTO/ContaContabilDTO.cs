/*
 * An accounting account with its reduced code, classification, name and whether it is analytic.
 */
namespace DataTransfer.DTO
{
    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public int CodigoReduzido { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public bool IsAnalitica { get; set; }
    }
}
