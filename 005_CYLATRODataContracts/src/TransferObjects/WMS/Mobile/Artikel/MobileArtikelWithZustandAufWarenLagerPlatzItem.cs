/*
 * Adds current quantity, best-before date, batch number, an article condition, return position and
 * number, and two comments to the stock-info article. It has no override, so the inherited copy
 * method leaves all of these unchanged.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelWithZustandAufWarenLagerPlatzItem : MobileArtikelWithLagerbestandInfoDto
    {
        [DataMember] public double MengeAktuell { get; set; }

        [DataMember] public DateTime Mhd { get; set; }

        [DataMember] public string ChargeNummer { get; set; }

        [DataMember] public MobileZustandDto ArtikelZustand { get; set; }

        [DataMember] public int RetourePosition { get; set; }

        [DataMember] public string RetoureNummer { get; set; }

        [DataMember] public string GrundKommentar { get; set; }

        [DataMember] public string ZustandKommentar { get; set; }
    }
}
