/*
 * Keeps the unfiltered data in dados and one options list per property in opcoes. GetOptions
 * builds or refreshes a property's list, the caller changes Selected on its items, and
 * ApplyFilters must then run to rebuild FilteredData. Add, Remove and ReplaceOriginalData change
 * dados and reapply the filters, but they do not refresh the options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;

namespace Facilities.classes
{
    /// <summary>
    /// Automatic filter by column: for each property, the options (the distinct values) with the
    /// selected mark; the items whose values are marked in every column pass.
    /// </summary>
    public class FilterManager<T>
    {
        private List<T> dados = new List<T>();
        private Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();

        public IEnumerable<T> FilteredData { get; private set; } = new List<T>();

        /// <summary>
        /// Reads the property through TypeDescriptor. A missing property and a null value both give
        /// an empty string, so they share one option.
        /// </summary>
        private static string texto(T item, string propriedade)
            => Convert.ToString(TypeDescriptor.GetProperties(typeof(T)).Find(propriedade, false)?.GetValue(item)) ?? string.Empty;

        /// <summary>
        /// Always the same list for the property; new values come in marked.
        /// </summary>
        public SelectableList GetOptions(string propriedade)
        {
            if (!this.opcoes.TryGetValue(propriedade, out var lista))
                this.opcoes[propriedade] = lista = new SelectableList();
            var valores = this.dados.Select(i => texto(i, propriedade)).Distinct().OrderBy(v => v).ToList();
            // Options whose value no longer occurs in the data are dropped, while the remaining
            // options keep their Selected mark.
            lista.RemoveAll(o => !valores.Contains(o.Caption));
            foreach (var valor in valores.Where(v => lista.All(o => o.Caption != v)))
                lista.Add(new SelectableItem(true, lista.Count, valor));
            lista.Sort((a, b) => string.Compare(a.Caption, b.Caption, StringComparison.CurrentCulture));
            return lista;
        }

        /// <summary>
        /// A property never passed to GetOptions has no list and never filters.
        /// </summary>
        public bool IsFiltered(string propriedade)
            => this.opcoes.TryGetValue(propriedade, out var lista) && lista.Any(o => !o.Selected);

        public void ApplyFilters()
        {
            this.FilteredData = this.dados.Where(item => this.opcoes.All(o =>
                o.Value.All(op => op.Selected) || o.Value.Any(op => op.Selected && op.Caption == texto(item, o.Key)))).ToList();
        }

        public void ReplaceOriginalData(IEnumerable<T> dados)
        {
            // Copies the sequence, so later changes to the caller's collection are not seen; a
            // null argument throws.
            this.dados = dados.ToList();
            this.ApplyFilters();
        }

        public void Add(T item)
        {
            this.dados.Add(item);
            this.ApplyFilters();
        }

        public void Remove(T item)
        {
            // Removes only the first equal item.
            this.dados.Remove(item);
            this.ApplyFilters();
        }

        public FilterManager<T> Clone()
        {
            // The new list holds the same item objects; only the list itself is copied.
            var clone = new FilterManager<T> { dados = this.dados.ToList() };
            Copy(this, clone);
            return clone;
        }

        public static void Copy(FilterManager<T> origem, FilterManager<T> destino)
        {
            // Replaces destino's options with copies made by CloneObject, then filters destino's
            // own dados, which Copy leaves untouched.
            destino.opcoes = origem.opcoes.ToDictionary(o => o.Key, o => CloneObject<SelectableList>.Clone(o.Value));
            destino.ApplyFilters();
        }
    }
}
