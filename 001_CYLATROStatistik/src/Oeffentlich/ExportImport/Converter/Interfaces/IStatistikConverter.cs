/*
 * Writes a filter of type T into a JObject and loads that JSON back into a
 * StatistikAuswertungsVorlage.
 */
using Newtonsoft.Json.Linq;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Interfaces;

internal interface IStatistikConverter<in T>
{
    string Knotenname { get; }
    void ErzeugeJObject(JObject json, T filter);
    void LadeAusJObject(JObject json, Models.StatistikAuswertungsVorlage vorlage);
}
