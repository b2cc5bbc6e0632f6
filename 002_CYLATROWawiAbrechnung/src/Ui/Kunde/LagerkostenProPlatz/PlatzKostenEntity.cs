/*
 * Describes one row of the per-location storage cost overview as read from the SQL view. Each
 * property maps to a view column, and the attributes set which columns the table list shows, their
 * captions from Resources and the default sort. The three int keys are marked
 * TableListViewColumn(false, false), unlike the displayed fields. Preis keeps the loaded value and
 * rounds only when read.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Abrechnung.Properties;
using CYLATRO.Wawi.ListView.Contracts.Annotations;
using CYLATRO.Wawi.ListView.Contracts.TableListView;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

public class PlatzKostenEntity
{

	/// <summary>
	/// Keeps the loaded price at full precision; only the Preis getter rounds.
	/// </summary>
	private decimal _price;

	/// <summary>
	/// Its column kAbrechnungLagerplatz is the key column the controller passes to SetSql, and the
	/// database does not generate it.
	/// </summary>
	[Key]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Column("kAbrechnungLagerplatz", TypeName = "int", Order = 0)]
	[Display(AutoGenerateField = false)]
	[TableListViewColumn(false, false)]
	public int Pk { get; set; }

	[Column("kWarenLagerPlatz", TypeName = "int")]
	[TableListViewColumn(false, false)]
	[AlwaysLoadFromDb]
	public int LagerplatzKey { get; set; }

	[Column("kArtikel", TypeName = "int")]
	[TableListViewColumn(false, false)]
	[AlwaysLoadFromDb]
	public int ArtikelKey { get; set; }

	/// <summary>
	/// The list sorts ascending by location name by default.
	/// </summary>
	[TableListViewColumn(true, true, 1, 80)]
	[ListViewSortDirection(ListSortDirection.Ascending, 0)]
	[Column("cName", TypeName = "varchar")]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Lagerplatz))]
	[AlwaysLoadFromDb]
	public string LagerplatzName { get; set; }
	
	[TableListViewColumn(true, true, 2, 60)]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Modus))]
	[Column("nModus", TypeName = "int")]
	[AlwaysLoadFromDb]
	public AbrechnungLagerplatzModus Modus { get; set; }

	[TableListViewColumn(true, true, 3, 100)]
	[Column("kWarenlagerplatzTyp", TypeName = "int")]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Platztyp))]
	[AlwaysLoadFromDb]
	public WarenlagerPlatzTyp Platztyp { get; set; }

	[Column("nLagerkostenberechnung", TypeName = "int")]
	[TableListViewColumn(true, true, 4, 80)]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Berechnung))]
	[AlwaysLoadFromDb]
	public LagerkostenBerechnung Berechnung { get; set; }

	[TableListViewColumn(true, true, 5, 30)]
	[Column("nRegel", TypeName = "int")]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Nummer))]
	[AlwaysLoadFromDb]
	public int RegelNummer { get; set; }
	
	[TableListViewColumn(true, true, 6, 100)]
	[Column("cArtNr", TypeName = "varchar")]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Regel))]
	[AlwaysLoadFromDb]
	public string Artikelnummer { get; set; }
	
	/// <summary>
	/// The f2 format shows two decimals, also in edit mode.
	/// </summary>
	[TableListViewColumn(true, true, 7, 60)]
	[Column("fVkPreis")]
	[Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Preis))]
	[DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
	[AlwaysLoadFromDb]
	public decimal Preis
	{
		// decimal.Round rounds half to even by default: 2.345 reads as 2.34 and 2.355 as 2.36.
		get => decimal.Round(_price, 2);
		set => _price = value;
	}
}
