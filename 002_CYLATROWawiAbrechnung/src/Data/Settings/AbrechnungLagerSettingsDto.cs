using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings
{
    /// <summary>
    /// DTO für Abrechnungseinstellungen <see cref="AbrechnungLagerSettingsDto"/>.
    /// </summary>
    internal class AbrechnungLagerSettingsDto
    {
        /// <summary>
        /// The rules are copied into a new list, so later changes to the source sequence do not
        /// affect the settings. A null sequence throws.
        /// </summary>
        public AbrechnungLagerSettingsDto(IEnumerable<LagerkostenRegelnDto> rules)
        {
            Rules = rules.ToList();
        }

        /// <summary>
        /// Rules Regel Dto.
        /// </summary>
        public IReadOnlyList<LagerkostenRegelnDto> Rules { get; }
    }
}
