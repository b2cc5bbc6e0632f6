namespace CYLATRO.Wawi.Contracts.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Die allgemeinen Texte des Programms (Beschriftungen der Dialogschaltflächen).
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("CYLATRO.Wawi.Contracts.Properties.Resources", typeof(Resources).Assembly);

        public static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Abbrechen".</summary>
        public static string CommonButton_Abbrechen_WithHotkey => ResourceManager.GetString("CommonButton_Abbrechen_WithHotkey", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Ja".</summary>
        public static string CommonButton_Ja => ResourceManager.GetString("CommonButton_Ja", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Nein".</summary>
        public static string CommonButton_Nein => ResourceManager.GetString("CommonButton_Nein", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_OK".</summary>
        public static string CommonButton_Ok_WithHotKey => ResourceManager.GetString("CommonButton_Ok_WithHotKey", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Schließen".</summary>
        public static string CommonButton_Schließen_WithHotkey => ResourceManager.GetString("CommonButton_Schließen_WithHotkey", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Speichern".</summary>
        public static string CommonButton_Speichern_WithHotkey => ResourceManager.GetString("CommonButton_Speichern_WithHotkey", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "_Übernehmen".</summary>
        public static string CommonButton_Uebernehmen_WithHotkey => ResourceManager.GetString("CommonButton_Uebernehmen_WithHotkey", resourceCulture);
    }
}
