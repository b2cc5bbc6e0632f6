/*
 * A setting chosen from a list of enum values, with an integer default.
 */
using CYLATRO.Framework.Core.Tools.Reflection;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

internal interface IEnumEinstellung : IOptionaleEinstellung
{
	IReadOnlyList<EnumValue> AlleWerte { get;  }

	int Standardeinstellung { get; }
}
