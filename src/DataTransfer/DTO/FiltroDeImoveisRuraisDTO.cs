/*
 * Filters rural properties by municipality, using a flag and a list of municipality ids.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDeImoveisRuraisDTO
    {
        public bool IsFiltrarMunicipios { get; set; }
        public List<int> IdsMunicipios { get; set; }

        public FiltroDeImoveisRuraisDTO Clona()
        {
            var clone = new FiltroDeImoveisRuraisDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeImoveisRuraisDTO origem, FiltroDeImoveisRuraisDTO destino)
        {
            destino.IsFiltrarMunicipios = origem.IsFiltrarMunicipios;
            // A null list becomes an empty one, so IdsMunicipios is never null after Clona or
            // Copia. Otherwise the ids are copied, not shared.
            destino.IdsMunicipios = origem.IdsMunicipios == null ? new List<int>() : new List<int>(origem.IdsMunicipios);
        }
    }
}
