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

        private static readonly Type[] IntegralTypes =
            [typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong)];

        private static readonly Type[] FloatingTypes = [typeof(float), typeof(double), typeof(decimal)];

        /// <summary>
        /// True for Nullable&lt;T&gt;.
        /// </summary>
        public static bool IsNullableType(this Type type) => Nullable.GetUnderlyingType(type) != null;

        /// <summary>
        /// True for bool and bool?: a type that holds a yes/no condition.
        /// </summary>
        public static bool IsConditional(this Type type) => (Nullable.GetUnderlyingType(type) ?? type) == typeof(bool);

        /// <summary>
        /// True for the integral and floating point types, also when nullable.
        /// </summary>
        public static bool IsNumeric(this Type type)
        {
            var underlyingType = Nullable.GetUnderlyingType(type) ?? type;
            return IntegralTypes.Contains(underlyingType) || FloatingTypes.Contains(underlyingType);
        }

        /// <summary>
        /// True for float, double and decimal, also when nullable.
        /// </summary>
        public static bool IsFloatingNumeric(this Type type) => FloatingTypes.Contains(Nullable.GetUnderlyingType(type) ?? type);

        /// <summary>
        /// The type itself when its namespace passes the filter, followed by the enums declared in it.
        /// </summary>
        public static Type[] GetTypesOfNamespaceAndEnums(this Type type, Func<string, bool> namespaceFilter)
        {
            if (!namespaceFilter(type.Namespace ?? string.Empty))
            {
                return [];
            }

            return [type, .. type.GetNestedTypes().Where(nestedType => nestedType.IsEnum)];
        }
    }
}
