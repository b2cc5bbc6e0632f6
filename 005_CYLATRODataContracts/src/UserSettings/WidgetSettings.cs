/*
 * Serializable settings for one widget, holding its size, an integer position and its WidgetKey.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.UserSettings
{
    /// <summary>
    /// Explicit contract and member names keep stored settings readable even if the C# names
    /// change.
    /// </summary>
    [DataContract( Name = "WidgetSettings" )]
    public sealed class WidgetSettings
    {
        #region Properties

        [DataMember( Name = "Height" )]
        public double Height { get; set; }
        [DataMember( Name = "Width" )]
        public double Width { get; set; }
        [DataMember( Name = "Position" )]
        public int Position { get; set; }
        [DataMember( Name = "WidgetKey" )]
        public WidgetKey WidgetKey { get; set; }
        #endregion
    }
}
