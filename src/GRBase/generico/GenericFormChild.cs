namespace GRBase.generico
{
    /// <summary>
    /// Base das telas de lista, abertas como filhas da janela principal.
    /// </summary>
    public class GenericFormChild : GenericForm
    {
        public virtual void AtribuiPermissoes() { }
    }
}
