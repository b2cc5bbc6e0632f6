/*
 * Maps one ticket-to-label row to columns with fixed SQL types, pairing a ticket key and a label
 * key with the label's display name and color code.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace CYLATRO.Data.Contracts.TransferObjects.Ticketsystem;

public sealed class TicketGruppenEntity : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// TicketLabelKey is the primary key, so a label attached to several tickets appears as several
    /// rows with the same LabelKey.
    /// </summary>
    [Key]
    [Column("TicketLabelKey", TypeName = "INT")]
    public int TicketLabelKey { get; set; }

    [Column("LabelKey", TypeName = "INT")]
    public int LabelKey { get; set; }

    [Column("TicketKey", TypeName = "INT")]
    public int TicketKey { get; set; }

    [Column("Displayname", TypeName = "VARCHAR")]
    public string Displayname { get; set; }
    
    [Column("ColorCode", TypeName = "VARCHAR")]
    public string ColorCode { get; set; }

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
