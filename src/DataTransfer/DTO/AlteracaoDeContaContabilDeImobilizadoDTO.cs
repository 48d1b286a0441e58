/*
 * Pairs an account id with the ids of the items it applies to.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AlteracaoDeContaContabilDeImobilizadoDTO
    {
        public int IdConta { get; set; }
        public List<int> IdsItens { get; set; }
    }
}
