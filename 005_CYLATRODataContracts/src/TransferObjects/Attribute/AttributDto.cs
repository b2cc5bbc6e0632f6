using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;

/// <summary>
/// A custom attribute. The language, shop and value lists are optional and may be null, not just
/// empty, so readers must check for null. AttributWertliste is only meaningful when FeldTyp is
/// Liste. Attributes with IsFunctional set are used for field formatting and cannot be assigned to
/// an article. IsReadonly marks attributes that cannot be changed in the Wawi.
/// </summary>
[DataContract(Name = "AttributDto")]
public class AttributDto
{
  /// <summary>
  /// Der Schlüssel des Attributs.
  /// </summary>
  [DataMember(Name = "AttributKey")]
  public AttributKey AttributKey { get; set; }

  /// <summary>
  /// Die Auswahl der Sprachen, in der dieses Attribut angelegt wurde.
  /// </summary>
  [DataMember(Name = "AttributSprachen", IsRequired = false)]
  public List<AttributSpracheDto>? AttributSprachen { get; set; }

  /// <summary>
  /// Die Auswahl der Shops, zu denen dieses Attribut gehört.
  /// </summary>
  [DataMember(Name = "AttributShops", IsRequired = false)]
  public List<AttributShopDto>? AttributShops { get; set; }

  /// <summary>
  /// Die Liste der möglichen Werte, welche bei einem Feld vom Typ Liste eingetragen werden können.
  /// </summary>
  [DataMember(Name = "AttributWertliste", IsRequired = false)]
  public List<AttributWertListeItemDto>? AttributWertliste { get; set; }

  /// <summary>
  /// Der Datentyp, welcher den zu hinterlegenden Attributwert repräsentiert.
  /// </summary>
  [DataMember(Name = "FeldTyp")]
  public FeldTyp FeldTyp { get; set; }

  /// <summary>
  /// Die Beschreibung des Attributs.
  /// </summary>
  [DataMember(Name = "Beschreibung", IsRequired = false)]
  public string? Beschreibung { get; set; }

  /// <summary>
  /// Die Sortierung des Attributs.
  /// </summary>
  [DataMember(Name = "Sortierung")]
  public int Sortierung { get; set; }

  /// <summary>
  /// Gibt an, ob das Attribut ein von der CYLATRO ausgeliefertes Standard-Attribut ist.
  /// </summary>
  [DataMember(Name = "IsCylatroDefaultAttribut")]
  public bool IsCylatroDefaultAttribut { get; set; }

  /// <summary>
  /// Der Bereich, zu dem das Attribut zugeordnet ist.
  /// </summary>
  [DataMember(Name = "Bereich")]
  public AttributBereich Bereich { get; set; }
  
  /// <summary>
  /// Die Gruppe, der das Attribut zugeordnet ist.
  /// </summary>
  [DataMember(Name = "Gruppe", IsRequired = false)]
  public string? Gruppe { get; set; }
  
  /// <summary>
  /// True, wenn das Attribut nicht in der Wawi geändert werden kann.
  /// </summary>
  [DataMember(Name = "IsReadonly")]
  public bool IsReadonly { get; set; }

  /// <summary>
  /// Gibt an ob das Attribut zur Formatierung von Feldern verwendet wird.
  /// Diese Attribute sind nicht auf den Artikel zuordenbar.
  /// </summary>
  [DataMember(Name = "IsFunctional")]
  public bool IsFunctional { get; set; }
}
