/*
 * Finds the earliest date in a column and caches it per qualified column name in a process-wide
 * dictionary. The lookup runs inside a lock on that dictionary, so concurrent callers wait while
 * one query runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using cylatroDatabase;

namespace CYLATRO.Statistik.Logik.MetaInformationen;

[TypeForwardedFrom ( "CYLATRO.Statistik" )]
internal class ZeitErfassung
{
	private static readonly Dictionary<string,DateTime> KleinsteZeiten = new Dictionary<string, DateTime>();

	private ZeitErfassung()
	{
	}

	public static DateTime TryGetDatumOrDefault ( TabellenSpalteInfo spalte )
	{
		return new ZeitErfassung().LeseDatumAus ( spalte );
	}

	private DateTime LeseDatumAus ( TabellenSpalteInfo spalte )
	{
		lock ( KleinsteZeiten )
		{
			if ( ! KleinsteZeiten.ContainsKey ( spalte.QualifiedName ) )
			{
				// The UNION with GETDATE() always yields at least one row. A column that is all
				// NULL or empty therefore returns the current server time.
				var sql = $@"
SELECT TOP 1
	subSelect.Datum
FROM
(
	SELECT 
            GETDATE() AS Datum 
    UNION
    SELECT
	    {spalte.QualifiedName} AS Datum
    FROM 
	    {spalte.TabellenName}
WHERE {spalte.QualifiedName} IS NOT NULL
) AS subSelect
ORDER BY 
	subSelect.Datum ASC
";
				
				try
				{
					var kleinsteZeit = DB.getScalar ( sql );
					KleinsteZeiten[spalte.QualifiedName] = DateTime.Parse ( kleinsteZeit );

				}
				catch ( Exception )
				{
					// When the query or the parse fails, local time is returned and nothing is
					// cached, so the next call queries again.
					return DateTime.Now;
				}
			}

			return KleinsteZeiten[spalte.QualifiedName];
		}
		

	}
}
