namespace CYLATRO.Framework.Core.Tools.Reflection
{
    /// <summary>
    /// Reads the values of an enum with their display names.
    /// </summary>
    public static class EnumReader
    {
        public static IReadOnlyList<EnumValue> GetValues<T>() where T : struct, Enum
            => Enum.GetValues(typeof(T)).Cast<Enum>()
                .Select(value => new EnumValue(Convert.ToInt32(value), value.GetEnumDisplayname()))
                .ToList();
    }
}
