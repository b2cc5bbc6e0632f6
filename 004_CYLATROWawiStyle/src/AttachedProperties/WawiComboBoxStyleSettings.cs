/*
 * Combo-box style settings that return a single custom list item whose display text is
 * NullValueText, which may be null if never set.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace CYLATRO.Wawi.Style.AttachedProperties;

public sealed class WawiComboBoxStyleSettings : ComboBoxStyleSettings
{
    public string NullValueText { get; set; }

    protected override IEnumerable<CustomItem> GetCustomItems(LookUpEditBase editor)
    {
        return new List<CustomItem>() { new CustomItem() { DisplayText = NullValueText } };
    }
}
