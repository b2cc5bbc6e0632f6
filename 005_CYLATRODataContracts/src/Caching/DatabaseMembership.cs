using System;

namespace CYLATRO.Data.Contracts.Caching
{
	/// <summary>
	/// Equality compares the membership type and the database name, with the name compared
	/// case-insensitively.
	/// </summary>
	public class DatabaseMembership : IEquatable<DatabaseMembership>
	{
		public DatabaseMembership(DatabaseMembershipType membershipType, string databaseName)
		{
			MembershipType = membershipType;
			DatabaseName = databaseName;
		}

		public DatabaseMembershipType MembershipType { get; private set; }
		public string DatabaseName { get; private set; }

		/// <summary>
		/// Throws NullReferenceException when other or DatabaseName is null. Object.Equals is not
		/// overridden; GetHashCode follows this comparison, so generic hash-based collections use it.
		/// </summary>
		public bool Equals(DatabaseMembership other)
		{
			return MembershipType.Equals(other.MembershipType) &&
				   DatabaseName.Equals(other.DatabaseName, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return MembershipType.GetHashCode() ^ (DatabaseName != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(DatabaseName) : 0);
		}
	}
}
