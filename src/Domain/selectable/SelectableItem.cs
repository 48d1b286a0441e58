namespace Domain.selectable
{
    /// <summary>
    /// One option of a selection list; Objeto holds the source item.
    /// </summary>
    public class SelectableItem
    {
        public bool Selected { get; set; }
        public int Id { get; set; }
        public string Caption { get; set; }
        public string Tag { get; set; }
        public int TagAsInt { get; set; }
        public object Objeto { get; set; }

        public SelectableItem() { }

        public SelectableItem(bool selected, int id, string caption)
        {
            this.Selected = selected;
            this.Id = id;
            this.Caption = caption;
        }
    }
}
