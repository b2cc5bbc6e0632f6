namespace CYLATRO.Wawi.Style.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Die Texte der Steuerelemente der Style-Bibliothek.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("CYLATRO.Wawi.Style.Properties.Resources", typeof(Resources).Assembly);

        public static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "{0} ({1} Zeichen)".</summary>
        public static string TextBoxControl_LetterCounter_Format => ResourceManager.GetString("TextBoxControl_LetterCounter_Format", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "Es liegen {0} vor.".</summary>
        public static string ValidationSummaryControl_ValidationsSummaryExists => ResourceManager.GetString("ValidationSummaryControl_ValidationsSummaryExists", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "und".</summary>
        public static string ValidationSummaryControl_ValidationsSummaryExists_TextFragment_And => ResourceManager.GetString("ValidationSummaryControl_ValidationsSummaryExists_TextFragment_And", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "Fehler".</summary>
        public static string ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Errors => ResourceManager.GetString("ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Errors", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "Hinweise".</summary>
        public static string ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Hints => ResourceManager.GetString("ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Hints", resourceCulture);

        /// <summary>Sucht eine lokalisierte Zeichenfolge ähnlich "Warnungen".</summary>
        public static string ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Warnings => ResourceManager.GetString("ValidationSummaryControl_ValidationsSummaryExists_TextFragment_Warnings", resourceCulture);
    }
}
