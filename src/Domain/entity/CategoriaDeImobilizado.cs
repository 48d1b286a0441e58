/*
 * Holds an asset category's Id and name.
 */
namespace Domain.entity
{
    public class CategoriaDeImobilizado
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
