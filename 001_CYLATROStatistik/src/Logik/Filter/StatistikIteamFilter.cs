/*
 * Base for filters that list selectable items and turn a chosen filter into an SQL condition on a
 * target column. LadeFilterbareListe appends the optional "no value" item after the subclass
 * items, and LadeNamen maps stored keys back onto that list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik.Filter;

[TypeForwardedFrom ( "CYLATRO.Statistik" )]
internal abstract class StatistikIteamFilter
{
	protected abstract FilterItem KeineAngabeItem { get; }

	public abstract string BuildSqlBedingung ( FilterModel filter , TabellenSpalteInfo zielSpalte );

	public List < FilterItem > LadeFilterbareListe ()
	{
		var items = LadeItems ();
		if ( KeineAngabeItem != null )
		{
			items.Add ( KeineAngabeItem );
		}

		return items;
	}

	protected abstract List < FilterItem > LadeItems ();

	/// <summary>
	/// Inner join keeps the list's order. A key with no matching Id drops out, and a key given
	/// twice yields its item twice.
	/// </summary>
	public virtual List<FilterItem> LadeNamen(IList<object> keys)
	{
        return (from filterItem in LadeFilterbareListe()
                join key in keys on filterItem.Id equals key
                select filterItem).ToList();
    }

	public virtual TabellenSpalteInfo SecondSpalte => null;
}
