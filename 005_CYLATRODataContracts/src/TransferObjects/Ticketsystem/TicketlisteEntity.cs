/*
 * Holds one ticket list row, mapped column by column with SQL types, and reports changes to bound
 * views through INotifyPropertyChanged. Most mutable properties store into a private field and
 * raise PropertyChanged only when the value actually changes. The Set and Mark methods are thin
 * wrappers that route through those setters. The TicketPriority, HasUnseenChanges and
 * LastMessageDirection setters also notify their read-only companion properties. Changing
 * AssigneeKey recomputes HasAssignee, and changing AssigneeFullName recomputes AssigneeInitials.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Keys.Ticketsystem;
using CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;

namespace CYLATRO.Data.Contracts.TransferObjects.Ticketsystem;

/// <summary>
/// The debugger shows each instance by its TicketKey.
/// </summary>
[DebuggerDisplay("TicketKey = {TicketKey}")]
public class TicketlisteEntity : INotifyPropertyChanged
{
    /// <summary>
    /// These are backing fields; writing them directly bypasses the change checks and
    /// PropertyChanged events in the property setters.
    /// </summary>
    private string _assigneeFullName;
    private string _assigneeInitials;
    private bool _hasAssignee;
    private int? _assigneeKey;
    private int? _customerKey;
    private int _hasUnseenChanges;
    private string _contentOfInitialMessage;
    private string _title;
    private int _messagesCount;
    private string _ticketStatusName;
    private int _ticketStatus;
    private byte _ticketPriority;
    private string _lieferantName;
    private string _customerName;
    private int? _lieferantKey;
    private string _kundennummer;
    private string _lieferantennummer;
    private byte _lastMessageDirection;
    private DateTime _datumNeuesteNachricht;

    /// <summary>
    /// Sets the flag to 0; if it is already 0, the setter raises nothing.
    /// </summary>
    public void MarkSeen()
    {
        HasUnseenChanges = 0;
    }

    public void MarkUnseen()
    {
        HasUnseenChanges = 1;
    }

    /// <summary>
    /// Clearing the name first empties AssigneeInitials, then clearing the key sets HasAssignee to
    /// false; each raises its own event only when its value changes.
    /// </summary>
    public void RemoveAssignee()
    {
        AssigneeFullName = string.Empty;
        AssigneeKey = default(int?);
    }

    /// <summary>
    /// Each of the three setters notifies independently, so one call can raise zero to three
    /// PropertyChanged events; nulls are accepted.
    /// </summary>
    public void SetCustomer(int? customerKey, string customerName, string kundennummer)
    {
        CustomerKey = customerKey;
        CustomerName = customerName;
        Kundennummer = kundennummer;
    }

    public void SetLieferant(int? lieferantKey, string lieferantName, string lieferantennummer)
    {
        LieferantKey = lieferantKey;
        LieferantName = lieferantName;
        Lieferantennummer = lieferantennummer;
    }

    public void SetLetztesDatum(DateTime date)
    {
        DatumNeuesteNachricht = date;
    }

    public void SetAgent(int? assigneeKey, string assigneeFullName)
    {
        AssigneeKey = assigneeKey;
        AssigneeFullName = assigneeFullName;
    }

    /// <summary>
    /// Stores the enum as a byte; the conversion is unchecked by default, so an underlying value
    /// above 255 would be truncated.
    /// </summary>
    public void SetPriority(TicketPriority prio)
    {
        TicketPriority = (byte)prio;
    }

    /// <summary>
    /// Copies status.Identifier and the display name separately; nothing checks that the name
    /// belongs to that status.
    /// </summary>
    public void SetStatus(StatusKey status, string statusName)
    {
        TicketStatus = status.Identifier;
        TicketStatusName = statusName;
    }

    public void SetMessageDirection(MessageDirection direction)
    {
        LastMessageDirection = (byte)direction;
    }

    public void SetMessageCount(int messagesCount)
    {
        MessagesCount = messagesCount;
    }

    /// <summary>
    /// Maps true to 1 and false to 0; HasUnseenChangesBool reads back true only for exactly 1.
    /// </summary>
    public void SetHasUnseenChanges(bool ticketHasUnseenChanges)
    {
        HasUnseenChanges = ticketHasUnseenChanges ? 1 : 0;
    }

    public void SetContent(string content)
    {
        ContentOfInitialMessage = content;
    }

    public void SetTitle(string title)
    {
        Title = title;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters pass a name explicitly
    /// only when notifying a companion property.
    /// </summary>
    protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// A null key gives false; otherwise a BenutzerKey is built, and HasAssignee is true only when
    /// its kBenutzer is positive.
    /// </summary>
    private void UpdateHasAssignee(int? assigneeKey)
    {
        var benutzerKey = assigneeKey.HasValue ? new BenutzerKey(assigneeKey.Value) : null;
        HasAssignee = benutzerKey != null && benutzerKey.kBenutzer > 0;
    }

    /// <summary>
    /// Null or whitespace gives an empty string. A single word gives its first letter, so " Alpha "
    /// gives "A". Two or more words give the first letters of the first and last word, so "Alpha
    /// Beta Gamma" gives "AG". Letter case is kept.
    /// </summary>
    private void UpdateAssigneeInitials(string assignee)
    {
        if (string.IsNullOrWhiteSpace(assignee))
        {
            AssigneeInitials = string.Empty;
            return;
        }

        // Only spaces separate words, and empty parts are dropped, so "Alpha  Beta" gives two
        // parts while a tab-separated name counts as one word.
        var nameParts = assignee.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (nameParts.Count() < 2)
        {
            // Whitespace-only input has already returned, so the trimmed string has at least one
            // character and First cannot throw.
            AssigneeInitials = assignee.Trim().First().ToString();
        }
        else
        {
            var firstName = nameParts.First();
            var lastName = nameParts.Last();

            AssigneeInitials = $"{firstName.First()}{lastName.First()}";
        }
    }

    // TicketInfo Data
    [Key]
    [Column("TicketKey", TypeName = "INT")]
    [ListViewColumnSettings(true, false, 2, 1d)]
    public int TicketKey { get; set; }

    /// <summary>
    /// Also notifies TicketPriorityEnum, because that property is computed from this byte.
    /// </summary>
    [Column("TicketPriority", TypeName = "TINYINT")]
    public byte TicketPriority
    {
        get => this._ticketPriority;
        set
        {
            if (this._ticketPriority != value)
            {
                this._ticketPriority = value;
                this.RaisePropertyChanged();
                this.RaisePropertyChanged("TicketPriorityEnum");
            }
        }
    }

    /// <summary>
    /// The cast does not validate, so a byte with no matching TicketPriority member yields an
    /// unnamed enum value.
    /// </summary>
    [NotMapped]
    public TicketPriority TicketPriorityEnum => (TicketPriority)TicketPriority;

    [Column("TicketStatus", TypeName = "INT")]
    public int TicketStatus
    {
        get => _ticketStatus;
        set
        {
            if (_ticketStatus != value)
            {
                _ticketStatus = value;
                RaisePropertyChanged();
            }
        }
    }

    [Column("TicketStatusName", TypeName = "VARCHAR")]
    public string TicketStatusName
    {
        get => _ticketStatusName;
        set
        {
            if (_ticketStatusName != value)
            {
                _ticketStatusName = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// TargetDate, CreationDate and ReminderDate are auto-properties, so changing them raises no
    /// PropertyChanged.
    /// </summary>
    [Column("TargetDate", TypeName = "DATETIME")]
    public DateTime? TargetDate { get; set; }

    [Column("CreationDate", TypeName = "DATETIME")]
    public DateTime CreationDate { get; set; }

    [Column("ReminderDate", TypeName = "DATETIME")]
    public DateTime? ReminderDate { get; set; }

    [Column("Title", TypeName = "VARCHAR")]
    public string Title
    {
        get => _title;
        set
        {
            if (_title != value)
            {
                _title = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// Stored as an integer; the setter also notifies HasUnseenChangesBool, which depends on it.
    /// </summary>
    [Column("HasUnseenChanges", TypeName = "INT")]
    public int HasUnseenChanges
    {
        get => _hasUnseenChanges;
        set
        {
            if (_hasUnseenChanges != value)
            {
                _hasUnseenChanges = value;
                RaisePropertyChanged();
                RaisePropertyChanged("HasUnseenChangesBool");
            }
        }
    }

    /// <summary>
    /// True only for exactly 1, so any other value, such as 2, reads as false.
    /// </summary>
    public bool HasUnseenChangesBool => HasUnseenChanges == 1;

    /// <summary>
    /// Positional settings: visible, hidden from the column chooser, visible index 1, and NaN
    /// width, the attribute's default.
    /// </summary>
    [Column("TicketId", TypeName = "VARCHAR")]
    [ListViewColumnSettings(true, false, 1, double.NaN)]
    public string TicketId { get; set; }

    /// <summary>
    /// Holds the ticket's label rows; because this is a plain auto-property, replacing or editing
    /// the collection raises no event.
    /// </summary>
    public ICollection<TicketGruppenEntity> Gruppen { get; set; }

    [Column("CustomerKey", TypeName = "INT")]
    public int? CustomerKey
    {
        get => _customerKey;
        set
        {
            if (_customerKey != value)
            {
                _customerKey = value;
                RaisePropertyChanged();
            }
        }
    }

    [Column("LieferantKey", TypeName = "INT")]
    public int? LieferantKey
    {
        get => _lieferantKey;
        set
        {
            if (_lieferantKey != value)
            {
                _lieferantKey = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// Raises its own event before calling UpdateHasAssignee, so listeners see the key change
    /// before any HasAssignee change.
    /// </summary>
    [Column("AssigneeKey", TypeName = "INT")]
    public int? AssigneeKey
    {
        get => _assigneeKey;
        set
        {
            if (_assigneeKey != value)
            {
                _assigneeKey = value;
                RaisePropertyChanged();
                UpdateHasAssignee(value);
            }
        }
    }

    /// <summary>
    /// Not mapped and normally derived from AssigneeKey, but its public setter lets callers
    /// override it until AssigneeKey next changes.
    /// </summary>
    [NotMapped]
    public bool HasAssignee
    {
        get => _hasAssignee;
        set
        {
            if (_hasAssignee != value)
            {
                _hasAssignee = value;
                RaisePropertyChanged();
            }
        }
    }

    [Column("NachrichtGelesenNutzer", TypeName = "INT")]
    public int NachrichtGelesenNutzer { get; set; }

    [Column("CustomerName", TypeName = "VARCHAR")]
    public string CustomerName
    {
        get => _customerName;
        set
        {
            if (_customerName != value)
            {
                _customerName = value;
                RaisePropertyChanged();
            }
        }
    }

    [Column("LieferantName", TypeName = "VARCHAR")]
    public string LieferantName
    {
        get => _lieferantName;
        set
        {
            if (_lieferantName != value)
            {
                _lieferantName = value;
                RaisePropertyChanged();
            }
        }
    }

    [Column("MessagesCount", TypeName = "INT")]
    public int MessagesCount
    {
        get => _messagesCount;
        set
        {
            if (_messagesCount != value)
            {
                _messagesCount = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// Neither HasAttachments nor HasAttachmentsBool notifies; HasAttachmentsBool is true only for
    /// exactly 1.
    /// </summary>
    [Column("HasAttachments", TypeName = "INT")]
    public int HasAttachments { get; set; }

    [NotMapped]
    public bool HasAttachmentsBool => HasAttachments == 1;

    /// <summary>
    /// Returns early on an unchanged value; otherwise it notifies itself and
    /// LastMessageDirectionEnum.
    /// </summary>
    [Column("LastMessageDirection", TypeName = "INT")]
    public byte LastMessageDirection
    {
        get => _lastMessageDirection;
        set
        {
            if (_lastMessageDirection == value)
            {
                return;
            }

            _lastMessageDirection = value;
            RaisePropertyChanged();
            RaisePropertyChanged("LastMessageDirectionEnum");
        }
    }

    [NotMapped]
    public MessageDirection LastMessageDirectionEnum => (MessageDirection)LastMessageDirection;

    [Column("ContentOfInitialMessage", TypeName = "VARCHAR")]
    public string ContentOfInitialMessage
    {
        get => _contentOfInitialMessage;
        set
        {
            if (_contentOfInitialMessage != value)
            {
                _contentOfInitialMessage = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// Hidden by default, not offered in the column chooser, and placed at index 1; an unset value
    /// is DateTime.MinValue.
    /// </summary>
    [Column("DatumNeuesteNachricht", TypeName = "DATETIME")]
    [ListViewColumnSettings(false, false, 1, double.NaN)]
    public DateTime DatumNeuesteNachricht
    {
        get => _datumNeuesteNachricht;
        set
        {
            if (_datumNeuesteNachricht == value)
            {
                return;
            }

            _datumNeuesteNachricht = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// After notifying its own change, recomputes AssigneeInitials, which raises a second event
    /// only if the initials differ.
    /// </summary>
    [Column("AssigneeFullName", TypeName = "VARCHAR")]
    public string AssigneeFullName
    {
        get => this._assigneeFullName;
        set
        {
            if (this._assigneeFullName != value)
            {
                this._assigneeFullName = value;
                this.RaisePropertyChanged();
                this.UpdateAssigneeInitials(value);
            }
        }
    }

    /// <summary>
    /// Only UpdateAssigneeInitials writes this; it stays null until AssigneeFullName first changes
    /// to a different value.
    /// </summary>
    [NotMapped]
    public string AssigneeInitials
    {
        get => _assigneeInitials;
        private set
        {
            if (_assigneeInitials != value)
            {
                _assigneeInitials = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// An auto-property with no notification; IsInPaperbin is true only for exactly 1.
    /// </summary>
    [Column("IsInPaperbinInt", TypeName = "INT")]
    public int IsInPaperbinInt { get; set; }

    [NotMapped]
    public bool IsInPaperbin => IsInPaperbinInt == 1;

    /// <summary>
    /// No TypeName is given here, so the column type is left to the mapper.
    /// </summary>
    [Column("Lieferantennummer")]
    public string Lieferantennummer
    {
        get => _lieferantennummer;
        set
        {
            if (_lieferantennummer == value)
            {
                return;
            }

            _lieferantennummer = value;
            RaisePropertyChanged();
        }
    }

    [Column("Kundennummer")]
    public string Kundennummer
    {
        get => _kundennummer;
        set
        {
            if (_kundennummer == value)
            {
                return;
            }

            _kundennummer = value;
            RaisePropertyChanged();
        }
    }
}
