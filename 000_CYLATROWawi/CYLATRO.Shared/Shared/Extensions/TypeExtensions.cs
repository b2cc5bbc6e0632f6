namespace CYLATRO.Shared.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>Whether the type is a whole-number type.</summary>
        public static bool IsNumericInteger(this Type type)
        {
            return Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type) is TypeCode.Byte or TypeCode.SByte or TypeCode.Int16 or TypeCode.UInt16
                or TypeCode.Int32 or TypeCode.UInt32 or TypeCode.Int64 or TypeCode.UInt64;
        }
    }
}
