using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

// ReSharper disable ExplicitCallerInfoArgument
// ReSharper disable RedundantDefaultMemberInitializer

namespace CYLATRO.Data.Contracts.TransferObjects.Ticketsystem
{
    /// <summary>
    /// Datenklasse zur Repräsentation einer Ticket Label Beziehung
    /// </summary>
    /// <seealso cref="INotifyPropertyChanged" />
    public sealed class TicketLabelsEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the ticket label key.
        /// </summary>
        /// <value>
        /// The ticket label key.
        /// </value>
        [Key]
        [Column("TicketLabelKey", TypeName = "INT")]
        public int TicketLabelKey { get; set; } = 0;

        /// <summary>
        /// Gets or sets the label key.
        /// </summary>
        /// <value>
        /// The label key.
        /// </value>
        [Column("LabelKey", TypeName = "INT")]
        public int LabelKey { get; set; } = 0;

        /// <summary>
        /// Gets or sets the ticket key.
        /// </summary>
        /// <value>
        /// The ticket key.
        /// </value>
        [Column("TicketKey", TypeName = "INT")]
        public int TicketKey { get; set; } = 0;

        /// <summary>
        /// Gets or sets the displayname.
        /// </summary>
        /// <value>
        /// The displayname.
        /// </value>
        [Column("Displayname", TypeName = "VARCHAR")]
        public string Displayname { get; set; }

        /// <summary>
        /// Gets or sets the color code.
        /// </summary>
        /// <value>
        /// The color code.
        /// </value>
        [Column("ColorCode", TypeName = "VARCHAR")]
        public string ColorCode { get; set; }

        /// <summary>
        /// Gets or sets the ticket entitiy.
        /// </summary>
        /// <value>
        /// The ticket entitiy.
        /// </value>
        public TicketlisteEntity TicketEntity { get; set; }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
