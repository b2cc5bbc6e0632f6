/*
 * Week grouping keyed by the date the week starts. The SQL moves the value back by its weekday
 * minus one, which depends on the server's DATEFIRST setting: with Monday first, Thursday
 * 16.05.2024 becomes 13.05.2024, printed as dd.mm.yyyy.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartKalenderwocheJahr : DatePartAuswahl
{
    public override string DatePart => "WEEK";

    public override string Name => AuswertungsEinstellungenResources.Gruppierung_Kalenderwoche_Jahr;

    public override int Mindestlaenge => 2;

    public override string ErzeugeSql(TabellenSpalteInfo spalte)
    {
        return $" CONVERT(NVARCHAR, DATEADD(DAY, 1 - DATEPART(WEEKDAY, {spalte.QualifiedName}), {spalte.QualifiedName}), 104)";
    }
}
