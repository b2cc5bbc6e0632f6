/*
 * Holds a chart's 3D display settings and reports each change through INotifyPropertyChanged.
 * Every int setter works the same way: it returns at once if the value equals the stored one,
 * clamps the value to that property's Min/Max fields, then raises PropertyChanged with the
 * property name. SetzeAufDefault pushes the Default fields through those setters, so listeners
 * hear only about values that actually change. The backing fields start at the same numbers as the
 * Default fields, so a new instance already matches what SetzeAufDefault produces.
 */
#region

using System;

using JetBrains.Annotations;

using Newtonsoft.Json;

#endregion

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen
{
    public sealed class BausteinDreidimensionaleEinstellungen : System.ComponentModel.INotifyPropertyChanged
    {
        #region H Properties

        /// <summary>
        /// A plain flag with no range check, and SetzeAufDefault leaves it unchanged.
        /// </summary>
        [JsonProperty]
        public bool DreidimensionalAktiv
        {
            get => _dreidimensionalAktiv;
            set
            {
                if (value.Equals(_dreidimensionalAktiv))
                {
                    return;
                }

                _dreidimensionalAktiv = value;
                OnPropertyChanged(nameof(DreidimensionalAktiv));
            }
        }

        [JsonProperty]
        public int RotationHorizontal
        {
            get => _rotationHorizontal;
            set
            {
                // The equality test runs before clamping, so a clamped value that equals the
                // stored one still raises PropertyChanged: with 90 stored, setting 120 keeps 90
                // and notifies anyway.
                if (value == _rotationHorizontal)
                {
                    return;
                }

                // Clamps to -90..90: setting -120 stores -90, and setting 45 stores 45.
                if (value < RotationHorizontalMin)
                {
                    _rotationHorizontal = RotationHorizontalMin;
                }
                else if (value > RotationHorizontalMax)
                {
                    _rotationHorizontal = RotationHorizontalMax;
                }
                else
                {
                    _rotationHorizontal = value;
                }

                OnPropertyChanged(nameof(RotationHorizontal));
            }
        }

        public int RotationVertikal
        {
            get => _rotationVertikal;
            set
            {
                if (value == _rotationVertikal)
                {
                    return;
                }

                // Clamps to -180..180, a wider range than the horizontal rotation: setting 200
                // stores 180.
                if (value < RotationVertikalMin)
                {
                    _rotationVertikal = RotationVertikalMin;
                }
                else if (value > RotationVertikalMax)
                {
                    _rotationVertikal = RotationVertikalMax;
                }
                else
                {
                    _rotationVertikal = value;
                }

                OnPropertyChanged(nameof(RotationVertikal));
            }
        }

        public int Perspektive
        {
            get => _perspektive;
            set
            {
                if (value == _perspektive)
                {
                    return;
                }

                // Uses the RotationPerspektive bounds of 0..100: setting -5 stores 0.
                if (value < RotationPerspektiveMin)
                {
                    _perspektive = RotationPerspektiveMin;
                }
                else if (value > RotationPerspektiveMax)
                {
                    _perspektive = RotationPerspektiveMax;
                }
                else
                {
                    _perspektive = value;
                }

                OnPropertyChanged(nameof(Perspektive));
            }
        }

        public int TiefenGraph
        {
            get => _tiefenGraph;
            set
            {
                if (value == _tiefenGraph)
                {
                    return;
                }

                // Clamps to 0..1000, so any negative depth becomes 0.
                if (value < TiefenGraphMin)
                {
                    _tiefenGraph = TiefenGraphMin;
                }
                else if (value > TiefenGraphMax)
                {
                    _tiefenGraph = TiefenGraphMax;
                }
                else
                {
                    _tiefenGraph = value;
                }

                OnPropertyChanged(nameof(TiefenGraph));
            }
        }

        public int TiefenKoordinaten
        {
            get => _tiefenKoordinaten;
            set
            {
                if (value == _tiefenKoordinaten)
                {
                    return;
                }

                // Uses the same 0..1000 range as TiefenGraph but its own Min/Max fields, so
                // changing one range does not affect the other.
                if (value < TiefenKoordinatenMin)
                {
                    _tiefenKoordinaten = TiefenKoordinatenMin;
                }
                else if (value > TiefenKoordinatenMax)
                {
                    _tiefenKoordinaten = TiefenKoordinatenMax;
                }
                else
                {
                    _tiefenKoordinaten = value;
                }

                OnPropertyChanged(nameof(TiefenKoordinaten));
            }
        }

        #endregion
    #region Defaults min/max

    /// <summary>
    /// These are instance readonly fields whose initializers run before any constructor body, so
    /// the setters can read them from the first assignment on. Changing a Default here does not
    /// change the initial value of its backing field below.
    /// </summary>
    public readonly int RotationHorizontalDefault = 30;
        public readonly int RotationHorizontalMax = 90;
        public readonly int RotationHorizontalMin = -90;
        public readonly int RotationPerspektiveMax = 100;
        public readonly int RotationPerspektiveMin = 0;
        public readonly int PerspektiveDefault = 0;

        public readonly int RotationVertikalDefault = 30;

        public readonly int RotationVertikalMax = 180;

        public readonly int RotationVertikalMin = -180;

        public readonly int TiefenGraphDefault = 100;

        public readonly int TiefenGraphMax = 1000;

        public readonly int TiefenGraphMin = 0;

        public readonly int TiefenKoordinatenDefault = 100;

        public readonly int TiefenKoordinatenMax = 1000;

        public readonly int TiefenKoordinatenMin = 0;

        #endregion

        #region H Member

        private bool _dreidimensionalAktiv;

        private int _perspektive;

        /// <summary>
        /// These initial values repeat the matching Default fields, and _perspektive starts at 0
        /// like PerspektiveDefault.
        /// </summary>
        private int _rotationHorizontal = 30;

        private int _rotationVertikal = 30;

        private int _tiefenGraph = 100;

        private int _tiefenKoordinaten = 100;

        #endregion

        #region H Events

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Assigns through the setters rather than the fields, so each value is clamped and
        /// PropertyChanged is raised only for properties that differ from their default.
        /// </summary>
        public void SetzeAufDefault()
        {
            RotationVertikal = RotationVertikalDefault;
            Perspektive = PerspektiveDefault;
            TiefenGraph = TiefenGraphDefault;
            TiefenKoordinaten = TiefenKoordinatenDefault;
            RotationHorizontal = RotationHorizontalDefault;
        }

        /// <summary>
        /// Every caller passes nameof explicitly, so the CallerMemberName default is not used, and
        /// nothing is raised when there are no subscribers.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
