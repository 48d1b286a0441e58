using System.Collections.Generic;

using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    /// <summary>
    /// Edits one asset item, including its untagged components.
    /// </summary>
    public interface IItemDeImobilizadoView : IView
    {
        /// <summary>
        /// Permite a edição de um componente (não-etiquetado) de um item de imobilizado, mas sem o controle de rastreabilidade.
        /// </summary>
        bool EditaComponente(ItemDeImobilizadoDTO componente, bool isModoConsulta);

        /// <summary>
        /// Método que atende ao controller para que seja possível ao usuário selecionar um item do Imobilizado que for referência na incorporação de um bem/coleta da etiqueta da qual faz parte.
        /// </summary>
        /// <param name="itens">A lista de itens a serem aprsentadas ao usuário para que ele selecione o item desejado.</param>
        ItemDeImobilizadoDTO SelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens);
    }
}
