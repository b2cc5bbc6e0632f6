/*
 * Transfer object for a Vorgangsstatus with flags for the document kinds it applies to, plus a
 * factory for free-text statuses tied to one Auftragstyp.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.Vorgangsstatus
{
	/// <summary>
	/// Sales Transaction process
	/// </summary>
	public class VorgangsstatusDto
	{
		public static VorgangsstatusDto CreateFreitextVorgangsstatus( string name, Auftragstyp auftragstyp )
		{
			// At most one of Abonnement, Auftrag and Angebot becomes true, matching auftragstyp.
			// Rechnung stays false, and any other type leaves all flags false. The key is a fresh
			// VorgangsstatusKey.
			return new VorgangsstatusDto
			{
				Name = name,
				VorgangsstatusKey = new VorgangsstatusKey(),
				Abonnement = auftragstyp == Auftragstyp.Abonnement,
				Auftrag = auftragstyp == Auftragstyp.Auftrag,
				Angebot = auftragstyp == Auftragstyp.Angebot,
			};
		}

		public VorgangsstatusKey VorgangsstatusKey { get; set; }
		public String Name { get; set; }
		public Boolean Angebot { get; set; }
		public Boolean Auftrag { get; set; }
		public Boolean Rechnung { get; set; }
		public Boolean Abonnement { get; set; }
	}
}
