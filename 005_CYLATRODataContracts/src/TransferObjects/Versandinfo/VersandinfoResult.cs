/*
 * Immutable result of a Versandinfo query, built only through three factory methods that pair a
 * title and a message with a kind: None, Info or Error.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Versandinfo
{
	public class VersandinfoResult
	{
		/// <summary>
		/// None belongs to the result from CreateEmpty; Info and Error come from the other two
		/// factories.
		/// </summary>
		public enum VersandinfoResultTyp
		{
			None,
			Info,
			Error,
		}

		/// <summary>
		/// Private, so every instance comes from a factory and carries a kind that matches its
		/// content.
		/// </summary>
		private VersandinfoResult( string titel, string message, VersandinfoResultTyp resultTyp )
		{
			Titel = titel;
			Message = message;
			ResultTyp = resultTyp;
		}

		public VersandinfoResultTyp ResultTyp { get; }

		public string Titel { get; }

		public string Message { get; }

		public static VersandinfoResult CreateEmpty()
		{
			return new VersandinfoResult( string.Empty, string.Empty, VersandinfoResultTyp.None );
		}

		public static VersandinfoResult CreateInfo( string titel, string message )
		{
			return new VersandinfoResult( titel, message, VersandinfoResultTyp.Info );
		}

		public static VersandinfoResult CreateError( string errorTitel, string errorMessage )
		{
			return new VersandinfoResult( errorTitel, errorMessage, VersandinfoResultTyp.Error );
		}
	}
}
