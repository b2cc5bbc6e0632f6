using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Erweiterungen
{
    /// <summary>
    /// Erweiterungsmethoden fuer Converter.
    /// </summary>
    internal static class StatistikConvertererweiterungen
    {
        /// <summary>
        /// Extrahiert ein JObject aus dem angegebenen Objekt mit definierten Namen.
        /// </summary>
        /// <param name="obj">Das Objekt.</param>
        /// <param name="name">Der Name des gesuchten Objekts.</param>
        /// <returns>Das gefunde JObject.</returns>
        /// <exception cref="Exception">Wenn das Objekt nicht gefunden wird.</exception>
        public static JObject GetJObject(this JObject obj, string name)
        {
            var node = obj[name];
            if (node == null)
            {
                // A missing node gives a descriptive error instead of a null result that would
                // fail later.
                throw new Exception($"Der Knoten {name} konnte nicht gefunden werden.");
            }
            // A node that exists but is not an object makes this cast throw InvalidCastException,
            // not the exception above.
            return (JObject)node;
        }

        /// <summary>
        /// Extrahiert ein JArray aus dem angegebenen Objekt mit definierten Namen.
        /// </summary>
        /// <param name="obj">Das Objekt.</param>
        /// <param name="name">Der Name des gesuchten Objekts.</param>
        /// <returns>Das gefunde JArray.</returns>
        /// <exception cref="Exception">Wenn das Objekt nicht gefunden wird.</exception>
        public static JArray GetJArray(this JObject obj, string name)
        {
            var node = obj[name];
            if (node == null)
            {
                throw new Exception($"Der Knoten {name} konnte nicht gefunden werden.");
            }
            // A node that is present but not an array throws InvalidCastException here.
            return (JArray)node;
        }

        /// <summary>
        /// Fuegt im JObject ein JObject mit Namen hinzu.
        /// </summary>
        /// <param name="obj">Das Objekt.</param>
        /// <param name="name">Der Name.</param>
        /// <returns>Das hinzugefuegte Objekt.</returns>
        public static JObject AddJObject(this JObject obj, string name)
        {
            var result = new JObject();
            // JObject.Add throws if the name is already taken, so each name can be added only once
            // per object.
            obj.Add(name, result);
            return result;
        }

        /// <summary>
        /// Fuegt im JObject ein JArray mit Namen hinzu.
        /// </summary>
        /// <param name="obj">Das Objekt.</param>
        /// <param name="name">Der Name.</param>
        /// <returns>Das hinzugefuegte Objekt.</returns>
        public static JArray AddJArray(this JObject obj, string name)
        {
            var result = new JArray();
            obj.Add(name, result);
            return result;
        }

        /// <summary>
        /// Fuegt im JArray ein JObject hinzu.
        /// </summary>
        /// <param name="obj">Das Objekt.</param>
        /// <returns>Das hinzugefuegte Objekt.</returns>
        public static JObject AddJObject(this JArray obj)
        {
            var result = new JObject();
            obj.Add(result);
            return result;
        }

        /// <summary>
        /// Konvertiert das Jarray in eine Liste aus JObjects.
        /// </summary>
        /// <param name="arr">Das JArray.</param>
        /// <returns>Die Liste.</returns>
        public static List<JObject> GetJObjectList(this JArray arr)
        {
            var result = new List<JObject>();
            foreach (var element in arr)
            {
                // Elements that are not objects, such as values or nested arrays, are skipped
                // silently instead of failing.
                if (element is JObject jObj)
                {
                    result.Add(jObj);
                }
            }
            return result;
        }
    }
}
