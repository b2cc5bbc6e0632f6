namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

/// <summary>
/// Zeitraum-Template, dessen Von und Bis relativ zum aktuellen Zeitpunkt berechnet werden
/// </summary>
public interface IRelativerZeitraum : IZeitraumTemplate
{
}
