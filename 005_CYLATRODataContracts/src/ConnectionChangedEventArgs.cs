/*
 * Immutable event payload that carries a connection string together with its initial catalog and
 * data source, each kept in a readonly field and exposed through a getter.
 */
using System;

namespace CYLATRO.Data.Contracts
{
	public class ConnectionChangedEventArgs: EventArgs
	{
		private readonly string _connectionString;
		private readonly string _initialCatalog;
		private readonly string _dataSource;
		/// <summary>
		/// The three values are stored as given, with no null checks and no parsing of the
		/// connection string against the other two arguments.
		/// </summary>
		public ConnectionChangedEventArgs( string connectionString, string initialCatalog, string datasource )
		{
			_connectionString = connectionString;
			_initialCatalog = initialCatalog;
			_dataSource = datasource;
		}

		public string ConnectionString
		{
			get { return _connectionString; }
		}

		public string InitialCatalog
		{
			get { return _initialCatalog; }
		}
		
		public string DataSource
		{
			get { return _dataSource; }
		}
	}
}
