/*
 * Holds a named time range whose start and end are worked out on each read by a FrequenzDateTime,
 * from an optional fixed date and a list of relative units. It is serialized with Newtonsoft.Json
 * through its Beginn, Ende and Name properties.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Baustein;
using Newtonsoft.Json;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

public class BausteinZeitraum : IEquatable<BausteinZeitraum>
{
    private readonly FrequenzDateTime.FrequenzIntervall _frequenzIntervall;
    private readonly FrequenzDateTime _frequenzierer = new();
    private readonly List<FrequenzEinheit> _relativBis = new();
    private readonly List<FrequenzEinheit> _relativVon = new();
    private DateTime? _bis;
    private string _name;
    private DateTime? _von;

    public BausteinZeitraum(FrequenzDateTime.FrequenzIntervall frequenzIntervall)
    {
        _frequenzIntervall = frequenzIntervall;
    }

    public BausteinZeitraum(
        FrequenzDateTime.FrequenzIntervall frequenzIntervall,
        FrequenzEinheit relativVon,
        FrequenzEinheit relativBis)
    {
        _frequenzIntervall = frequenzIntervall;

        _relativVon.Add(relativVon);
        _relativBis.Add(relativBis);
    }

    /// <summary>
    /// Used when deserializing, which restores only Beginn, Ende and Name. The fixed dates
    /// therefore hold the computed values that were written, the relative lists stay empty and the
    /// interval keeps its default value.
    /// </summary>
    [JsonConstructor]
    private BausteinZeitraum()
    {
    }

    /// <summary>
    /// The setter stores into _von, and the getter computes from _von and _relativVon.
    /// </summary>
    [JsonProperty]
    public DateTime? Beginn
    {
        get => _frequenzierer.BerechneBeginn(_von, _relativVon, _frequenzIntervall);
        set => _von = value;
    }

    [JsonProperty]
    public DateTime? Ende
    {
        get => _frequenzierer.BerechneEnde(_bis, _relativBis, _frequenzIntervall);
        set => _bis = value;
    }

    [JsonProperty]
    public string Name
    {
        get => _name;
        set => _name = value;
    }

    public bool Equals(BausteinZeitraum other)
    {
        // Only the interval kind is compared, so heuteTag and gesternTag count as equal.
        return other != null && other._frequenzIntervall == _frequenzIntervall;
    }

    public override string ToString()
    {
        return Name;
    }
}
