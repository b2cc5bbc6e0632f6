/*
 * Data contract for a Zahlungsart record with a key, a label, two flags and two Skonto values, and
 * DeepClone returns a copy built by the copy constructor.
 */
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "ZahlungsartDto")]
    public class ZahlungsartDto : IDeepCloneable<ZahlungsartDto>
    {
        /// <summary>
        /// Defaults to true, so a new instance counts as active until set otherwise. In the copy
        /// constructor this default is then overwritten with the source's value.
        /// </summary>
        [DataMember(Name = "IstAktiv")]
        public bool IstAktiv { get; set; } = true;

        public ZahlungsartDto()
        {
        }

        /// <summary>
        /// Copies all six properties, including IstAktiv, so a clone of an inactive entry stays
        /// inactive rather than falling back to true.
        /// </summary>
        public ZahlungsartDto(ZahlungsartDto zahlungsartDto)
        {
            Key = zahlungsartDto.Key;
            Bezeichnung = zahlungsartDto.Bezeichnung;
            IstLastschrift = zahlungsartDto.IstLastschrift;
            SkontoProzent = zahlungsartDto.SkontoProzent;
            SkontoTage = zahlungsartDto.SkontoTage;
            IstAktiv = zahlungsartDto.IstAktiv;
        }

        [DataMember(Name = "Key")]
        public ZahlungsartKey Key { get; set; }

        [DataMember(Name = "Bezeichnung")]
        public string Bezeichnung { get; set; } = null!;

        [DataMember(Name = "IstLastschrift")]
        public bool IstLastschrift { get; set; }

        [DataMember(Name = "SkontoProzent")]
        public decimal SkontoProzent { get; set; }

        [DataMember(Name = "SkontoTage")]
        public int SkontoTage { get; set; }

        public ZahlungsartDto DeepClone()
        {
            return new ZahlungsartDto(this);
        }
    }
}
