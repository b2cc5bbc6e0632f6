/*
 * Evaluation formulas with explicit, non-contiguous numbers: steps of ten from 10 to 110, then
 * 150, then steps of ten from 300 to 410 without 310. Casting an int to this enum does not check
 * membership, so a value such as 120 yields an unnamed member.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Logik
{
    public enum AuswertungsFormelEnum
    {
        VerkaufBetrag = 10,
        VerkaufGewinn = 20,
        VerkaufRechnungenAnzahl = 30,
        EinkaufSumme = 40,
        OffenePostenSumme = 50,
        VerkaufBestellungenAnzahl = 60,
        EinkaufLieferantenbestellungPosMengen = 70,
        RechnungskorrekturBetrag = 80,
        RechnungskorrekturAnzahl = 90,
        RetourenSumme = 100,
        RetourenAnzahl = 110,
        EinkaufLieferantenbestellungSummeNetto = 150,
        EinkaufEingangsrechnungenAnzahl = 300,
        EinkaufEingangsrechnungsPositionenMenge = 320,
        EinkaufEingangsrechnungenBetrag = 330,
        RetourenpositionenMenge = 340,
        RechnungskorrekturPosMenge = 350,
        VerkaufBestellpositionenMenge = 360,
        EinkaufLieferantenbestellungAnzahl = 370,
        OffenePostenMenge = 380,
        VerkaufRechnungspositionenMenge = 390,
        VerkaufRechnungspositionenBetrag = 400,
        VerkaufRechnungspositionenGewinn = 410
    }
}
