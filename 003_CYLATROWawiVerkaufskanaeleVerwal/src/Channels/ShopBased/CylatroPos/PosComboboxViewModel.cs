/*
 * An immutable pair of an integer value and its display text, used as an item of a POS selection
 * list.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    public class PosComboboxViewModel
    {
        public PosComboboxViewModel(int value, string description)
        {
            DisplayMember = description;
            ValueMember = value;
        }

        public string DisplayMember { get; }
        public int ValueMember { get; }
    }
}
