/*
 * Declares a view, extending IView, with one operation to alter a fixed-asset item.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IImobilizadoPorUnidadeDeNegocioView : IView
    {
        bool AlteraItem(ItemDeImobilizadoDTO item);
    }
}
