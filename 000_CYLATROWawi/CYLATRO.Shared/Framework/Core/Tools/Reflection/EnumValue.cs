namespace CYLATRO.Framework.Core.Tools.Reflection
{
    /// <summary>
    /// A value of an enum as number and display name.
    /// </summary>
    public class EnumValue
    {
        public EnumValue(int value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public int Value { get; }

        public string DisplayName { get; }

        public override string ToString() => DisplayName;
    }
}
