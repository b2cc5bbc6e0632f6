/*
 * Records which billing settings changed between an initial and a current settings dto.
 * FromComparison keeps the current dto only when interval, initial date, prefix, suffix or mode
 * differ. HasChanges is true when such a dto was kept or when any warehouse change set exists.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    public class AbrechnungChangeSet : IChangeSet
    {
        internal static AbrechnungChangeSet Unchanged() => new();

        /// <summary>
        /// Null initial settings give an empty change set without any comparison.
        /// </summary>
        internal static AbrechnungChangeSet FromComparison(AbrechnungsSettingsDto initialSettings, AbrechnungsSettingsDto currentSettings)
        {
            if (initialSettings == null)
            {
                return new AbrechnungChangeSet();
            }

            var modus = new AbrechnungChangeSet();
            if (modus.HasFulfillerEinstellungenChanges(initialSettings, currentSettings))
            {
                modus.FulfillerEinstellungen = currentSettings;
            }

            return modus;
        }

        /// <summary>
        /// Starts empty; any entry makes HasChanges true even when the settings themselves did not
        /// change.
        /// </summary>
        internal List<AbrechnungLagerChangeSet> WarehouseChangeSets { get; } = [];

        /// <summary>
        /// Private, so instances come only from Unchanged and FromComparison.
        /// </summary>
        private AbrechnungChangeSet() {}

        public bool HasChanges => FulfillerEinstellungen != null || WarehouseChangeSets.Any();
        internal AbrechnungsSettingsDto FulfillerEinstellungen { get; private set; }

        private bool HasFulfillerEinstellungenChanges(AbrechnungsSettingsDto initial, AbrechnungsSettingsDto current)
        {
            if (initial.Interval != current.Interval
                || initial.InitialDate != current.InitialDate
                || initial.Prefix != current.Prefix
                || initial.Suffix != current.Suffix
                || initial.Mode != current.Mode)
            {
                return true;
            }

            return false;
        }
    }
}
