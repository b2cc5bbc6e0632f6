/*
 * Maps one row of a customer search table. The composite key is kKunde, cValue and nID in that
 * order, so a row is unique per customer, keyword and search field type, and one keyword can recur
 * for a customer under another type. Only KundeKey is marked as not database-generated, so its
 * value comes from the caller.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// CYLATRO Data Contract Suchtabelle
    /// <para>Transfer Object für Suchabfragen nach Kunden.</para>
    /// </summary>
    public class KundenSucheEntity {
        #region Public Properties

        //--Felder des Keys
        [Column("kKunde", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KundeKey {
            get;
            set;
        }

        [Column("cValue", Order = 1), Key]
        public string KeyWord {
            get;
            set;
        }

        [Column("nID", Order = 2), Key]
        public byte SuchefeldTyp {
            get;
            set;
        }
        #endregion
    }
}
