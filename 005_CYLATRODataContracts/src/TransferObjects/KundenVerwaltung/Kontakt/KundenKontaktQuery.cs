/*
 * Describes a customer contact search as one QueryParam per searchable field plus a
 * QueryAggregation for the whole query.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Kontakt;

public class KundenKontaktQuery
{
    public QueryAggregation Aggregation { get; set; }
    
    public QueryParam Firma { get; set; }
    
    public QueryParam Vorname { get; set; }
    
    public QueryParam Nachname { get; set; }
    
    public QueryParam Email { get; set; }

    public QueryParam Phone { get; set; }

    public QueryParam Land { get; set; }

    public QueryParam Ort { get; set; }
    
    public QueryParam Strasse { get; set; }
    
    public QueryParam Plz { get; set; }
    
    public QueryParam Nummer { get; set; }
}

public class QueryParam
{
    public string Value { get; }
    
    public QueryOperator Op { get; }

    public QueryParam(string value, QueryOperator op)
    {
        Value = value;
        Op = op;
    }
    
    /// <summary>
    /// Lets a plain string be assigned to any field with Contains as the operator; for example,
    /// Firma = "abc" becomes QueryParam("abc", QueryOperator.Contains), and a null string variable
    /// yields a QueryParam with a null Value.
    /// </summary>
    public static implicit operator QueryParam (string value) 
        => new QueryParam (value, QueryOperator.Contains);
}
