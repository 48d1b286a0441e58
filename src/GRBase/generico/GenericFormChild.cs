namespace GRBase.generico
{
    /// <summary>
    /// Base of the list screens, opened as children of the main window.
    /// </summary>
    public class GenericFormChild : GenericForm
    {
        public virtual void AtribuiPermissoes() { }
    }
}
