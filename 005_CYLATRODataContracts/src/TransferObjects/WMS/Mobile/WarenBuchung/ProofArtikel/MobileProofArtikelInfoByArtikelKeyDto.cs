/*
 * Data-transfer classes carry the article facts that mobile warehouse booking checks exchange,
 * such as the key, the number, the batch, best-before and serial-number flags, the factor and the
 * net purchase price. The virtual AssignValuesFromObject copies these values from another
 * instance. Each override calls the inherited copy first and then copies its own extra properties
 * only when the source has the same subtype. Otherwise the extra properties keep whatever they
 * held before.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung.ProofArtikel
{
	public class MobileProofArtikelInfoByArtikelKeyDto
	{
		public ArtikelKey ArtikelKey { get; set; }

		public string ArtikelNummer { get; set; }

		public bool IsChargenArtikel { get; set; }

		public bool IsMhdArtikel { get; set; }

		public bool IsSeriennummerArtikel { get; set; }

		public bool IsArtikelTeilbar { get; set; }

		public double Faktor { get; set; }

		public double EkNetto { get; set; }

		public bool IsSeriennummerVerfolgung { get; set; }

		/// <summary>
		/// Overwrites all nine base properties with the source's values, in any order since none
		/// depends on another. A null argument throws NullReferenceException at the first property
		/// read, before anything is assigned.
		/// </summary>
		public virtual void AssignValuesFromObject(MobileProofArtikelInfoByArtikelKeyDto mobileProofArtikelInfoByArtikelKeyDto)
		{
			ArtikelKey = mobileProofArtikelInfoByArtikelKeyDto.ArtikelKey;
			IsChargenArtikel = mobileProofArtikelInfoByArtikelKeyDto.IsChargenArtikel;
			IsMhdArtikel = mobileProofArtikelInfoByArtikelKeyDto.IsMhdArtikel;
			IsSeriennummerArtikel = mobileProofArtikelInfoByArtikelKeyDto.IsSeriennummerArtikel;
			IsSeriennummerVerfolgung = mobileProofArtikelInfoByArtikelKeyDto.IsSeriennummerVerfolgung;
			IsArtikelTeilbar = mobileProofArtikelInfoByArtikelKeyDto.IsArtikelTeilbar;
			Faktor = mobileProofArtikelInfoByArtikelKeyDto.Faktor;
			EkNetto = mobileProofArtikelInfoByArtikelKeyDto.EkNetto;
			ArtikelNummer = mobileProofArtikelInfoByArtikelKeyDto.ArtikelNummer;
		}
	}

	public class MobileProofPickArtikelInBoxInfoDto : MobileProofPickArtikelInfoDto
	{
		public BoxPlatzKey BoxPlatzKey { get; set; }

		public override void AssignValuesFromObject(MobileProofArtikelInfoByArtikelKeyDto mobileProofArtikelInfoByArtikelKeyDto)
		{
			// Runs first, so the shared article properties are always overwritten, even when the
			// cast below fails.
			base.AssignValuesFromObject(mobileProofArtikelInfoByArtikelKeyDto);
			// The as-cast yields null for any source that is not this subtype, for example a plain
			// MobileProofArtikelInfoByArtikelKeyDto. In that case BoxPlatzKey stays unchanged
			// instead of being cleared.
			var mobileProofPickArtikelInBoxInfoDto = mobileProofArtikelInfoByArtikelKeyDto as MobileProofPickArtikelInBoxInfoDto;
			if (mobileProofPickArtikelInBoxInfoDto != null)
			{
				BoxPlatzKey = mobileProofPickArtikelInBoxInfoDto.BoxPlatzKey;
			}
		}
	}

	public class MobileProofMinusbuchungArtikelInfoDto : MobileProofArtikelInfoByArtikelKeyDto
	{
		public bool IsChargeRequired { get; set; }

		public bool IsMhdRequired { get; set; }

		public double MengeOnLagerplatzVerfuegbar { get; set; }

		public override void AssignValuesFromObject(MobileProofArtikelInfoByArtikelKeyDto mobileProofArtikelInfoByArtikelKeyDto)
		{
			base.AssignValuesFromObject(mobileProofArtikelInfoByArtikelKeyDto);
			// The same pattern as above: a source of another type updates only the base
			// properties, and the two required flags and the available quantity keep their
			// previous values.
			var mobileProofMinusbuchungArtikelInfoDto = mobileProofArtikelInfoByArtikelKeyDto as MobileProofMinusbuchungArtikelInfoDto;
			if (mobileProofMinusbuchungArtikelInfoDto != null)
			{
				IsChargeRequired = mobileProofMinusbuchungArtikelInfoDto.IsChargeRequired;
				IsMhdRequired = mobileProofMinusbuchungArtikelInfoDto.IsMhdRequired;
				MengeOnLagerplatzVerfuegbar = mobileProofMinusbuchungArtikelInfoDto.MengeOnLagerplatzVerfuegbar;
			}
		}
	}

	public class MobileProofEinlagerungArtikelInfoDto : MobileProofArtikelInfoByArtikelKeyDto
	{
		public double FehlMenge { get; set; }

		public LieferantenBestellungPosKey LieferantenBestellungPosKey { get; set; }

		public LieferantenBestellungKey LieferantenBestellungKey { get; set; }

		public double BestellEk { get; set; }

		public double LieferantenEk { get; set; }

		public double UmrechnungsFaktor { get; set; }
	}
}
