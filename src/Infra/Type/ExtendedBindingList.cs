using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    /// <summary>
    /// List for the grids: keeps all items, from which the search takes the ones it shows, and sorts by
    /// a property name. A totals row at the end (an item of a type derived from T) stays at the end
    /// in sorting and searching.
    /// </summary>
    public class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        private readonly List<T> todos = new List<T>();
        private string propriedadeDeOrdenacao;
        private ListSortDirection direcao;

        public int LastIndex => this.Count - 1;

        /// <summary>
        /// The grid columns bind to the properties of T, even when the first item is of a derived
        /// type, such as the totals row (Mono would read those of the first item).
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => TypeDescriptor.GetProperties(typeof(T));

        public string GetListName(PropertyDescriptor[] listAccessors) => typeof(T).Name;

        public void AddItem(T item)
        {
            this.todos.Add(item);
            this.Add(item);
        }

        public void InsertNewItem(int indice, T item)
        {
            this.todos.Insert(indice < this.Count ? Math.Max(0, this.todos.IndexOf(this[indice])) : this.todos.Count, item);
            this.Insert(indice, item);
        }

        public void RemoveItem(T item)
        {
            this.todos.Remove(item);
            this.Remove(item);
        }

        public void ClearAll()
        {
            this.todos.Clear();
            this.Clear();
        }

        public void Replace(IEnumerable<T> itens)
        {
            var lista = itens.ToList();
            this.todos.Clear();
            this.todos.AddRange(lista);
            this.mostra(lista);
        }

        /// <summary>
        /// A second click on the same column reverses the order.
        /// </summary>
        public void Sort(string propriedade)
        {
            var novaDirecao = propriedade == this.propriedadeDeOrdenacao && this.direcao == ListSortDirection.Ascending
                ? ListSortDirection.Descending
                : ListSortDirection.Ascending;
            this.Sort(propriedade, novaDirecao);
        }

        public void Sort(string propriedade, ListSortDirection direcao)
        {
            this.propriedadeDeOrdenacao = propriedade;
            this.direcao = direcao;
            var ordenados = this.ordena(this.todos);
            this.todos.Clear();
            this.todos.AddRange(ordenados);
            this.mostra(this.ordena(this.ToList()));
        }

        private static bool isTotais(T item) => item != null && item.GetType() != typeof(T);

        /// <summary>
        /// Takes out the totals row, when there is one at the end, to put it back at the end.
        /// </summary>
        private static List<T> semTotais(List<T> itens, out List<T> totais)
        {
            totais = itens.Count > 0 && isTotais(itens[itens.Count - 1]) ? new List<T> { itens[itens.Count - 1] } : new List<T>();
            return itens.Take(itens.Count - totais.Count).ToList();
        }

        /// <summary>
        /// Shows the items in which some displayed value contains the text; empty text shows all.
        /// </summary>
        public void Search(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
            {
                this.mostra(this.todos);
                return;
            }
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            // Only what a cell can show (text, numbers, dates), not objects such as a row's DTO.
            this.mostra(semTotais(this.todos, out var totais).Where(item => propriedades.Select(p => p.GetValue(item)).Any(valor =>
                Convert.GetTypeCode(valor) != TypeCode.Object && Convert.ToString(valor).IndexOf(texto.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0)).Concat(totais).ToList());
        }

        public void Search(string texto, ListSortDirection direcao)
        {
            this.Search(texto);
            if (this.propriedadeDeOrdenacao != null)
                this.Sort(this.propriedadeDeOrdenacao, direcao);
        }

        private List<T> ordena(List<T> itens)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(this.propriedadeDeOrdenacao, false);
            if (propriedade == null)
                return itens.ToList();
            Func<T, object> chave = item => item == null ? null : propriedade.GetValue(item);
            var linhas = semTotais(itens, out var totais);
            return (this.direcao == ListSortDirection.Ascending
                ? linhas.OrderBy(chave, Comparer<object>.Create(compara))
                : linhas.OrderByDescending(chave, Comparer<object>.Create(compara))).Concat(totais).ToList();
        }

        private static int compara(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string s)
                return string.Compare(s, (string)b, StringComparison.CurrentCultureIgnoreCase);
            return Comparer.Default.Compare(a, b);
        }

        private void mostra(IEnumerable<T> itens)
        {
            var lista = itens.ToList();
            var eventos = this.RaiseListChangedEvents;
            this.RaiseListChangedEvents = false;
            this.ClearItems();
            foreach (var item in lista)
                this.Add(item);
            this.RaiseListChangedEvents = eventos;
            if (eventos)
                this.ResetBindings();
        }
    }
}
