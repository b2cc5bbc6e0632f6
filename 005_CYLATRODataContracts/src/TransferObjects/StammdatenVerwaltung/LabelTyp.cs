/*
 * Lists the kinds of objects a label can belong to, numbered explicitly from 1 to 8. Each member
 * except Ticket takes its display name from the Resources class; with no member at 0, a default
 * LabelTyp value is not a named member.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
    public enum LabelTyp
    {
        [Display(Name = nameof(Properties.Resources.Labels_Artikel), ResourceType = typeof(Properties.Resources))]
        Artikel = 1,


        [Display(Name = nameof(Properties.Resources.Labels_Kunde), ResourceType = typeof(Properties.Resources))]
        Kunde = 2,


        [Display(Name = nameof(Properties.Resources.Labels_Auftraege), ResourceType = typeof(Properties.Resources))]
        Auftrag = 3,


        [Display(Name = nameof(Properties.Resources.Labels_Rechnungen), ResourceType = typeof(Properties.Resources))]
        Rechnung = 4,


        /// <summary>
        /// Has no Display attribute, so code reading that attribute gets nothing for this member.
        /// </summary>
        Ticket = 5,

        [Display(Name = nameof(Properties.Resources.Labels_ProductionOperation), ResourceType = typeof(Properties.Resources))]
        ProductionOperation = 6,

        [Display(Name = nameof(Properties.Resources.Labels_ProductionOrder), ResourceType = typeof(Properties.Resources))]
        ProductionOrder = 7,

        [Display(Name = nameof(Properties.Resources.Labels_Resource), ResourceType = typeof(Properties.Resources))]
        Resource = 8,
    }
}
