/*
 * Carries a list of rural properties together with the municipalities they point to. Denormaliza
 * must run after both lists are filled. It copies each item's municipality name, state
 * abbreviation and IBGE code from the matching entry in Municipios.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ImoveisRuraisDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<MunicipioDTO> Municipios { get; set; } = new List<MunicipioDTO>();

        /// <summary>
        /// Fills in each item's municipality name and UF from the report's municipalities.
        /// </summary>
        public void Denormaliza()
        {
            foreach (var item in this.Itens)
            {
                // This is a linear search, so the cost grows with items times municipalities. When
                // two municipalities share an id, the first one wins.
                var municipio = this.Municipios.FirstOrDefault(m => m.Id == item.IdMunicipio);
                // An item whose municipality is not in the list keeps the name, state and code it
                // already had.
                if (municipio == null)
                    continue;
                item.NomeDoMunicipio = municipio.Nome;
                item.SiglaDoEstado = municipio.SiglaDoEstado;
                item.CodigoIbgeDoMunicipio = municipio.CodigoIbge;
            }
        }

        public class Item
        {
            public int Id { get; set; }
            public string Matricula { get; set; }
            public string Nirf { get; set; }
            public string Caepf { get; set; }
            public int? IdInscricaoEstadual { get; set; }
            public string NumeroDaInscricaoEstadual { get; set; }
            public bool IsImovelPrincipalDaInscricao { get; set; }
            public bool IsHabilitadoParaLancamentos { get; set; }
            public string Nome { get; set; }
            public string Endereco { get; set; }
            public string Numero { get; set; }
            public string Complemento { get; set; }
            public string Bairro { get; set; }
            public int IdMunicipio { get; set; }
            public string NomeDoMunicipio { get; set; }
            public string SiglaDoEstado { get; set; }
            public string CodigoIbgeDoMunicipio { get; set; }
            public string Cep { get; set; }
        }
    }
}
