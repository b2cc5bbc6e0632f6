/*
 * Holds the date mappings and finds one by its selection type. Each read of VerfuegbareIdMappings
 * builds ten new mapping objects, so TryGetBasisAuswahl builds the list twice per call.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

internal static class CteBase
{
	public static IReadOnlyList<IIdDatumNameMapping> VerfuegbareIdMappings => new List<IIdDatumNameMapping>
	{
		new DatumJahrKalenderwocheMapping(),
		new DatumKalenderwocheMapping(),
		new DatumJahrMapping(),
		new DatumJahrMonatMapping(),
		new DatumMonatMapping(),
		new DatumJahrQuartalMapping(),
		new DatumQuartalMapping(),
		new DatumTagMapping(),
		new DatumMonatTagMapping(),
		new DatumJahrMonatTagMapping()
	};

    public static bool TryGetBasisAuswahl(SpaltenAuswahlTyp typ, out IIdDatumNameMapping mapping)
    {
        mapping = VerfuegbareIdMappings.FirstOrDefault(x => x.AuswahlTyp == typ);
        // Any repeats the same search, so the result is false exactly when FirstOrDefault left
        // mapping null; if two mappings shared a type, the first one listed would win.
        return VerfuegbareIdMappings.Any(x => x.AuswahlTyp == typ);
    }
}
