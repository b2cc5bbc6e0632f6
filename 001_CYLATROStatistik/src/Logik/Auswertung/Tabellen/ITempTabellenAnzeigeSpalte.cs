/*
 * A display column that links a database column description to the data type used for its values.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen;

internal interface ITempTabellenAnzeigeSpalte
{
    // ReSharper disable once InconsistentNaming
    TabellenSpalteInfo DbSpalte { get; }

    SpaltenDatentypBase Datentyp { get; }
}
