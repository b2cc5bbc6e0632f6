/*
 * Data contract for an article's stock on one warehouse place: warehouse, place and article keys,
 * the warehouse name, place type, place name, two comment texts and a double quantity. Each member
 * has an explicit contract name equal to its property name. Renaming a property therefore keeps
 * the serialized name unless the Name argument is changed with it.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [DataContract(Name = "ArtikelAufLagerPlatzDto")]
    public class ArtikelAufLagerPlatzDto
    {
        [DataMember(Name = "WarenlagerKey")]
        public WarenlagerKey WarenlagerKey { get; set; }

        [DataMember(Name = "WarenLagerPlatzKey")]
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        [DataMember(Name = "ArtikelKey")]
        public ArtikelKey ArtikelKey { get; set; }

        [DataMember(Name = "WarenlagerName")]
        public string WarenlagerName { get; set; }

        [DataMember(Name = "WarenlagerPlatzTyp")]
        public WarenlagerPlatzTyp WarenlagerPlatzTyp { get; set; }

        [DataMember(Name = "PlatzName")]
        public string PlatzName { get; set; }

        [DataMember(Name = "PlatzKommentar1")]
        public string PlatzKommentar1 { get; set; }

        [DataMember(Name = "PlatzKommentar2")]
        public string PlatzKommentar2 { get; set; }

        [DataMember(Name = "Menge")]
        public double Menge { get; set; }
    }
}
