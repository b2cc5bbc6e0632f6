/*
 * Abstract rule that decides, per property, whether the filter editor treats it as a special
 * boolean and of which kind. None is the enum's zero value.
 */
using System.Reflection;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl
{
    internal abstract class SpecialPropertyDecisionHelper
    {
        internal abstract (bool IsRegistered, SpecialBooleanPropertyType Type) IsSpecialBooleanProperty(PropertyInfo property);
    }

    internal enum SpecialBooleanPropertyType
    {
        None,
        YesNo,
        OneZero,
        OneZeroByte
    }
}
