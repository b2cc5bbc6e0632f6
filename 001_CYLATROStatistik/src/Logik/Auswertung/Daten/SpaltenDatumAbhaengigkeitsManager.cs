/*
 * Finds and caches, per table column, the earliest non-null date stored in it, through one shared
 * instance reached via Instance. The query unions the current date with the column's smallest
 * value and takes the lower of the two. The result is therefore never later than today, and an
 * empty column yields today's date.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using cylatroDatabase;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Auswertung.Daten;

internal class SpaltenDatumAbhaengigkeitsManager
{
    private static SpaltenDatumAbhaengigkeitsManager _instance;

    private readonly Dictionary<TabellenSpalteInfo, DateTime> _datumsDictionary = [];

    private SpaltenDatumAbhaengigkeitsManager() //privater ctor
    {
    }

    public DateTime FindeErstesDatum(TabellenSpalteInfo spalte)
    {
        //Datum iinspalte finden - nur wenn noch nicht vorhanden
        if (!Instance._datumsDictionary.ContainsKey(spalte))
        {
            var sql = $@"
--##### Finde das älteste Datum

SELECT TOP(1) 
	werte.Datum
FROM 
(
	SELECT 
		GETDATE() AS Datum
	UNION
	SELECT TOP(1) 
		{spalte.QualifiedName} 
	FROM 
		{spalte.TabellenName}
		WHERE 
		{spalte.QualifiedName}  IS NOT NULL
	ORDER BY 
		{spalte.QualifiedName}   ASC
	
) AS werte
WHERE 
	werte.Datum IS NOT NULL
ORDER BY 
		werte.Datum  ASC
";
            try
            {
                var result = DB.getScalar(sql);
                // The scalar comes back as text and is parsed with the current culture. A query or
                // parse failure is rethrown wrapped with the column's short info. Nothing is
                // cached in that case, so the next call queries again.
                _datumsDictionary[spalte] = DateTime.Parse(result);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(AuswertungsEinstellungenResources.Error_Besteimme_Aelteste_Datum, spalte.KurzInfo),ex);
            }
        }

        return _datumsDictionary[spalte];
    }

    public static SpaltenDatumAbhaengigkeitsManager Instance => _instance ??= new SpaltenDatumAbhaengigkeitsManager();
}
