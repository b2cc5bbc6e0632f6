/*
 * Pairs a named layout key and a list view layout key with saved search settings: a search
 * operator, the fields to search and the ArtikelTypen filter list. Default is a shared instance
 * built from the two predefined ArtikelNachschlagen_Default keys.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ArtikelNachschlagen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ErweiterteSuche;
    using Keys;
    using NamedLayoutKey = global::CYLATRO.Keys.NamedLayoutKey;

    [DataContract(Name = "ArtikelNachschlagenLayout")]
    [Serializable]
    public class ArtikelNachschlagenLayout
    {
        /// <summary>
        /// The two keys have no setter, so they stay null here; only the two-argument constructor
        /// can set them.
        /// </summary>
        public ArtikelNachschlagenLayout()
        {
        }

        public ArtikelNachschlagenLayout(NamedLayoutKey layoutKey, ListViewLayoutKey artikellisteLayoutKey)
        {
            Key = layoutKey;
            ArtikellisteLayoutKey = artikellisteLayoutKey;
        }

        /// <summary>
        /// Get-only and without DataMember, so Key and ArtikellisteLayoutKey are not part of the
        /// data contract.
        /// </summary>
        public NamedLayoutKey Key { get; }

        public ListViewLayoutKey ArtikellisteLayoutKey { get; }

        [DataMember(Name = "SuchTyp")]
        public SearchOperator SuchTyp { get; set; } = SearchOperator.StartsWith;

        [DataMember(Name = "SuchFelder")]
        public IList<ArtikelSucheFeld> SuchFelder { get; set; }

        [DataMember(Name = "ArtikelTypen")]
        public IList<EigenschaftFilterSettings> ArtikelTypen { get; set; }

        /// <summary>
        /// SuchFelder and ArtikelTypen stay null on this instance, so readers of Default must
        /// handle null lists.
        /// </summary>
        public static ArtikelNachschlagenLayout Default = new ArtikelNachschlagenLayout(DefinedNamedLayouts.ArtikelNachschlagen_Default, DefinedListViewLayoutKeys.ArtikelNachschlagen_Default);
    }
}
