/*
 * Declares a fixed-asset maintenance view that edits a maintenance record and presents a
 * horimeter/odometer history.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IManutencoesDeAtivoFixoView : IView
    {
        bool EditaManutencao(ManutencaoDeAtivoFixoDTO manutencao);
        void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico);
    }
}
