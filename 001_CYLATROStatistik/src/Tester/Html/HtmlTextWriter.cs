using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace CYLATRO.Statistik.Tester.Html;

/// <summary>
/// Einfache Implementierung von System.Web.UI.HtmlTextWriter für .NET Core
/// Bietet die wichtigsten HTML-Rendering-Funktionen
/// </summary>
public class HtmlTextWriter : IDisposable
{
    private readonly TextWriter _writer;
    private readonly Stack<string> _tagStack;
    private readonly Dictionary<string, string> _attributes;
    private bool _disposed;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="writer">TextWriter für die Ausgabe</param>
    public HtmlTextWriter(TextWriter writer)
    {
        this._writer = writer ?? throw new ArgumentNullException(nameof(writer));
        this._tagStack = new Stack<string>();
        this._attributes = new Dictionary<string, string>();
    }

    /// <summary>
    /// Fügt ein Attribut zum nächsten Tag hinzu
    /// </summary>
    /// <param name="attribute">Das HTML-Attribut</param>
    /// <param name="value">Der Attributwert</param>
    public void AddAttribute(HtmlTextWriterAttribute attribute, string value)
    {
        string attributeName = GetAttributeName(attribute);
        // The indexer overwrites, so setting the same attribute twice before a tag keeps only the
        // last value.
        this._attributes[attributeName] = value;
    }

    /// <summary>
    /// Rendert das öffnende HTML-Tag
    /// </summary>
    /// <param name="tag">Das HTML-Tag</param>
    public void RenderBeginTag(HtmlTextWriterTag tag)
    {
        string tagName = GetTagName(tag);
        // Tag names are stacked so that RenderEndTag closes them in reverse order of opening.
        _tagStack.Push(tagName);

        // Öffnendes Tag rendern
        _writer.Write("<" + tagName);

        // Attribute hinzufügen
        foreach (KeyValuePair<string, string> attr in _attributes)
        {
            // Values are HTML-encoded so a quote or angle bracket cannot break out of the
            // attribute. Names are not encoded.
            _writer.Write($" {attr.Key}=\"{HtmlEncode(attr.Value)}\"");
        }

        _writer.Write(">");
        // Attributes are cleared here so they apply only to this one tag and never carry over to
        // the next.
        this._attributes.Clear();
    }

    /// <summary>
    /// Rendert das schließende HTML-Tag
    /// </summary>
    public void RenderEndTag()
    {
        // If more end tags are rendered than begin tags, the extra calls write nothing and do not
        // throw.
        if (this._tagStack.Count > 0)
        {
            string tagName = this._tagStack.Pop();
            this._writer.Write($"</{tagName}>");
        }
    }

    /// <summary>
    /// Schreibt escaped Text
    /// </summary>
    /// <param name="text">Der zu schreibende Text</param>
    public void WriteEncodedText(string? text)
    {
        // Null or empty text writes nothing at all.
        if (!string.IsNullOrEmpty(text))
        {
            this._writer.Write(HtmlEncode(text));
        }
    }

    /// <summary>
    /// Schreibt einen Zeilenumbruch
    /// </summary>
    public void WriteBreak()
    {
        this._writer.Write("<br>");
    }

    /// <summary>
    /// Konvertiert HtmlTextWriterTag-Enum zu String
    /// </summary>
    private static string GetTagName(HtmlTextWriterTag tag)
    {
        // Unlisted tags fall back to the lowercased enum name, e.g. Div becomes "div".
        return tag switch
        {
            HtmlTextWriterTag.Html => "html",
            HtmlTextWriterTag.Body => "body",
            HtmlTextWriterTag.H1 => "h1",
            HtmlTextWriterTag.Table => "table",
            HtmlTextWriterTag.Tr => "tr",
            HtmlTextWriterTag.Th => "th",
            HtmlTextWriterTag.Td => "td",
            _ => tag.ToString().ToLowerInvariant()
        };
    }

    /// <summary>
    /// Konvertiert HtmlTextWriterAttribute-Enum zu String
    /// </summary>
    private static string GetAttributeName(HtmlTextWriterAttribute attribute)
    {
        if (attribute == HtmlTextWriterAttribute.Border)
            return "border";
        // Unlisted attributes use the lowercased enum name, e.g. CellPadding becomes
        // "cellpadding".
        return attribute.ToString().ToLowerInvariant();
    }

    /// <summary>
    /// HTML-encodiert einen String
    /// </summary>
    private static string? HtmlEncode(string? text)
    {
        if (string.IsNullOrEmpty(text))
            return text;

        return WebUtility.HtmlEncode(text);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Repeated Dispose calls are no-ops after the first.
        if (!_disposed && disposing)
        {
            // This disposes the TextWriter passed to the constructor, so the caller must not use
            // it afterwards.
            _writer?.Dispose();
            _disposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
