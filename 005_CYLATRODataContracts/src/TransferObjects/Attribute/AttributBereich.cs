/*
 * Areas an attribute belongs to; the Display names are fixed strings with no resource type, so
 * they are not localized.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute
{
    public enum AttributBereich
    {
        [Display(Name = "Artikel")]
        Artikel = 0,

        [Display(Name = "Kategorie")]
        Kategorie = 1,

        [Display(Name = "Wawi")]
        Wawi = 2
    }
}
