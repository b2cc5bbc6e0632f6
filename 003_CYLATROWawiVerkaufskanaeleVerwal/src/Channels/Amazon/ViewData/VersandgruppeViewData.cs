/*
 * Defines a shipping group grid row and the rule that keeps group names unique. Each row registers
 * the rule with its own validator. When the rule validates, it asks a delegate for the current
 * rows, so rows added after construction are included. Name and Standard edits go through the base
 * Set helper with the model setter, the old value, the new value and the property name.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Data.Contracts.Annotations;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

internal class VersandgruppeValidationRule : ValidationRuleBase<VersandgruppeViewData>
{
    /// <summary>
    /// Called on every validation, not once, so the rule always sees the current collection.
    /// </summary>
    private readonly Func<IEnumerable<VersandgruppeViewData>> _versandgruppeModel;

    public VersandgruppeValidationRule(Func<IEnumerable<VersandgruppeViewData>> versandgruppeModel)
    {
        _versandgruppeModel = versandgruppeModel;
    }

    public override string ValidateProperty(VersandgruppeViewData validationObject, string propertyName)
    {
        if (propertyName == nameof(VersandgruppeViewData.Name))
        {
            // Compares names ignoring case with invariant culture. The row being validated is
            // counted too, so more than one match means a second row has the same name. For
            // example, "Paket" and "paket" both fail. Only Name is checked; any other property
            // returns no error.
            if (_versandgruppeModel().ToList().Where(item => item.Name.Equals(validationObject.Name, StringComparison.InvariantCultureIgnoreCase)).Count() > 1)
            {
                return VerwaltungResources.Verkaufskanal_Amazon_Versand_Grid_Validation_Name_Doppelt;
            }
        }

        return ValidationConstants.NoError();
    }
}

internal class VersandgruppeViewData : VerwaltungViewModelBase
{
    internal IVersandgruppeModel VersandgruppeModel { get; }

    public VersandgruppeViewData(IVersandgruppeModel versandgruppeModel, VersandgruppeValidationRule validationRule)
    {
        VersandgruppeModel = versandgruppeModel;
        // The same rule instance can be shared by all rows, since it holds only the delegate.
        Validator.AddValidationRule(validationRule);
    }

    [ListViewColumnSettings(isVisible: false)]
    public int VersandgruppeKey => VersandgruppeModel.Id;

    [ListViewColumnSettings(isVisible: false)]
    public int KontoId => VersandgruppeModel.ForeignKey.kUser;

    [Required]
    [Editable(true)]
    [ListViewColumnSettings(isVisible: true, visibleIndex: 0, columnWidth: 150)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Verkaufskanal_Amazon_Versand_Grid_Column_Name_Name), Description = nameof(VerwaltungResources.Verkaufskanal_Amazon_Versand_Grid_Column_Name_Description))]
    public string Name
    {
        get => VersandgruppeModel.Name;
        set => Set(item => VersandgruppeModel.Name = item, VersandgruppeModel.Name, value, nameof(Name));
    }

    /// <summary>
    /// The grid cannot edit this column, but code can still change the value through the setter.
    /// </summary>
    [Editable(false)]
    [ListViewColumnSettings(isVisible: true, visibleIndex: 2, columnWidth: 150)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Name), Description = nameof(VerwaltungResources.Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Description))]
    public bool Standard
    {
        get => VersandgruppeModel.Standard;
        set => Set(item => VersandgruppeModel.Standard = item, VersandgruppeModel.Standard, value, nameof(Standard));
    }
}
