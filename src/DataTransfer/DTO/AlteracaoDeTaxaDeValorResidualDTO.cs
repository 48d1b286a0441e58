/*
 * Pairs a residual value rate with the ids of the items it applies to.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AlteracaoDeTaxaDeValorResidualDTO
    {
        public decimal Taxa { get; set; }
        public List<int> IdsItens { get; set; }
    }
}
