/*
 * Declares a view for a fixed-asset maintenance summary that presents one summary item's details
 * for a period and a horimeter/odometer history.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface ISinteseDasManutencoesDoAtivoFixoView : IView
    {
        void ApresentaDetalhes(SinteseDasManutencoesDoAtivoFixoDTO.Item item, BasicPeriodoDTO periodo);
        void ApresentaHistoricoDeHorimetroOdometro(HistoricoDeHorimetroOdometroDTO historico);
    }
}
