/*
 * View contract with no members of its own beyond IView.
 */
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface ICustosDeManutencaoAnaliticoView : IView
    {
    }
}
