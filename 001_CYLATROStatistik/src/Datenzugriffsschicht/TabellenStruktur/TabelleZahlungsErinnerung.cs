/*
 * Describes the [tZahlungsErinnerung] table. It has two Int foreign ids, kRechnung and kMahnstufe,
 * the DateTime column dMahndatum and the Int column nMahnstufeAktuell. Each property access builds
 * a new TabellenSpalteInfo, and HoleSpalten returns all four.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleZahlungsErinnerung : StatistikTabelle<TabelleZahlungsErinnerung>
{
    public override string TabellenName => "[tZahlungsErinnerung]";

    public TabellenSpalteInfo RechnungsId => new(this, "[tZahlungsErinnerung].kRechnung", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo MahnstufenId => new(this, "[tZahlungsErinnerung].kMahnstufe", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Mahndatum => new(this, "[tZahlungsErinnerung].dMahndatum", SpaltenDatenTyp.DateTime, false);

    public TabellenSpalteInfo AktuellMahnstufe => new(this, "[tZahlungsErinnerung].nMahnstufeAktuell", SpaltenDatenTyp.Int, false);
}
