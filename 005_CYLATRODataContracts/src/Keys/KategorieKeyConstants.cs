namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Well-known keys for Kategorie.
    /// </summary>
    public static class KategorieKeyConstants
    {
        /// <summary>
        /// Returns the key for the WawiWurzelKategorie.
        /// </summary>
        /// <returns>KategorieKey.</returns>
        public static KategorieKey WawiWurzelKategorie()
        {
            // Zero is not new for KategorieKey, so this root key compares equal by value to any
            // other KategorieKey(0).
            return new KategorieKey(0);
        }

        /// <summary>
        /// Gets the category tree root (kategorieBaumWurzel).
        /// </summary>
        public static KategorieKey KategorieBaumWurzel()
        {
            // int.MinValue is at or below -1, so IsNew is true and this key equals only the same
            // instance; compare by kKategorie to detect it.
            return new KategorieKey(int.MinValue);
        }
    }
}
