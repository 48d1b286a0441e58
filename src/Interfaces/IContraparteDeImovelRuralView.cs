/*
 * Marker view contract that adds no members to IView.
 */
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IContraparteDeImovelRuralView : IView
    {
    }
}
