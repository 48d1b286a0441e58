using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    /// <summary>
    /// Lista das grades: guarda todos os itens, de onde a pesquisa tira os que mostra, e ordena pelo
    /// nome de uma propriedade.
    /// </summary>
    public class ExtendedBindingList<T> : BindingList<T>
    {
        private readonly List<T> todos = new List<T>();
        private string propriedadeDeOrdenacao;
        private ListSortDirection direcao;

        public int LastIndex => this.Count - 1;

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
        /// Um segundo clique na mesma coluna inverte a ordem.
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

        /// <summary>
        /// Mostra os itens em que algum valor apresentado contém o texto; texto vazio mostra todos.
        /// </summary>
        public void Search(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
            {
                this.mostra(this.todos);
                return;
            }
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            this.mostra(this.todos.Where(item => propriedades.Any(p =>
                Convert.ToString(p.GetValue(item))?.IndexOf(texto.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList());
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
            return (this.direcao == ListSortDirection.Ascending
                ? itens.OrderBy(chave, Comparer<object>.Create(compara))
                : itens.OrderByDescending(chave, Comparer<object>.Create(compara))).ToList();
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
