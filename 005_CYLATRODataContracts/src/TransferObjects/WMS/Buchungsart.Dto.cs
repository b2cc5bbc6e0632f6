/*
 * Assigns each booking kind a fixed integer, mostly in steps of ten so that related kinds can take
 * the values in between.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS;

public enum Buchungsart
{
	Wareneingang = 10,
	Warenausgang = 20,
	Korrekturbuchung = 30,
	/// <summary>
	/// Values 31 to 36 sit between Korrekturbuchung (30) and FBA_Bestandsaenderung (40) as
	/// minus/plus pairs per source.
	/// </summary>
	Minusbuchung_WMS = 31,
	Plusbuchung_WMS = 32,
	Minusbuchung_Packtisch = 33,
	Plusbuchung_Packtisch = 34,
	Minusbuchung_Workbench = 35,
	Plusbuchung_Workbench = 36,
	FBA_Bestandsaenderung = 40,
	Reservierung = 50,
	Lagerumbuchung = 60,
	Sonstige = 70,
	CYLATRO_Ameise_Import = 80,
	Inventurbuchung = 90,
	Inventurdifferenzbuchung = 100,
	Einlagerung_WMS = 110,
	Umlagerung_WMS = 120,
	Versandprozess_WMS = 130,
	WarenlagerEingangSplitt = 140,
	Zustandsaenderung = 150,
	DirekteUmlagerung = 160,
	Retoure = 170,
	EntnahmeProduktion = 180,
	EinlagerungProduktion = 190,
	EinlagerungProduktion_Nebenprodukte = 192,
	TeilmengenSplit = 200,
}
