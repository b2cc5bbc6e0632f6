/*
 * Fallback decision helper that treats no property as a special boolean, so every property reports
 * unregistered with type None.
 */
using System.Reflection;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

class DefaultSpecialPropertyDecisionHelper : SpecialPropertyDecisionHelper
{
    /// <inheritdoc/>
    internal override (bool IsRegistered, SpecialBooleanPropertyType Type) IsSpecialBooleanProperty(PropertyInfo property)
    {
        // Default is not.
        return new(false, SpecialBooleanPropertyType.None);
    }
}
