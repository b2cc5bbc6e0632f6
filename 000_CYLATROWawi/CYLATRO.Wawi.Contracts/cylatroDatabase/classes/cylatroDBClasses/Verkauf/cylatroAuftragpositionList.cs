using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// Positions of a sales order; Save creates them.
    /// </summary>
    public class cylatroAuftragpositionList : List<cylatroAuftragposition>
    {
        public cylatroAuftragpositionList(IEnumerable<cylatroAuftragposition> positionen)
            : base(positionen)
        {
        }

        public void Save()
        {
            DB.ConnectionFactory().Create(this);
        }
    }
}
