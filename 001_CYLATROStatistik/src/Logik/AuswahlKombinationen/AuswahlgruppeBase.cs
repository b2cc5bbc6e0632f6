/*
 * Base for selection groups that uses reflection to collect the non-public instance fields of the
 * runtime type that hold an AuswaehlbaresFeld or a StatistikModulFilter.
 */
using CYLATRO.Statistik.Logik.Module;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen
{
	internal abstract class AuswahlgruppeBase : IAuswahlgruppe
	{
		#region Properties
		/// <summary>
		/// Each read rescans the fields and builds a new list. Null fields drop out through OfType.
		/// Private fields declared on a base class are not returned by GetFields.
		/// </summary>
		public List<AuswaehlbaresFeld> Auswahlfelder => GetType()
			.GetFields( BindingFlags.NonPublic | BindingFlags.Instance )
			.Select( fieldInfo => fieldInfo.GetValue( this ) )
			.OfType<AuswaehlbaresFeld>()
			.ToList();

		public List<StatistikModulFilter> Kategoriefilter => GetType()
			.GetFields( BindingFlags.NonPublic | BindingFlags.Instance )
			.Select( fieldInfo => fieldInfo.GetValue( this ) )
			.OfType<StatistikModulFilter>()
			.ToList();
		#endregion
	}
}
