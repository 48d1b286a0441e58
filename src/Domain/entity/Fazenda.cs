/*
 * Holds a farm's Id and name.
 */
namespace Domain.entity
{
    public class Fazenda
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
