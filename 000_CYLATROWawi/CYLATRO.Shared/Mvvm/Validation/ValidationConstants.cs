namespace CYLATRO.Mvvm.Validation
{
    public static class ValidationConstants
    {
        /// <summary>What a validation rule returns for a valid property: no error text.</summary>
        public static string NoError() => null;
    }
}
