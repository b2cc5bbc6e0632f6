/*
 * Checks the data layer against the SQL Server stub. The constructor resets the stub and installs
 * a connection manager over it. Each test then scripts answers by a fragment of command text and
 * calls the data layer through DB.ConnectionFactory() or the manager. It checks both the objects
 * mapped from the rows and the commands the stub recorded. Two nested classes serve as row types:
 * one is mapped by attributes to a schema-qualified table with a key column, the other derives
 * from cylatroObject.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using CYLATRO.Database;
using CYLATRO.Stubs.SqlServer;
using cylatroDatabase;

namespace CYLATRO.Wawi.Tests
{
    /// <summary>
    /// The "SqlServerStub" collection is defined with parallelization disabled, so these tests
    /// never overlap other classes that reset the same process-wide stub.
    /// </summary>
    [Collection("SqlServerStub")]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // The tests rely on Commands holding only this test's commands, through Single() and
            // index positions.
            SqlServerStub.Reset();
            // The data-layer calls below send their commands to the stub through this manager.
            DbConnectionManager.Current = new DbConnectionManager(SqlServerStubFactory.Instance, "Data Source=localhost");
        }

        /// <summary>
        /// Create, Update, Delete and FindAll build their SQL from these attributes, as
        /// [Statistik].[tVorlage]. Id is the key column kVorlage, and Name maps to cName.
        /// </summary>
        [Table("tVorlage", Schema = "Statistik")]
        public class Vorlage
        {
            [Key]
            [Column("kVorlage")]
            public int Id { get; set; }

            [Column("cName")]
            public string Name { get; set; }

            /// <summary>
            /// With no Column attribute, the property name is the column name, as the generated
            /// "[fWert]" shows.
            /// </summary>
            public decimal? fWert { get; set; }

            public DayOfWeek nTag { get; set; }

            /// <summary>
            /// This get-only property appears in neither the INSERT nor the UPDATE column list.
            /// </summary>
            public string DisplayValue => Name;
        }

        /// <summary>
        /// As a cylatroObject, it gets FilledFromDB set and keeps columns that have no property,
        /// which can be read later by name.
        /// </summary>
        public class Zeile : cylatroObject
        {
            public int kZeile { get; set; }
        }

        [Fact]
        public void Query_SendsTheParametersAndMapsTheRowsByColumn()
        {
            // The stub answers any command whose text contains the fragment. The second row's
            // nulls become DBNull in the table.
            SqlServerStub.ForText("FROM [tVorlage]").Returns(StubRows.Table(
                new[] { ("kVorlage", (object)3), ("cName", "Umsatz"), ("fWert", 1.5m), ("nTag", (byte)2) },
                new[] { ("kVorlage", (object)4), ("cName", null), ("fWert", null), ("nTag", (byte)0) }));

            // The provider parameter is passed as oParameter. The stub records its value 7 under
            // "@BenutzerId".
            var rows = DB.ConnectionFactory().Query<Vorlage>("SELECT * FROM [tVorlage] WHERE kBenutzer = @BenutzerId",
                new cylatroDBParameter("@BenutzerId", 7, SqlDbType.Int).oParameter).ToList();

            Assert.Equal(new[] { 3, 4 }, rows.Select(row => row.Id));
            Assert.Equal("Umsatz", rows[0].Name);
            Assert.Equal(1.5m, rows[0].fWert);
            // The byte 2 maps to the enum member with value 2, Tuesday.
            Assert.Equal(DayOfWeek.Tuesday, rows[0].nTag);
            // DBNull comes back as null for both the string and the decimal? property.
            Assert.Null(rows[1].Name);
            Assert.Null(rows[1].fWert);
            var command = SqlServerStub.Commands.Single();
            Assert.Equal(CommandType.Text, command.Type);
            Assert.Equal(7, command["@BenutzerId"]);
        }

        [Fact]
        public void Create_InsertsIntoTheTableOfTheClassAndWritesTheGeneratedKeyBack()
        {
            // The scalar answer of the insert becomes the generated key written back into Id.
            SqlServerStub.ForText("INSERT INTO [Statistik].[tVorlage]").ReturnsScalar(42);
            var vorlage = new Vorlage { Name = "Neu", fWert = 2m, nTag = DayOfWeek.Friday };

            DB.ConnectionFactory().Create(new[] { vorlage });

            Assert.Equal(42, vorlage.Id);
            var command = SqlServerStub.Commands.Single();
            // Only the start of the text is fixed. The key column is left out of both the column
            // list and the parameters, and the columns follow property order.
            Assert.StartsWith("INSERT INTO [Statistik].[tVorlage] ([cName], [fWert], [nTag]) VALUES (@cName, @fWert, @nTag)", command.Text);
            Assert.DoesNotContain(command.Parameters, p => p.Key == "@kVorlage");
            Assert.Equal("Neu", command["@cName"]);
        }

        [Fact]
        public void Create_MarksARowAsStoredSoThatSavingItAgainUpdatesIt()
        {
            var zeile = new Zeile();

            // No answer is scripted for this insert. The test only checks that Create sets
            // FilledFromDB.
            DB.ConnectionFactory().Create(new[] { zeile });

            Assert.True(zeile.FilledFromDB);
        }

        [Fact]
        public void UpdateAndDelete_AddressTheRowByItsKeyColumn()
        {
            // fWert stays null, so the update must send it as DBNull.Value.
            var vorlage = new Vorlage { Id = 5, Name = "Alt" };

            DB.ConnectionFactory().Update(new[] { vorlage });
            DB.ConnectionFactory().Delete(new[] { vorlage });
            // No answer is scripted for the select, so FindAll returns an empty result.
            var findAll = DB.ConnectionFactory().FindAll<Vorlage>();

            // The recorded commands are in send order: the update, then the delete, then the
            // select.
            var commands = SqlServerStub.Commands;
            Assert.Equal("UPDATE [Statistik].[tVorlage] SET [cName] = @cName, [fWert] = @fWert, [nTag] = @nTag WHERE [kVorlage] = @kVorlage", commands[0].Text);
            Assert.Equal(5, commands[0]["@kVorlage"]);
            Assert.Equal(DBNull.Value, commands[0]["@fWert"]);
            Assert.Equal("DELETE FROM [Statistik].[tVorlage] WHERE [kVorlage] = @kVorlage", commands[1].Text);
            Assert.Equal(5, commands[1]["@kVorlage"]);
            Assert.Empty(findAll);
            Assert.Equal("SELECT * FROM [Statistik].[tVorlage]", commands[2].Text);
        }

        [Fact]
        public void Query_KeepsEveryColumnOfACylatroObjectAndRefusesUnknownColumnsWhenAsked()
        {
            // The "SELECT" fragment matches both queries below. Of these columns, only kZeile has
            // a property on Zeile.
            SqlServerStub.ForText("SELECT").Returns(StubRows.Table(new[] { ("kZeile", (object)1), ("fSumme", 12.5m), ("cName", "X") }));
            var connection = DbConnectionManager.Current.GetDbConnection();

            // MissingPropertiesAction.Exception does not throw for Zeile: fSumme and cName are
            // kept as values instead.
            var zeile = connection.Query<Zeile>("SELECT 1", MissingPropertiesAction.Exception, MultipleResultSetsOption.Ignore).Single();

            Assert.Equal(1, zeile.kZeile);
            Assert.True(zeile.FilledFromDB);
            Assert.Equal(12.5m, zeile.GetDecimalOrDefault("fSumme", 0m));
            // A column the row never had yields the given default.
            Assert.Equal(-1m, zeile.GetDecimalOrDefault("fFehlt", -1m));
            Assert.Equal("X", zeile.GetValue("cName", typeof(string)));
            // Vorlage has no property for kZeile or fSumme, so the same option throws. ToList
            // forces the enumeration.
            Assert.Throws<InvalidOperationException>(() =>
                connection.Query<Vorlage>("SELECT 1", MissingPropertiesAction.Exception, MultipleResultSetsOption.Ignore).ToList());
            // The connection ends closed, even after the exception.
            Assert.Equal(ConnectionState.Closed, connection.State);
        }

        [Fact]
        public void DatabaseConnection_SendsNamedValuesAndReadsScalars()
        {
            // Both ExecuteScalar and DB.getScalar below send text containing this fragment, so
            // both get "P-1".
            SqlServerStub.ForText("FROM dbo.tOptions").ReturnsScalar("P-1");

            using var connection = DbConnectionManager.Current.GetDatabaseConnection();
            // DbValue names carry no "@"; the stub records the parameter as "@key".
            var id = connection.ExecuteScalar<string>("SELECT cValue FROM dbo.tOptions WHERE cKey = @key", new[] { DbValue.Create("key", "Pairing.Id") });
            // No answer is scripted for tLand, so the query yields no rows.
            var leer = connection.Query<Vorlage>("SELECT * FROM dbo.tLand WHERE cISO IN (@m0)", new[] { DbValue.Create("m0", "DE") });

            Assert.Equal("P-1", id);
            Assert.Empty(leer);
            Assert.Equal("Pairing.Id", SqlServerStub.Commands[0]["@key"]);
            Assert.Equal("DE", SqlServerStub.Commands[1]["@m0"]);
            Assert.Equal("P-1", DB.getScalar("SELECT cValue FROM dbo.tOptions"));
        }
    }
}
