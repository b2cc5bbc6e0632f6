/*
 * Tests the advanced-search filter column of the style library in three areas. The first is which
 * entity properties its internal decision helper treats as special boolean flags. The second is
 * which filter clauses a column offers for its type. The third is which text values a column
 * accepts. The decision helper is reached through reflection, while each column test builds an
 * ErweiterteSucheFilterColumn with only ColumnType set.
 */
using System.Reflection;
using CYLATRO.Wawi.Style.Behaviors.FilterControl;
using DevExpress.Data.Filtering.Helpers;

namespace CYLATRO.Wawi.Style.Tests
{
    public class FilterControlTests
    {
        [Theory]
        [InlineData(typeof(ArtikellisteEntity), nameof(ArtikellisteEntity.cIstAktiv), "(True, YesNo)")]
        [InlineData(typeof(ArtikellisteEntity), nameof(ArtikellisteEntity.nIstVarkombikind), "(True, OneZero)")]
        [InlineData(typeof(ArtikellisteEntity), nameof(ArtikellisteEntity.nVPE), "(True, OneZeroByte)")]
        [InlineData(typeof(ArtikellisteEntity), nameof(ArtikellisteEntity.cName), "(False, None)")]
        [InlineData(typeof(KundenlisteEntity), nameof(KundenlisteEntity.cIstAktiv), "(False, None)")]
        public void DecisionHelper_OfTheEntity_MarksOnlyItsConfiguredFlagColumns(Type entityType, string propertyName, string expected)
        {
            // The helpers are internal; reached by reflection, since Mono can't read the library's friend assemblies
            // (its assembly attributes include WPF's ThemeInfo).
            var factoryType = typeof(ErweiterteSucheFilterColumn).Assembly.GetType(typeof(ErweiterteSucheFilterColumn).Namespace + ".SpecialPropertyDecisionHelperFactory");
            // The factory is created through its non-public constructor. Its CreateForType returns
            // the helper for the entity type, and the non-public IsSpecialBooleanProperty is then
            // looked up on the helper's runtime type.
            var helper = factoryType.GetMethod("CreateForType").Invoke(Activator.CreateInstance(factoryType, true), [entityType]);
            var isSpecialBooleanProperty = helper.GetType().GetMethod("IsSpecialBooleanProperty", BindingFlags.Instance | BindingFlags.NonPublic);

            var decision = isSpecialBooleanProperty.Invoke(helper, [entityType.GetProperty(propertyName)]);

            // The result is compared through ToString, which prints the flag and its kind as a
            // tuple, such as "(True, YesNo)". The same property name, cIstAktiv, yields "(False,
            // None)" on KundenlisteEntity, so the decision depends on the entity type as well.
            Assert.Equal(expected, decision.ToString());
        }

        [Theory]
        [InlineData(typeof(bool), ClauseType.Equals, true)]
        [InlineData(typeof(bool), ClauseType.Greater, false)]
        [InlineData(typeof(int), ClauseType.Between, true)]
        [InlineData(typeof(int), ClauseType.IsNull, false)]
        [InlineData(typeof(int?), ClauseType.IsNull, true)]
        [InlineData(typeof(string), ClauseType.Contains, true)]
        [InlineData(typeof(DateTime), ClauseType.Between, true)]
        [InlineData(typeof(DateTime), ClauseType.IsNull, false)]
        [InlineData(typeof(DateTime?), ClauseType.IsNotNull, true)]
        public void Column_OffersOnlyTheClausesOfItsType(Type columnType, ClauseType clause, bool expected)
        {
            var column = new ErweiterteSucheFilterColumn { ColumnType = columnType };

            // Nullable types such as int? and DateTime? offer IsNull and IsNotNull, which their
            // non-nullable forms refuse.
            Assert.Equal(expected, column.IsValidClause(clause));
        }

        /// <summary>
        /// Refused values: "1" for bool, "300" for byte? because it exceeds 255, and "ab" for char
        /// because it is two characters. The German day name "Montag" is accepted for DayOfWeek.
        /// </summary>
        [Theory]
        [InlineData(typeof(bool), "1", false)]
        [InlineData(typeof(int), "12", true)]
        [InlineData(typeof(byte?), "300", false)]
        [InlineData(typeof(char), "ab", false)]
        [InlineData(typeof(string), "beliebig", true)]
        [InlineData(typeof(DateTime), "2024-12-31", true)]
        [InlineData(typeof(DayOfWeek), "Montag", true)]
        public void Column_AcceptsOnlyValuesOfItsType(Type columnType, string value, bool expected)
        {
            var column = new ErweiterteSucheFilterColumn { ColumnType = columnType };

            Assert.Equal(expected, column.IsValueAcceptable(value));
        }

        [Fact]
        public void Column_OfAnUnsupportedType_RefusesTheValue()
        {
            var column = new ErweiterteSucheFilterColumn { ColumnType = typeof(Guid) };

            // Guid has no value check, so the column throws NotImplementedException.
            Assert.Throws<NotImplementedException>(() => column.IsValueAcceptable("x"));
        }

        /// <summary>
        /// Only the property names and types matter, since the helper is built for the entity type
        /// and asked about one property of it.
        /// </summary>
        public sealed class ArtikellisteEntity
        {
            public string cIstAktiv { get; set; }

            public int nIstVarkombikind { get; set; }

            public byte nVPE { get; set; }

            public string cName { get; set; }
        }

        public sealed class KundenlisteEntity
        {
            public string cIstAktiv { get; set; }
        }
    }
}
