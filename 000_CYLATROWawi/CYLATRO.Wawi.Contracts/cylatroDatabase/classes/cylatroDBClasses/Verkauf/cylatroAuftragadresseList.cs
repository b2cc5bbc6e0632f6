namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// Addresses of sales orders.
    /// </summary>
    public class cylatroAuftragadresseList : List<cylatroAuftragadresse>
    {
        /// <summary>Deletes the order's address of this type.</summary>
        public static void DeleteBy(int kAuftrag, byte nTyp)
        {
            DB.getDataRows("DELETE FROM Verkauf.tAuftragAdresse WHERE kAuftrag = @kAuftrag AND nTyp = @nTyp",
                new cylatroDBParameter("kAuftrag", kAuftrag),
                new cylatroDBParameter("nTyp", nTyp));
        }
    }
}
