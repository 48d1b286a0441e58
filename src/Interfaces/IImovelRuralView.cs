/*
 * Declares a rural-property view that selects a municipality and edits nested counterparty and
 * exploitation entries, each taking a consultation-mode flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IImovelRuralView : IView
    {
        MunicipioDTO SelecionaMunicipio();

        bool EditaContraparte(ImovelRuralDTO.Contraparte contraparte, bool isModoConsulta);

        bool EditaExploracao(ImovelRuralDTO.Exploracao exploracao, bool isModoConsulta);
    }
}
