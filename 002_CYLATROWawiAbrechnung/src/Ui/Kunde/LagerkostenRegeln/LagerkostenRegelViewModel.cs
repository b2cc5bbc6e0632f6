/*
 * Editable state of one storage cost rule as a row in the rules list: number, mode, storage area,
 * location type, calculation mode, article number and price, with captions and column layout from
 * attributes. The option lists for the drop-downs and the product-selection command come in
 * through the constructor. Changing the storage area or location type recomputes Mode from which
 * of the two is set. Setting Mode directly recomputes nothing, so whichever assignment comes last
 * decides the mode.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Abrechnung.Properties;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;
using CYLATRO.Data.Contracts.Annotations;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
using Resources = CYLATRO.Wawi.Abrechnung.Properties.Resources;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

internal class LagerkostenRegelViewModel : DeprecatedViewModelBase
{
	private long? _regelNummer;
	/// <summary>
	/// A new rule has neither area nor type, which matches AllePlaetze as RecalculateMode would
	/// derive it.
	/// </summary>
	private AbrechnungLagerplatzModus _mode = AbrechnungLagerplatzModus.AllePlaetze;
	private LagerBereichDto _lagerBereich;
	private WarenlagerPlatzTyp? _lagerPlatzTyp;
	/// <summary>
	/// New rules are charged per location unless changed.
	/// </summary>
	private LagerkostenBerechnung _calculationMode = LagerkostenBerechnung.ProPlatz;
	private string _artikelNummer;
	private decimal? _price;

	/// <summary>
	/// The three lists are kept as given and serve as the choices for area, location type and
	/// calculation mode.
	/// </summary>
	public LagerkostenRegelViewModel(IReadOnlyList<LagerBereichDto> lagerbereiche, 
		IReadOnlyList<WarenlagerPlatzTyp> lagerPlaetzTypen, 
		IReadOnlyList<LagerkostenBerechnung> calculationModes,
		SelectRuleProductCommand selectProductCmd)
	{
		SelectProductCommand = selectProductCmd;
		Lagerbereiche = lagerbereiche;
		LagerPlaetzTypen = lagerPlaetzTypen;
		CalculationModes = calculationModes;
	}

	public SelectRuleProductCommand SelectProductCommand { get; }
	
	public IReadOnlyList<LagerBereichDto> Lagerbereiche { get; }
	
	public IReadOnlyList<WarenlagerPlatzTyp> LagerPlaetzTypen { get; }
	
	public IReadOnlyList<LagerkostenBerechnung> CalculationModes { get; }
	
	public AbrechnungLagerplatzKey RegelKey { get; set; }

	public ArtikelKey ArtikelKey { get; set; }

	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Nummer))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 1, 30)]
	public long? RegelNummer
	{
		get => _regelNummer;
		set => SetField(ref _regelNummer, value);
	}

	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Modus))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 2, 40)]
	public AbrechnungLagerplatzModus Mode
	{
		get => _mode;
		set => SetField(ref _mode, value);
	}

	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Lagerbereich))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 3, 100)]
	public LagerBereichDto Lagerbereich
	{
		get => _lagerBereich;
		set
		{
			// SetField reports a change only for a different value, so assigning the same area
			// again leaves a hand-set Mode alone.
			if(SetField(ref _lagerBereich, value))
				RecalculateMode();
		}
	}
	
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Platztyp))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 4, 100)]
	public WarenlagerPlatzTyp? LagerPlatzTyp
	{
		get => _lagerPlatzTyp;
		set
		{
			if (SetField(ref _lagerPlatzTyp, value))
				RecalculateMode();
		}
	}

	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Berechnung))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 5, 80)]
	public LagerkostenBerechnung CalculationMode
	{
		get => _calculationMode;
		set => SetField(ref _calculationMode, value);
	}
	
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Abrechnungsposition))]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 6, 100)]
	public string ArtikelNummer
	{
		get => _artikelNummer;
		set => SetField(ref _artikelNummer, value);
	}
	
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Preis))]
	[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "f2")]
	[ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, 7, 60)]
	public decimal? Price
	{
		get => _price;
		set => SetField(ref _price, value);
	}

	/// <summary>
	/// Derives Mode from the filters set: area and type give TypImBereich, area alone
	/// LagerbereichAllePlätze, type alone Platztyp, neither AllePlaetze. The four branches cover
	/// every combination, so Mode is always assigned. For example, clearing the type on a rule that
	/// has both moves it from TypImBereich to LagerbereichAllePlätze.
	/// </summary>
	internal void RecalculateMode()
	{
		if (Lagerbereich == null && LagerPlatzTyp == null)
		{
			Mode = AbrechnungLagerplatzModus.AllePlaetze;
		}

		else if (Lagerbereich != null && LagerPlatzTyp != null)
		{
			Mode = AbrechnungLagerplatzModus.TypImBereich;
		}

		else if (Lagerbereich != null)
		{
			Mode = AbrechnungLagerplatzModus.LagerbereichAllePlätze;
		}

		else if (LagerPlatzTyp != null)
		{
			Mode = AbrechnungLagerplatzModus.Platztyp;
		}
	}
}
