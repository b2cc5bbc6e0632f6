/*
 * Serializes any BausteinDiagrammTyp as a JSON object holding only its ChartDiagrammTyp as an
 * integer. On reading, it maps that integer back to the matching shared instance from
 * BaukastenDiagrammTypen and falls back to BaukastenDiagrammTypen.Standard when nothing matches.
 */
#region

using System;

using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Diagrammtypen;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen
{
    public class DiagrammTypConverter : JsonConverter
    {
        #region Member

        /// <summary>
        /// The JSON key comes from nameof, so renaming the property changes the key, and JSON
        /// stored under the old key then has no value here.
        /// </summary>
        private readonly string _chartDiagrammTyp = nameof(BausteinDiagrammTyp.ChartDiagrammTyp);

        #endregion

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // The cast requires the value to be a BausteinDiagrammTyp; only the type number is
            // written.
            var jObject = new JObject { { _chartDiagrammTyp, (int)((BausteinDiagrammTyp)value!).ChartDiagrammTyp } };
            jObject.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            var jObject = JObject.Load(reader);

            // A missing key makes the null-forgiving access throw, and non-integer text makes
            // int.Parse throw. An unknown number is not an error and yields Standard.
            if (!BaukastenDiagrammTypen.TryFindByInt(int.Parse(jObject.GetValue(_chartDiagrammTyp)!.ToString()), out var baustein))
            {
                return BaukastenDiagrammTypen.Standard;
            }

            return baustein!;
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(BausteinDiagrammTyp).IsAssignableFrom(objectType);
        }
    }
}
