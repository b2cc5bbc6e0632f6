namespace CYLATRO.Statistik.Logik.Vorlage.Filter
{
    /// <summary>
    /// Stellt einen einzigen Filterwert dar.<br />
    /// Ein <see cref="FilterModel"/> besteht aus mehreren kann jedoch nur ein Mal das gleiche Feld nutzen.
    /// </summary>
    public class FilterItem
    {
        /// <param name="id">Der Wert, auf den gefiltert wird.</param>
        public FilterItem(object id)
            : this(id, id.ToString())
        {
        }
        public FilterItem(object id, string value)
            : this(id, value, default(int?))
        {
        }

        public FilterItem(object id, string value, int? farbcode)
        {
            // Id is the value written into the SQL condition, for example by SpaltenFilter.
            // DisplayValue is only shown to the user. The one-argument overload calls
            // id.ToString(), so id must not be null there.
            Id = id;
            DisplayValue = value;
            Farbcode = farbcode;
        }

        public object Id { get;  }

        public string DisplayValue { get; }

        public int? Farbcode { get;  }

    }
}
