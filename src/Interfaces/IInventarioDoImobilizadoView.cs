using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IInventarioDoImobilizadoView : IView
    {
        /// <summary>
        /// Returns whether the user confirmed; isModoConsulta opens the item read-only.
        /// </summary>
        bool EditaItem(ItemDeImobilizadoDTO item, bool isModoConsulta);

        void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico);
    }
}
