/*
 * Describes a business unit; IdUnidadeSuperior is nullable, so a unit may have none.
 */
namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdUnidadeSuperior { get; set; }
        public bool Ativa { get; set; }
    }
}
