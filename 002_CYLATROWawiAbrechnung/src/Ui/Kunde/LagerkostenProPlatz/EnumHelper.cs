/*
 * Maps an int to the display name of enum T's matching member from its DisplayAttribute, else the
 * member name; T must be an enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

internal class EnumHelper
{
	public static string IntToDisplayString<T>(int value)
		where T : struct
	{
		var enumType = typeof(T);
		
		if (!enumType.IsEnum)
		{
			throw new InvalidOperationException();
		}

		var enumValue = (T)(object)value;

		// An undefined value such as 99 prints as "99", so no member is found and "99" is
		// returned.
		var memberInfo = enumType.GetMember(enumValue.ToString()).FirstOrDefault();

		var displayAttribute = memberInfo?.GetCustomAttribute<DisplayAttribute>();

		return displayAttribute?.GetName() ?? enumValue.ToString();
	}
}
