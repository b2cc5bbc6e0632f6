namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>
    /// Where the accounts of a channel are stored: the table, its key, name, active and locked columns,
    /// the columns read and written, and a condition that picks the channel's rows.
    /// </summary>
    public sealed class VerkaufskanalTable
    {
        public VerkaufskanalTable(string name, string keyColumn, string nameColumn, string activeColumn, string lockedColumn, params string[] columns)
        {
            Name = name;
            KeyColumn = keyColumn;
            NameColumn = nameColumn;
            ActiveColumn = activeColumn;
            LockedColumn = lockedColumn;
            Columns = new[] { keyColumn, nameColumn, activeColumn, lockedColumn }.Where(column => column != null).Concat(columns).Distinct().ToList();
        }

        public string Name { get; }
        public string KeyColumn { get; }
        public string NameColumn { get; }
        public string ActiveColumn { get; }
        public string LockedColumn { get; }
        public IReadOnlyList<string> Columns { get; }

        /// <summary>A column that tells the channel of a row in a table several channels share, and its value.</summary>
        public (string Column, int Value)? TypeFilter { get; set; }

        /// <summary>The columns the program writes (all but the key and the locked flag, which the channel sets).</summary>
        public IEnumerable<string> WrittenColumns => Columns.Where(column => column != KeyColumn && column != LockedColumn);
    }
}
