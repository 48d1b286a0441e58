/*
 * A state registration number belonging to a company, with its id and active flag.
 */
namespace DataTransfer.DTO
{
    public class InscricaoEstadualDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string Numero { get; set; }
        public bool Ativa { get; set; }
    }
}
