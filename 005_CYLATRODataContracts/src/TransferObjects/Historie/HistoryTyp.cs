namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
    using System.ComponentModel;

    /// <summary>
    /// Undefined is zero, so an unset history entry reads as undefined rather than as a real event.
    /// </summary>
    public enum HistoryTyp
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [Description("Undefined")]
        Undefined,

        /// <summary>
        /// AuftragAngelegt
        /// </summary>
        [Description("AuftragAngelegt")]
        AuftragAngelegt,

        /// <summary>
        /// LieferscheinVersendet
        /// </summary>
        [Description("LieferscheinVersendet")]
        LieferscheinVersendet,

        /// <summary>
        /// AuftragGeaendert
        /// </summary>
        [Description("AuftragGeaendert")]
        AuftragGeaendert,

        /// <summary>
        /// AbonementAngelegt
        /// </summary>
        [Description("AbonementAngelegt")]
        AbonementAngelegt,

        /// <summary>
        /// LieferadresseGeaendert
        /// </summary>
        [Description("LieferadresseGeaendert")]
        LieferadresseGeaendert,

        /// <summary>
        /// RetoureAngelegt
        /// </summary>
        [Description("RetoureAngelegt")]
        RetoureAngelegt,

        /// <summary>
        /// RetoureEingetroffen
        /// </summary>
        [Description("RetoureEingetroffen")]
        RetoureEingetroffen,

        /// <summary>
        /// RetoureAbgeschlossen
        /// </summary>
        [Description("RetoureAbgeschlossen")]
        RetoureAbgeschlossen,

        /// <summary>
        /// RechnungskorrekturErstellt
        /// </summary>
        [Description("RechnungskorrekturErstellt")]
        RechnungskorrekturErstellt,

        /// <summary>
        /// RechnungskorrekturErstattet
        /// </summary>
        [Description("RechnungskorrekturErstattet")]
        RechnungskorrekturErstattet,

        /// <summary>
        /// AusszahlungFuerGutschriftErzeugt
        /// </summary>
        [Description("AusszahlungFuerGutschriftErzeugt")]
        AusszahlungFuerGutschriftErzeugt,

        /// <summary>
        /// MahnungErstellt
        /// </summary>
        [Description("MahnungErstellt")]
        MahnungErstellt,

        /// <summary>
        /// MahnungErstelltUndVerschickt
        /// </summary>
        [Description("MahnungErstelltUndVerschickt")]
        MahnungErstelltUndVerschickt,

        /// <summary>
        /// MahnungErstelltUndGedruckt
        /// </summary>
        [Description("MahnungErstelltUndGedruckt")]
        MahnungErstelltUndGedruckt,

        /// <summary>
        /// NachrichtAnKundeGesendet
        /// </summary>
        [Description("NachrichtAnKundeGesendet")]
        NachrichtAnKundeGesendet,

        /// <summary>
        /// GuthabenVonShopErhalten
        /// </summary>
        [Description("GuthabenVonShopErhalten")]
        GuthabenVonShopErhalten,

        /// <summary>
        /// KundendatenGeaendert
        /// </summary>
        [Description("KundendatenGeaendert")]
        KundendatenGeaendert,

        /// <summary>
        /// AngebotErstellt
        /// </summary>
        [Description("AngebotErstellt")]
        AngebotErstellt,

        /// <summary>
        /// CylatroFullfilmentAbrechnungAbgeschlossen
        /// </summary>
        [Description("CylatroFullfilmentAbrechnungAbgeschlossen")]
        CylatroFullfilmentAbrechnungAbgeschlossen,

        /// <summary>
        /// ZahlungGebuchtTeilbezahlt
        /// </summary>
        [Description("ZahlungGebuchtTeilbezahlt")]
        ZahlungGebuchtTeilbezahlt,

        /// <summary>
        /// ZahlungGebuchtKomplettBezahlt
        /// </summary>
        [Description("ZahlungGebuchtKomplettBezahlt")]
        ZahlungGebuchtKomplettBezahlt,

        /// <summary>
        /// AuftragAufPicklisteGesetzt
        /// </summary>
        [Description("AuftragAufPicklisteGesetzt")]
        AuftragAufPicklisteGesetzt,

        /// <summary>
        /// AuftragZurueckGehalten
        /// </summary>
        [Description("AuftragZurueckGehalten")]
        AuftragZurueckGehalten,

        /// <summary>
        /// TeilrueckzahlungGesendet
        /// </summary>
        [Description("TeilrueckzahlungGesendet")]
        TeilrueckzahlungGesendet,

        /// <summary>
        /// RueckzahlungGesendet
        /// </summary>
        [Description("RueckzahlungGesendet")]
        RueckzahlungGesendet,

        /// <summary>
        /// Workflows
        /// </summary>
        [Description("Workflows")]
        Workflows,

        /// <summary>
        /// Notiz
        /// </summary>
        [Description("Notiz")]
        Notiz,

        /// <summary>
        /// RechnungPerEMailVersendet
        /// </summary>
        [Description("RechnungPerEMailVersendet")]
        RechnungPerEMailVersendet,

        /// <summary>
        /// UstIdPruefungsErgebnisErhalten
        /// </summary>
        [Description("UstIdPruefungsErgebnisErhalten")]
        UstIdPruefungsErgebnisErhalten = 46,

        /// <summary>
        /// RechnungAngelegt
        /// </summary>
        [Description("RechnungAngelegt")]
        RechnungAngelegt = 47,

        /// <summary>
        /// KundeInShopGeloescht
        /// </summary>
        [Description("KundeInShopGeloescht")]
        KundeInShopGeloescht = 48
    }
}
