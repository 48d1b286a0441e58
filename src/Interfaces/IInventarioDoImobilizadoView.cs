using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IInventarioDoImobilizadoView : IView
    {
        /// <summary>
        /// Returns whether the user confirmed; soConsulta opens the item read-only.
        /// </summary>
        bool EditaItem(ItemDeImobilizadoDTO item, bool soConsulta);

        void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico);
    }
}
