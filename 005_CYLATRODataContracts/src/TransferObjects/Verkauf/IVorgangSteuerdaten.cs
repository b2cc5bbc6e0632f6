using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Schnittstellenbeschreibung für das Verkaufsobjekt für Steuerwerte.
/// </summary>
public interface IVorgangSteuerdaten : IVorgangAdressen,
    IVorgangRechnungsAdressen, IVorgangLieferAdressen, IGetSteuerermittlungParameter
{
    /// <summary>
    /// Gibt an, ob es sich um einen neuen Vorgang handelt.
    /// </summary>
    bool IsNew { get; }

    /// <summary>
    /// Gets the firma key.
    /// </summary>
    /// <value>
    /// The firma key.
    /// </value>
    FirmaKey FirmaKey { get; }

    /// <summary>
    /// Gets the versandart key.
    /// </summary>
    /// <value>
    /// The versandart key.
    /// </value>
    VersandartKey VersandartKey { get; }

    /// <summary>
    /// Gets or sets the steuereinstellung.
    /// </summary>
    /// <value>
    /// The steuereinstellung.
    /// </value>
    Steuertyp Steuereinstellung { get; set; }

    /// <summary>
    /// Gets or sets the steuersonderbehandlung.
    /// </summary>
    /// <value>
    /// The steuersonderbehandlung.
    /// </value>
    Steuersonderbehandlung Steuersonderbehandlung { get; set; }

    /// <summary>
    /// Gets the versandland iso.
    /// </summary>
    /// <value>
    /// The versandland iso.
    /// </value>
    string VersandlandIso { get; }

    /// <summary>
    /// Gets the vorgangstyp.
    /// </summary>
    /// <value>
    /// The vorgangstyp.
    /// </value>
    Vorgangstyp Vorgangstyp { get; }

    /// <summary>
    /// Gets the kunde UST id.
    /// </summary>
    /// <value>
    /// The kunde UST id.
    /// </value>
    string KundeUstId { get; }

    /// <summary>
    /// Gibt eine Liste der Positionssteuerdaten zurück.
    /// </summary>
    /// <returns>Die Liste der Positionssteuerdaten</returns>
    IList<IVorgangPositionSteuerdaten> GetPositionSteuerdaten();
}
