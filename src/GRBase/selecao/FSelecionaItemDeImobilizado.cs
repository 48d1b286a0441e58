/*
 * Single-pick list of asset items built from the given DTOs, with the check column hidden; the
 * chosen row's object is returned as the asset DTO.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// The selection list for picking one asset item.
    /// </summary>
    public class FSelecionaItemDeImobilizado : FSelecionaItens
    {
        public FSelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens)
            : base("Selecione o item do imobilizado", new ExtendedSelectableListFactory().Create(itens, null), false)
        {
        }

        /// <summary>
        /// Null when nothing was picked.
        /// </summary>
        public new ItemDeImobilizadoDTO ItemSelecionado => (ItemDeImobilizadoDTO)base.ItemSelecionado?.Objeto;
    }
}
