using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable RedundantDefaultMemberInitializer

namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Dto
{
    /// <summary>
    ///     Repräsentiert ein Label-Objekt aus und für die Datenbank
    /// </summary>
    public class LabelDto
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="LabelDto" /> class.
        /// </summary>
        /// <param name="labelId">The ticket category identifier.</param>
        /// <param name="ticketId">The ticket identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="color">The color.</param>
        public LabelDto(int labelId, int ticketId, string name, string color)
        {
            // The parameters are labelId first and ticketId second, the reverse of the assignment
            // order. Swapping the two int arguments still compiles and stores both keys crossed.
            TicketId = ticketId;
            LabelId = labelId;
            // Name and color are stored as given, with no check for null or format. The
            // parameterless constructor leaves both ids 0 and both strings null.
            Name = name;
            Color = color;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelDto" /> class.
        /// </summary>
        public LabelDto()
        {
        }

        /// <summary>
        ///     Gets the ticket category identifier.
        /// </summary>
        /// <value>
        ///     The ticket category identifier.
        /// </value>
        [Column("TicketId")]
        public int TicketId { get; set; }

        /// <summary>
        ///     Gets the ticket identifier.
        /// </summary>
        /// <value>
        ///     The ticket identifier.
        /// </value>
        [Column("LabelId")]
        public int LabelId { get; set; }

        /// <summary>
        ///     Gets the name.
        /// </summary>
        /// <value>
        ///     The name.
        /// </value>
        [Column("Name")]
        public string Name { get; set; }

        /// <summary>
        ///     Gets the color.
        /// </summary>
        /// <value>
        ///     The color.
        /// </value>
        [Column("Color")]
        public string Color { get; set; }
    }
}
