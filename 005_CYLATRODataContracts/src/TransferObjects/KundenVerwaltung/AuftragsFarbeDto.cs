/*
 * Immutable pairing of a ColorKey with a hex color string and a name. All three are set only in
 * the constructor, and the name defaults to an empty string.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    public class AuftragsFarbeDto
    {
        public AuftragsFarbeDto(ColorKey key, string hexColor, string name = "")
        {
            Key = key;
            HexColor = hexColor;
            Name = name;
        }

        public ColorKey Key { get; }
        public string HexColor { get; }
        public string Name { get; }
    }
}
