/*
 * Transfers one stored image as a data contract. It holds the full image bytes with their size and
 * pixel dimensions, and a separate preview image with its own size and dimensions. It also holds a
 * source string, a hash, and creation and change timestamps.
 */
using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract]
public class BildDto
{
    [DataMember]
    public BildKeyContract BildKey { get; set; }

    [DataMember]
    public string Quelle { get; set; }

    [DataMember]
    public byte[] Bild { get; set; }

    /// <summary>
    /// Plain value set alongside Bild; nothing here derives it from the array's length.
    /// </summary>
    [DataMember]
    public int Dateigroesse { get; set; }

    [DataMember]
    public int Breite { get; set; }

    [DataMember]
    public int Hoehe { get; set; }

    [DataMember]
    public string Hash { get; set; }

    [DataMember]
    public byte[] Vorschaubild { get; set; }

    [DataMember]
    public int VorschauDateigroesse { get; set; }

    [DataMember]
    public int VorschauBreite { get; set; }

    [DataMember]
    public int VorschauHoehe { get; set; }

    [DataMember]
    public DateTime Erstellt { get; set; }

    [DataMember]
    public DateTime Aenderung { get; set; }
}
