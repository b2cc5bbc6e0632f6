/*
 * Serializable state of a widget window: its size, on-screen location, display mode, visibility
 * and window state, plus the WidgetSettings of each widget it holds. Every member has an explicit
 * DataContract name, so saved data stays bound to it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.UserSettings
{
    [DataContract( Name = "WidgetWindowSettings" )]
    public sealed class WidgetWindowSettings
    {
        #region Properties

        [DataMember( Name = "Height" )]
        public double Height { get; set; }
        [DataMember( Name = "Width" )]
        public double Width { get; set; }
        [DataMember( Name = "ActualLeft" )]
        public double ActualLeft { get; set; }
        [DataMember( Name = "ActualTop" )]
        public double ActualTop { get; set; }
        [DataMember( Name = "WidgetDisplayMode" )]
        public WidgetDisplayMode WidgetDisplayMode { get; set; }
        /// <summary>
        /// The list has no initializer, so it stays null until a caller or the deserializer assigns
        /// one.
        /// </summary>
        [DataMember( Name = "WidgetSettings" )]
        public IList<WidgetSettings> WidgetSettings { get; set; }
        [DataMember( Name = "WindowVisible" )]
        public bool WindowVisible { get; set; }
        [DataMember( Name = "WidgetWindowState" )]
        public WidgetWindowState WidgetWindowState { get; set; }
        #endregion
    }
}
