/*
 * Builds a text-column filter condition. NULL column values are replaced by the "no value" item's
 * Id, or by an empty string when there is none. The column is then tested with IN or NOT IN
 * against the quoted filter Ids.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik.Filter;

[TypeForwardedFrom ( "CYLATRO.Statistik" )]
internal abstract class TextItems : StatistikIteamFilter
{
	public override string BuildSqlBedingung ( FilterModel filter , TabellenSpalteInfo zielSpalte )
	{
		// Single quotes inside each Id are doubled, so an Id O'Neil becomes 'O''Neil' in the list.
		return $"(ISNULL({zielSpalte.QualifiedName}, '{( KeineAngabeItem != null ? KeineAngabeItem.Id : string.Empty )}') {( filter.Status == FilterStatus.Einschliessen ? "IN" : "NOT IN" )} ({string.Join ( "," , filter.FilterElemente.Select ( x => "'" + x.Id?.ToString ()?.Replace ( "'" , "''" ) + "'" ) )}))";
	}
}
