using System;
using System.Collections.Generic;
using System.Linq;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        public static void Valida(IEnumerable<int> indices, bool unico = false)
        {
            Valida(indices, int.MaxValue, unico);
        }

        /// <summary>
        /// Rejects with ArgumentOutOfRangeException a selection that is empty, outside the list or, with
        /// unico, of more than one item.
        /// </summary>
        public static void Valida(IEnumerable<int> indices, int indiceMaximo, bool unico = false)
        {
            var lista = indices?.ToList() ?? new List<int>();
            if (!lista.Any())
                throw new ArgumentOutOfRangeException(null, "Nenhum item selecionado!");
            if (lista.Any(i => i < 0 || i > indiceMaximo))
                throw new ArgumentOutOfRangeException(null, "Item selecionado inválido!");
            if (unico && lista.Count > 1)
                throw new ArgumentOutOfRangeException(null, "Selecione apenas um item!");
        }
    }
}
