/*
 * Contract for customer master data: keys to linked records, identifiers, dates, and payment,
 * dunning, discount and commission settings, all settable.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public interface IStammdaten
{
    KundeKey KundeKey { get; set; }
    INetKundeKey InetKundeKey { get; set; }
    KundenKategorieKey KundenKategorieKey { get; set; }
    string KundenNr { get; set; }
    /// <summary>
    /// Erstellt, Geaendert and Geburtstag are nullable, so an unknown date stays null, while
    /// numeric fields such as Rabatt or Kreditlimit default to 0 and cannot show absence.
    /// </summary>
    DateTime? Erstellt { get; set; }
    DateTime? Geaendert { get; set; }
    decimal Rabatt { get; set; }
    string EbayName { get; set; }
    EbayBuyerKey EbayBuyerKey { get; set; }
    DateTime? Geburtstag { get; set; }
    string Www { get; set; }
    bool Gesperrt { get; set; }
    KundenGruppeKey KundenGruppeKey { get; set; }
    int Zahlungsziel { get; set; }
    SpracheKey Sprache { get; set; }
    string Herkunft { get; set; }
    bool IstKassenKunde { get; set; }
    string Hrnr { get; set; }
    ZahlungsartKey ZahlungsartKey { get; set; }
    int Debitorennr { get; set; }
    string SteuerNr { get; set; }
    int Kreditlimit { get; set; }
    KundenDrucktextKey DrucktextKey { get; set; }
    bool Mahnstopp { get; set; }
    int Mahnrhythmus { get; set; }
    FirmaKey KundeVonFirma { get; set; }
    bool Vertreter { get; set; }
    decimal Provision { get; set; }
    decimal Skonto { get; set; }
    int SkontoInTagen { get; set; }
}
