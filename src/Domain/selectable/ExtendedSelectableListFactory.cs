/*
 * Uses reflection to read each item's Id and the first title property it finds, in a fixed order
 * of preference. Each item is wrapped in a SelectableItem that is marked when its Id is among the
 * selected ones and keeps the item in Objeto.
 */
using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    /// <summary>
    /// Builds the selection list from any list of items that have an Id and a name to show.
    /// </summary>
    public class ExtendedSelectableListFactory
    {
        /// <summary>
        /// The order decides the caption: MunicipioDTO has both NomeESiglaDoEstado and Nome, so the
        /// combined one wins.
        /// </summary>
        private static readonly string[] propriedadesDeTitulo = { "NomeESiglaDoEstado", "AnoFormatado", "Numero", "Nome", "Descricao" };

        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, IEnumerable<int> idsSelecionados)
        {
            var lista = new ExtendedSelectableList();
            var ids = idsSelecionados?.ToList() ?? new List<int>();
            var propriedadeId = typeof(T).GetProperty("Id");
            // Throws InvalidOperationException when T has none of these properties, even if itens
            // is empty, because the lookup runs before the loop.
            var propriedadeDeTitulo = propriedadesDeTitulo.Select(p => typeof(T).GetProperty(p)).First(p => p != null);
            foreach (var item in itens ?? Enumerable.Empty<T>())
            {
                // Id must be an int property; the unboxing cast fails on any other type.
                var id = (int)propriedadeId.GetValue(item);
                lista.Add(new SelectableItem(ids.Contains(id), id, propriedadeDeTitulo.GetValue(item)?.ToString()) { Objeto = item });
            }
            return lista;
        }
    }
}
