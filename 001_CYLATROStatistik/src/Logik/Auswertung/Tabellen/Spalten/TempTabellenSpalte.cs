/*
 * Describes one temporary table column by the source table column it copies, taking its data type
 * from that column.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen.Spalten;

internal class TempTabellenspalte : ITempTabellenAnzeigeSpalte
{
    public TempTabellenspalte(TabellenSpalteInfo dbSpalte)
    {
        Datentyp = dbSpalte.Datentyp;
        DbSpalte = dbSpalte;
    }

    public TabellenSpalteInfo DbSpalte { get; }

    public SpaltenDatentypBase Datentyp { get; }
}
