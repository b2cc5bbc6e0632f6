/*
 * Module categories numbered 0 to 12 without grouping by area, e.g. VerkaufRechnungen is 3 and
 * VerkaufRechnungspositionen is 12.
 */
namespace CYLATRO.Statistik.Logik.Module;

public enum ModulKategorieTyp
{
    EinkaufLieferantenbestellungPos = 0,
    OffenePosten = 1,
    Rechnungskorrekturen = 2,
    VerkaufRechnungen = 3,
    VerkaufBestellungen = 4,
    RetourenRetoure = 5,
    EinkaufEingangsrechnungen = 6,
    RetourenRetourenpositionen = 7,
    EinkaufEingangsrechnungenPositionen = 8,
    RechnungskorrektPosition = 9,
    VerkaufBestellungPositionen = 10,
    EinkaufLieferantenbestellung = 11,
    VerkaufRechnungspositionen = 12
}
