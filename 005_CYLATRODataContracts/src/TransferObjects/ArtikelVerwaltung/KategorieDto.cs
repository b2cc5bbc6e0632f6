/*
 * Category node carrying its key, parent key, sort order, name and active flag. The setters are
 * internal, so code outside this assembly fills values only through the public constructors.
 * DeepClone and the copy constructor produce a new instance with the same values.
 */
using CYLATRO.Data.Contracts.Keys;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [DataContract(Name = "KategorieDto")]
    [SuppressMessage(
        "Microsoft.Usage",
        "CA1801:ReviewUnusedParameters",
        Justification = "Many parameters needed for start configuration of Artikelvariation.")]
    [SuppressMessage(
        "Microsoft.Usage",
        "CA2208: InitializeParameterCorrectly",
        Justification = "Should not be used except for this very;- a very specific need.")]
    [SuppressMessage(
        "Microsoft.Naming",
        "CA1707:IdentifiersShouldNotContainUnderscores",
        Justification = "C# doesn't have nested namespaces, so a underscore is used for loose isolation.")]
    public class KategorieDto : IDeepCloneable<KategorieDto>
    {
        /// <summary>
        /// Internal parameterless constructor. It defaults to a new key, the root category as
        /// parent, sort 0, an empty name and inactive. GetWawiWurzelDto uses it through an object
        /// initializer and then overwrites key, parent, name and sort order.
        /// </summary>
        internal KategorieDto()
            : this(
            new KategorieKey(),
            KategorieKeyConstants.WawiWurzelKategorie(),
            0,
            string.Empty,
            false)
        {
        }

        public KategorieDto(
            KategorieKey kategorieKey,
            KategorieKey oberkategorieKey,
            int sortierung,
            string name,
            bool aktiv)
        {
            KategorieKey = kategorieKey;
            OberkategorieKey = oberkategorieKey;
            Sortierung = sortierung;
            Name = name;
            Aktiv = aktiv;
        }

        /// <summary>
        /// Copy constructor that forwards every property to the main constructor. A null argument
        /// throws before that constructor runs.
        /// </summary>
        public KategorieDto(KategorieDto kategorieDto)
            : this(
                kategorieDto.KategorieKey,
                kategorieDto.OberkategorieKey,
                kategorieDto.Sortierung,
                kategorieDto.Name,
                kategorieDto.Aktiv)
        {
        }

        /// <summary>
        /// Builds the root category named Kategorien. Its own key is the root-category constant and
        /// its parent is the tree-root constant, so it matches the parent that the parameterless
        /// constructor gives new categories. Aktiv stays false from that constructor.
        /// </summary>
        public static KategorieDto GetWawiWurzelDto()
        {
            return new KategorieDto {Name = "Kategorien", KategorieKey = KategorieKeyConstants.WawiWurzelKategorie(), OberkategorieKey = KategorieKeyConstants.KategorieBaumWurzel(), Sortierung= 0 };
        }

        [DataMember(Name = "KategorieKey")]
        [Browsable(false)]
        public KategorieKey KategorieKey { get; internal set; }

        [DataMember(Name = "OberkategorieKey")]
        public KategorieKey OberkategorieKey { get; internal set; }

        [DataMember(Name = "Sortierung")]
        public int Sortierung { get; internal set; }

        [DataMember(Name = "Name")]
        public string Name { get; internal set; }

        [DataMember(Name = "Aktiv")]
        public bool Aktiv { get; internal set; }

        /// <summary>
        /// Returns a copy made by the copy constructor. The key values are assigned, not rebuilt.
        /// </summary>
        public KategorieDto DeepClone()
        {
            return new KategorieDto(this);
        }
    }
}
