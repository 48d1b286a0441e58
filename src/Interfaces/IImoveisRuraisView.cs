/*
 * Declares a view that edits a rural property, optionally in consultation mode.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IImoveisRuraisView : IView
    {
        bool EditaImovel(ImovelRuralDTO imovel, bool isModoConsulta);
    }
}
