using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  /// <summary>
  /// Result of a posting: the item, the bin it ended up on, and that bin's current quantity.
  /// </summary>
  public class MobileWarenBuchungSuccessfullDto
  {
    /// <summary>
    /// ArtikelKey des Artikels.
    /// </summary>
    [DataMember]
    public Keys.ArtikelKey ArtikelKey { get; set; }

    [DataMember]
    public string ArtikelNummer { get; set; }

    /// <summary>
    /// Warenlagerplatz Key
    /// </summary>
    [DataMember]
    public Keys.WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

    /// <summary>
    /// Warenlagerplatz Name
    /// </summary>
    [DataMember]
    public string WarenLagerPlatzName { get; set; }

    /// <summary>
    /// Warenlagerplatzmenge
    /// </summary>
    [DataMember]
    public double MengeAktuell { get; set; }

    /// <summary>
    /// Gibt an ob die Position noch weitere Mengen hat, die auf anderen Plätzen/Positionen liegen.
    /// </summary>
    public bool IsTeilbar { get; set; }
  }
}
