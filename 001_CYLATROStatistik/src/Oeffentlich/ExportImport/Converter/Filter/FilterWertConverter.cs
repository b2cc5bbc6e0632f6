/*
 * Converts between a list of FilterModel objects and a "Filter" node that holds a "Spaltenfilter"
 * array, with one JSON object per filter. On export, ErzeugeJObject adds an object for each model
 * with its type, status, the data type of its target column and the ids of its selected elements.
 * On import, LadeAusJObject reads each object through GetFiltermodel, which matches the stored
 * filter type against the enabled filters of the constructor's category, and adds each result to
 * the template's FilterList.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Interfaces;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Erweiterungen;
using CYLATRO.Statistik.Oeffentlich.Models;
using System.Collections.Generic;
using System.Linq;
using ModulKategorieBase = CYLATRO.Statistik.Logik.Module.ModulKategorieBase;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Filter;

/// <summary>
/// Mapped die Check-Auswahlfelder (StatistikFilterCheckboxAuswahl) auf ein json-Dokument.
/// </summary>
internal class FilterWertConverter : IStatistikConverter<List<FilterModel>>
{
	/// <summary>
	/// Only used on import, to find the enabled filter that matches a stored filter type.
	/// </summary>
	private readonly ModulKategorieBase _kategorie;
	/// <summary>
	/// These are the JSON property names, and renaming any of them stops previously exported
	/// documents from loading.
	/// </summary>
	private readonly string _filterelemente = "Inhalte";
	private readonly string _filterelementeTyp = "Datentyp";
	private readonly string _filterliste = "Spaltenfilter";
	private readonly string _filtertyp = "Typ";
	private readonly string _verwendungsstatus = "Status";

	public string Knotenname { get; } = "Filter";

	/// <summary>
	/// Erzeugt einen neuen FilterWertMapper.
	/// </summary>
	/// <param name="kategorie">Die Modulkategorie der Auswertungsformel.</param>
	public FilterWertConverter(ModulKategorieBase kategorie)
	{
		_kategorie = kategorie;
	}

	/// <summary>
	/// Fügt ein Filtermodel einem JObject hinzu.
	/// </summary>
	/// <param name="jobj">Das JObject.</param>
	/// <param name="filterModel">Das Filtermodel.</param>
	private void AddFiltermodel(JObject jobj, FilterModel filterModel)
	{
		jobj.Add(_filtertyp, (int)filterModel.Filtertyp);
		jobj.Add(_verwendungsstatus, (int)filterModel.Status);
		// This is written to the JSON but never read back: GetFiltermodel takes the element type
		// from the target column of the matched filter instead.
		jobj.Add(_filterelementeTyp, (int)filterModel.ZielSpalte.Datentyp.Typ);
				
		var jarr = jobj.AddJArray(_filterelemente);
		foreach (var filterItem in filterModel.FilterElemente)
		{
			jarr.Add(filterItem.Id);
		}
	}

	/// <summary>
	/// Gets the filtermodel.
	/// </summary>
	/// <param name="jobj">Das JObject.</param>
	/// <returns>Das Filtermodel.</returns>
	private FilterModel GetFiltermodel(JObject jobj)
	{
		var filtertyp = (StatistikfilterTyp)int.Parse(jobj[_filtertyp]!.ToString());
		var filterstatus = (FilterStatus)int.Parse(jobj[_verwendungsstatus]!.ToString());

		// First throws when the category has no enabled filter of the stored type, and that aborts
		// the import of all filters.
		var filter = _kategorie.FreigeschalteteFilter.First(x => x.FilterTyp.StatistikfilterTyp == filtertyp);
		var neuerFilter = new FilterModel(filter.FilterTyp)
		{
			Status = filterstatus
		};

		var elemente = jobj.GetJArray(_filterelemente);
		// Element ids are parsed as int only for Int columns, so a stored "12" becomes 12 there
		// and stays the string "12" otherwise; a non-numeric id in an Int column throws.
		var wertliste = filter.ZielTabellenSpalte.Datentyp.Typ == SpaltenDatenTyp.Int
				? elemente.Select(token => int.Parse(token.ToString())!).OfType<object>().ToList()
				: elemente.Select(token => token.ToString()!).OfType<object>().ToList();

		// The raw ids go to LadeNamen, and whatever it returns becomes the new model's elements.
		neuerFilter.FilterElemente.AddRange(neuerFilter.Filter.LadeNamen(wertliste));

		return neuerFilter;
	}

	public void ErzeugeJObject(JObject json, List<FilterModel> filter)
	{
		var filterliste = json.AddJObject(Knotenname).AddJArray(_filterliste);
		foreach (var filterModel in filter)
		{
			this.AddFiltermodel(filterliste.AddJObject(), filterModel);
		}
	}

	public void LadeAusJObject(JObject json, StatistikAuswertungsVorlage vorlage)
	{
		var filterJsonObjektWerten = json.GetJObject(Knotenname).GetJArray(_filterliste).GetJObjectList();

		// There is no error handling per entry: a failing entry stops the loop, and filters added
		// before it stay in FilterList.
		foreach (var jsonObject in filterJsonObjektWerten)
		{
			vorlage.FilterList.Add(this.GetFiltermodel(jsonObject));
		}
	}
}
