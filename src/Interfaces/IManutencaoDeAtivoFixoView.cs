using System.Collections.Generic;

using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    /// <summary>
    /// View for maintaining one fixed asset's maintenance record.
    /// </summary>
    public interface IManutencaoDeAtivoFixoView : IView
    {
        /// <summary>
        /// Método que atende ao controller para que  seja possível ao usuário selecionar um item do Imobilizado cuja a respectiva Manutenção será manutenida.
        /// </summary>
        /// <param name="itens">A lista de itens a serem aprsentadas ao usuário para que ele selecione o item desejado.</param>
        ItemDeImobilizadoDTO SelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens);
    }
}
