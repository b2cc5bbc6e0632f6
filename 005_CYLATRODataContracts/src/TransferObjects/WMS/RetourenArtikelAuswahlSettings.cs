/*
 * Data contract holding one settings flag for the Retouren article selection; the flag is false
 * unless set.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS
{
	[DataContract( Name = "RetourenArtikelAuswahlSettings" )]
	public class RetourenArtikelAuswahlSettings
	{
		[DataMember( Name = "ShowOnlyOnlineVerfuegbareArtikel" )]
		public bool ShowOnlyOnlineVerfuegbareArtikel { get; set; }
	}
}
