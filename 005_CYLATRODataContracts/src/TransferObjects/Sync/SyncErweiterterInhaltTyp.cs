namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

using System.ComponentModel;

/// <summary>
/// Der Typ des erweiterten Infofensters
/// </summary>
public enum SyncErweiterterInhaltTyp
{
    /// <summary>
    /// Es gibt nichts Erweitertes anzuzeigen
    /// </summary>
    [Description("")]
    Nichts = 0,

    /// <summary>
    /// Text
    /// </summary>
    [Description("Text")]
    Text = 1,

    /// <summary>
    /// JSON
    /// </summary>
    [Description("JSON")]
    Json = 2,

    /// <summary>
    /// XML
    /// </summary>
    [Description("XML")]
    Xml = 3,

    /// <summary>
    /// SQL
    /// </summary>
    [Description("SQL")]
    Sql = 4,

    /// <summary>
    /// Fehlerlog
    /// </summary>
    [Description("Errorlog")]
    Errorlog = 5,
}
