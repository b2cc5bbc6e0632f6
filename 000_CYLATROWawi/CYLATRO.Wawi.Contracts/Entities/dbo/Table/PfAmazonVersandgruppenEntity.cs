namespace CYLATRO.Entities.dbo.Table;

/// <summary>
/// A shipping group of an Amazon account (table dbo.pf_amazon_versandgruppen).
/// </summary>
public class PfAmazonVersandgruppenEntity
{
    public int Id { get; set; }

    public int UserId { get; set; }

    public string Name { get; set; }

    public bool Standard { get; set; }
}
