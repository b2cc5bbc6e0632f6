namespace CYLATRO.Framework.Core.Tools.Reflection
{
    /// <summary>
    /// One value of an enum: its number and the name to show for it.
    /// </summary>
    public sealed class EnumValue
    {
        public EnumValue(int value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public int Value { get; }

        public string DisplayName { get; }
    }
}
