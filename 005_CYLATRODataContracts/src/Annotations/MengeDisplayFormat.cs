namespace CYLATRO.Data.Contracts.Annotations
{

    /// <summary>
    /// Vorgaben für Bestandsanzeigen/-eingabe für die Oberfläche.
    /// </summary>
    public static class MengeDisplayFormat
    {
        /// <summary>
        /// Vorgabe für die Anzeige von Beständen in UI-Komponenten und Listen.
        /// </summary>
        public const string BestandDisplayMask = "f2";

        /// <summary>
        /// Editing allows four decimals, while BestandDisplayMask shows two; e.g. 1.23456 is edited
        /// as 1.2346 but shown as 1.23.
        /// </summary>
        public const string BestandEditableMask = "f4";

        public const string BestandTeilbarDisplayMask = "f4";

        /// <summary>
        /// For stock that cannot be divided, no decimals are shown; e.g. 3.6 is rounded to "4".
        /// </summary>
        public const string BestandNichtTeilbarDisplayMask = "f0";

        /// <summary>
        /// Optional decimal places, so trailing zeros are dropped: 2.5000 becomes "2.5" and 2
        /// becomes "2".
        /// </summary>
        public const string BestandNormalizedEditableMask = "0.####";
    }
}
