/*
 * Week grouping that returns only the ISO week number (1 to 53) with no year, so the same week of
 * different years lands in one group.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

internal class DatePartKalenderwoche : DatePartAuswahl
{
    public override string DatePart => "ISO_WEEK";

    public override string Name => AuswertungsEinstellungenResources.Gruppierung_Kalenderwoche;

    public override int Mindestlaenge => 2;

    public override string ErzeugeSql(TabellenSpalteInfo spalte)
    {
        return $" DATEPART({DatePart}, {spalte.QualifiedName})";
    }

}
