/*
 * Identifies a source by platform, shop and eBay user key, plus a DisplayName shown under the
 * label Plattform. Equality and hashing use only the three keys, so two instances that differ only
 * in DisplayName compare equal and hash alike. That lets them collapse to one entry in sets or
 * dictionaries. The keys are hidden from property grids by Browsable(false).
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
    public sealed class PictureAdoptionSourceDto : IEquatable<PictureAdoptionSourceDto>
    {
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            return obj is PictureAdoptionSourceDto dto && Equals(dto);
        }


        /// <summary>
        /// Multiplies the running hash by 397 before XOR-ing in the next key, so the position of
        /// each key matters, and a null key contributes 0. For example, with only ShopKey set to
        /// hash h, the result is ((0*397)^h)*397^0 = h*397.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = (PlattformKey != null ? PlattformKey.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (ShopKey != null ? ShopKey.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (EbayUserKey != null ? EbayUserKey.GetHashCode() : 0);
            return hashCode;
        }

        [Browsable(false)]
        public PlattformKey PlattformKey { get; set; }

        [Display(Name = "Plattform")]
        public string DisplayName { get; set; }

        [Browsable(false)]
        public ShopKey ShopKey { get; set; }

        [Browsable(false)]
        public EbayUserKey EbayUserKey { get; set; }

        /// <summary>
        /// A null argument gives false. The static object.Equals calls treat two null keys as
        /// equal, so two instances with no keys set are equal.
        /// </summary>
        public bool Equals(PictureAdoptionSourceDto other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(PlattformKey, other.PlattformKey) && Equals(ShopKey, other.ShopKey) &&
                   Equals(EbayUserKey, other.EbayUserKey);
        }
    }
}
