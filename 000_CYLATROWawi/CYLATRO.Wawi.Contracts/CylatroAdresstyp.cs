namespace CYLATRO
{
    /// <summary>
    /// Art einer Auftrags- oder Rechnungsadresse (nTyp); die Rechnungsadresse hat nTyp 1.
    /// </summary>
    public enum CylatroAdresstyp
    {
        Lieferung = 0
    }
}
