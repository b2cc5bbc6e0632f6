namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen
{
    /// <summary>
    /// The values are assigned explicitly, and 8 to 11 are not used. Adding a member requires an
    /// explicit unused number so that the existing values do not change.
    /// </summary>
    public enum OptionalerEinstellungsTyp
    {
        /// <summary>
        /// Wenn eine Rechnung storniert wurde, wird trotzdem eine Storno-Rechnung erstellt
        /// Bei der Dashboard-Erstellung mit aufnehmen?
        /// </summary>
        BeachteRechnungskorrekturen = 1,

        /// <summary>
        /// Ist der Einkaufspreis in den EInganbgsrechnungen brutto gespeichert?
        /// </summary>
        EingangsrechnungBrutto = 2,

        /// <summary>
        /// Ist der Verkaufspreis in den Rechnungskorrekturen brutto gespeichert?
        /// </summary>
        RechnungskorrekturBrutto = 3,

        /// <summary>
        /// Wird der EInkaufspreis in der Eingangsrechnung brutto oder netto bei den Bestellungen gesetzt?
        /// </summary>
        EinkaufBestellungBrutto = 4,

        /// <summary>
        /// Ist der Verkaufspreis der Bestellungen brutto gespeichert?
        /// </summary>
        BestellungBestellposBrutto = 5,

        /// <summary>
        /// Wird der Verkaufspreis um den Rabatt der Bestellespos reduziert?
        /// </summary>
        BestellungBestellposRabatt = 6,

        /// <summary>
        /// Wertet Vaterartikel mit aus
        /// </summary>
        VaterartikelAuswerten = 7,

        /// <summary>
        /// Wertet Rechnungen aus, die nicht aus CYLATRO-Wawi stammen.
        /// </summary>
        BeachteExterneRechnungen = 12
    }
}
