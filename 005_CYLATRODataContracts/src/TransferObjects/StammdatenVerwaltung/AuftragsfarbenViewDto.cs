/*
 * Wraps an AuftragsfarbenDatabaseDto and forwards ColorKey and ColorName to it, so edits through
 * the view change the wrapped object itself.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
	public class AuftragsfarbenViewDto
	{
		private readonly AuftragsfarbenDatabaseDto _auftragsfarbenDatabaseDto;

		/// <summary>
		/// A null argument is accepted; reading or setting ColorKey or ColorName then throws
		/// NullReferenceException.
		/// </summary>
		public AuftragsfarbenViewDto(AuftragsfarbenDatabaseDto auftragsfarbenDatabaseDto)
		{
			_auftragsfarbenDatabaseDto = auftragsfarbenDatabaseDto;
		}

		public AuftragsfarbenDatabaseDto AuftragsfarbenDatabaseDto
		{
			get { return _auftragsfarbenDatabaseDto; }
		}

		public Keys.ColorKey ColorKey
		{
			get
			{
				return this.AuftragsfarbenDatabaseDto.ColorKey;
			}
			set
			{
				this.AuftragsfarbenDatabaseDto.ColorKey = value;
			}
		}

		public string ColorName
		{
			get
			{
				return this.AuftragsfarbenDatabaseDto.ColorName;
			}
			set
			{
				this.AuftragsfarbenDatabaseDto.ColorName = value;
			}
		}
	}
}
