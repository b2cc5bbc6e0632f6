namespace CYLATRO.Shared.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Whether the type (or the type under Nullable) is a whole-number type.
        /// </summary>
        public static bool IsNumericInteger(this Type type)
        {
            switch (Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;
                default:
                    return false;
            }
        }
    }
}
