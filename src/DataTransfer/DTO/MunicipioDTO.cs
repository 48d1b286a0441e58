/*
 * Describes a municipality with its state abbreviation and IBGE code.
 */
namespace DataTransfer.DTO
{
    public class MunicipioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string SiglaDoEstado { get; set; }
        public string CodigoIbge { get; set; }
        /// <summary>
        /// Example: Nome "Campinas" and SiglaDoEstado "SP" give "Campinas - SP".
        /// </summary>
        public string NomeESiglaDoEstado => this.Nome + " - " + this.SiglaDoEstado;
    }
}
