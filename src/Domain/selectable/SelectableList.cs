/*
 * Gives names to lists of SelectableItem; neither type adds anything to List.
 */
using System.Collections.Generic;

namespace Domain.selectable
{
    public class SelectableList : List<SelectableItem>
    {
    }

    public class ExtendedSelectableList : SelectableList
    {
    }
}
