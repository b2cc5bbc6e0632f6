/*
 * Summarises one article sold to a customer: identifying keys hidden from property grids, article
 * number, name and EAN, plus purchase figures and the last purchase time.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundeVerkaufterArtikelDto
{
    [DataMember]
    [Browsable(false)]
    public KundeKey KundeKey { get; set; }

    [DataMember]
    [Browsable(false)]
    public ArtikelKey ArtikelKey { get; set; }

    [DataMember]
    public string ArtNr { get; set; }

    [DataMember]
    public string ArtikelName { get; set; }

    /// <summary>
    /// MengeKaeufe is a decimal, so fractional quantities fit, whereas AnzahlKaeufe below is a
    /// whole count.
    /// </summary>
    [DataMember]
    public decimal MengeKaeufe { get; set; }

    [DataMember]
    public int AnzahlKaeufe { get; set; }

    [DataMember]
    public decimal GesamtWert { get; set; }

    [DataMember]
    public decimal VKNetto { get; set; }

    [DataMember]
    public decimal VerkaufspreisBrutto { get; set; }

    [DataMember]
    public decimal AvgVkPreis { get; set; }

    [DataMember]
    public DateTime? LetzterKauf { get; set; }

    [DataMember]
    public string EAN { get; set; }
}
