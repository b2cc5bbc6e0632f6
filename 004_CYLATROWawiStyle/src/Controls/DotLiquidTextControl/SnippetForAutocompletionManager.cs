using System.Collections.Generic;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;
/// <summary>
/// Manages different text snippets for DotLiquid language.
/// </summary>
internal class SnippetForAutocompletionManager
{
    /// <summary>
    /// Gets a dictionary of DotLiquid tags with descriptions.
    /// </summary>
    internal static readonly Dictionary<string, string> CodeAndBracketSnippets = new Dictionary<string, string>
    {
        { "{ ^ }", "Platzhalter für eine geschweifte Klammer, die typischerweise für Objektnotation oder Liquid-Variablen verwendet wird." },
        { "[ ^ ]", "Platzhalter für eine eckige Klammer, die häufig für Arrays oder Indexoperationen verwendet wird." },
        { "( ^ )", "Platzhalter für eine runde Klammer, die für Funktionsaufrufe oder Gruppierungen verwendet wird." },
        
        // Tag
        { "{% ^ -%}", "Platzhalter für einen Liquid-Tag, der typischerweise Anweisungen oder Logik enthält." },
        
        // Variables
        { "{% assign ^ -%}", "Weist einer Variable in Liquid einen Wert zu." },
        { "{% capture ^ -%}\n{% endcapture -%}", "Speichert den Inhalt zwischen 'capture' und 'endcapture' in einer Liquid-Variablen." },
        { "{% case ^ -%}\n{% when -%}\n{% else -%}\n{% endcase -%}", "Verzweigung basierend auf einem Wert, ähnlich wie ein 'switch'-Statement mit 'when' und optionalem 'else'." },
        { "{% comment ^ -%}\n{% endcomment -%}", "Markiert einen Kommentarblock, der im Liquid-Code ignoriert wird." },
        
        { "{% for ^ -%}\n{% endfor -%}" , "Eine Schleife, die über eine Liste von Elementen iteriert." },
        { "{% if ^ -%}\n{% endif -%}", "Führt eine Bedingung aus, wenn die Bedingung wahr ist." },
        { "{% if ^ -%}\n{% elsif -%}\n{% endif -%}", "Erweiterte Bedingung mit einem 'elsif'-Zweig für zusätzliche Tests." },
        { "{% raw ^ -%}\n{% endraw -%}", "Ignoriert Liquid-Syntax innerhalb des 'raw'-Blocks und gibt den Inhalt unverändert aus." },
        { "{% unless ^ -%}\n{% endunless -%}", "Das Gegenteil von 'if', wird ausgeführt, wenn die Bedingung falsch ist." },
        { "{% unless ^ -%}\n{% else -%}\n{% endunless -%}", "Negierte Bedingung mit einem 'else'-Zweig für den Fall, dass die Bedingung wahr ist." },
        
        // Output
        { "{{ Tabulator }}", "Gibt den Wert der Liquid-Variable 'Tabulator' aus." },
    };
    
    /// <summary>
    /// Gets a dictionary of DotLiquid filters with descriptions.
    /// </summary>
    internal static readonly Dictionary<string, string> FilterSnippets = new Dictionary<string, string>
    {
        {"| Date ^", "Formatiert ein Datum nach einem bestimmten Format."},
        {"| Capitalize ^", "Wandelt den ersten Buchstaben eines Strings in einen Großbuchstaben um."},
        {"| Downcase ^", "Wandelt alle Buchstaben eines Strings in Kleinbuchstaben um."},
        {"| Upcase ^", "Wandelt alle Buchstaben eines Strings in Großbuchstaben um."},
        {"| First ^", "Gibt das erste Element einer Liste oder den ersten Buchstaben eines Strings zurück."},
        {"| Last ^", "Gibt das letzte Element einer Liste oder den letzten Buchstaben eines Strings zurück."},
        {"| Join ^", "Verbindet die Elemente einer Liste zu einem String, getrennt durch ein bestimmtes Trennzeichen."},
        {"| SortBy ^", "Sortiert eine Liste von Objekten nach einem bestimmten Attribut."},
        {"| Map ^", "Extrahiert Werte für ein bestimmtes Attribut aus einer Liste von Objekten."},
        {"| Size ^", "Gibt die Anzahl der Elemente in einer Liste oder die Länge eines Strings zurück."},
        {"| Escape ^", "Maskiert HTML-Sonderzeichen in einem String, um HTML-Injektionen zu verhindern."},
        {"| EscapeOnce ^", "Maskiert HTML-Sonderzeichen nur einmal, ohne bereits maskierte Zeichen zu doppeln."},
        {"| StripHtml ^", "Entfernt alle HTML-Tags aus einem String."},
        {"| StripNewlines ^", "Entfernt alle Zeilenumbrüche aus einem String."},
        {"| NewlineToBr ^", "Konvertiert Zeilenumbrüche in `<br>` HTML-Tags."},
        {"| Replace : ^", "Ersetzt alle Vorkommen eines Substrings durch einen anderen."},
        {"| ReplaceFirst ^", "Ersetzt das erste Vorkommen eines Substrings durch einen anderen."},
        {"| Remove : ^", "Entfernt alle Vorkommen eines Substrings."},
        {"| RemoveFirst : ^", "Entfernt das erste Vorkommen eines Substrings."},
        {"| Truncate ^", "Kürzt einen String auf eine bestimmte Länge und fügt optional ein Abschlusszeichen (z.B. '...') hinzu."},
        {"| Truncatewords ^", "Kürzt einen String auf eine bestimmte Anzahl von Wörtern und fügt optional ein Abschlusszeichen hinzu."},
        {"| Prepend : ^", "Fügt einen String am Anfang eines anderen Strings hinzu."},
        {"| Append : ^", "Fügt einen String am Ende eines anderen Strings hinzu."},
        {"| Minus : ^", "Subtrahiert eine Zahl von einer anderen."},
        {"| Plus : ^", "Addiert zwei Zahlen."},
        {"| Times : ^", "Multipliziert zwei Zahlen."},
        {"| DividedBy : ^", "Dividiert eine Zahl durch eine andere."},
        {"| Split ^", "Teilt einen String anhand eines Trennzeichens in eine Liste auf."},
        {"| Modulo : ^", "Berechnet den Rest einer Division zweier Zahlen (Modulo-Operation)."}
    };
} 
