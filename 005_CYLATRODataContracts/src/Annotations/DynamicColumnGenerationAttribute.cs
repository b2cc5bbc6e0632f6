using System;

namespace CYLATRO.Data.Contracts.Annotations;

/// <summary>
/// Konfiguriert das dynamische Generieren neuer Spalten im WeifenLuo GridControl anhand einer Collection.
/// Die Collection-Property darf einen Type mit den in GridColumnGeneratorAttributenthaltenen Properitie-Namen
/// und keine reguläre DB-Entität verwenden.
/// </summary>
public class DynamicColumnGenerationAttribute : Attribute
{
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="keyPropertyName">Name der Property in der Collection, die Key-Werte enthält.</param>
    /// <param name="valuePropertyName">Name der Property in der Collection, die Dispaly-Werte enthält.</param>
    /// <param name="widthPropertyName">Optionaler Name der Property in der Collection, die Spalten-Breiten in Pixel enthäl.t
    /// Ist dieser Wert 0, gilt die automatische Breite.</param>
    /// <param name="indexPropertyName">Optionaler Name der Property in der Collection, die Spalten-Indices enthält.</param>
    public DynamicColumnGenerationAttribute(string keyPropertyName, string valuePropertyName, string widthPropertyName = null, string indexPropertyName = null)
    {
        // Only the property names are stored. Nothing here checks that they exist or that the key
        // and value names are non-null. The width and index names stay null when they are left
        // out.
        this.KeyPropertyName = keyPropertyName;
        this.ValuePropertyName = valuePropertyName;
        this.WidthPropertyName = widthPropertyName;
        this.IndexPropertyName = indexPropertyName;
    }

    public string KeyPropertyName { get; }

    public string ValuePropertyName { get; }

    public string WidthPropertyName { get; }

    public string IndexPropertyName { get; }
}
