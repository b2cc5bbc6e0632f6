/*
 * Event payload carrying the key of the Benutzer whose data changed; the key is set once in the
 * constructor and read-only to other code.
 */
using System;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts
{
	public class BenutzerChangedEventArgs : EventArgs
	{
		public BenutzerChangedEventArgs( BenutzerKey benutzerKey )
		{
			this.BenutzerKey = benutzerKey;
		}

		public BenutzerKey BenutzerKey { get; private set; }
	}
}
