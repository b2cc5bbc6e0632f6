/*
 * Holds the column choices for one evaluation: a grouping column and an optional fan-out column.
 * The constructor resolves each choice to an IIdDatumNameMapping through
 * CteBase.TryGetBasisAuswahl. The concrete column and value descriptions are attached later
 * through the settable properties.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;

using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;

public class Auswertungsspalten
{
    private readonly IIdDatumNameMapping _auffaecherungsmapping;
    private readonly IIdDatumNameMapping _gruppierungsmapping;

    public Auswertungsspalten(BausteinAuswahlFeld gruppierungsspalte, BausteinAuswahlFeld auffaecherungsspalte)
    {
        // The grouping column is always resolved, and its Spalte is read without a null check, so
        // gruppierungsspalte must not be null.
        CteBase.TryGetBasisAuswahl(gruppierungsspalte.Spalte, out _gruppierungsmapping);
        GruppierungsfeldTyp = gruppierungsspalte.Gruppierungsspalte;

        // If auffaecherungsspalte is null or KeineAuffaecherung, _auffaecherungsmapping stays null
        // and AuffaecherungsfeldTyp keeps its default value.
        if (auffaecherungsspalte != null && auffaecherungsspalte.Spalte != SpaltenAuswahlTyp.KeineAuffaecherung)
        {
            CteBase.TryGetBasisAuswahl(auffaecherungsspalte.Spalte, out _auffaecherungsmapping);
            AuffaecherungsfeldTyp = auffaecherungsspalte.Gruppierungsspalte;
        }
    }

    public GruppierungsfeldTyp GruppierungsfeldTyp { get; }

    public GruppierungsfeldTyp AuffaecherungsfeldTyp { get; }

    /// <summary>
    /// The constructor does not set these three properties; callers fill them afterwards.
    /// </summary>
    public Gruppierungsspalte Gruppierungsspalte { get; set; }

    public Gruppierungsspalte Auffaecherungsspalte { get; set; }

    public Wertespalte WerteSpalte { get; set; }

    public IIdDatumNameMapping Gruppierungsmapping => _gruppierungsmapping;

    public IIdDatumNameMapping Auffaecherungsmapping => _auffaecherungsmapping;
}
