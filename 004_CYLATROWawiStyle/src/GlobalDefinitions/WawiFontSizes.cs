/*
 * Supplies font-size resource keys the same way the control-style keys are supplied. Each static
 * getter forwards its own constant identifier string to
 * ComponentResourceKeyExtensions.GetOrCreateResource and returns the resulting
 * ComponentResourceKey. The size a key resolves to comes from whatever resource dictionary entry
 * is registered under that key, not from this class.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
	public class WawiFontSizes
	{
		public static ComponentResourceKey DefaultFontSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{FA8C4288-95C4-4456-BDF1-FB84981901BF}");
			}
		}

		public static ComponentResourceKey H1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Only the identifier string reaches the helper, so renaming the property leaves
				// the key argument unchanged, while editing the string changes the key it
				// produces.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{DA1450E5-4348-466B-A9A9-EBF57C5A0387}");
			}
		}

		public static ComponentResourceKey H2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{96881E85-01DF-4F84-BBB7-3DB805136D03}");
			}
		}

		public static ComponentResourceKey H3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{525607DB-CB4B-42BF-9BA9-649835D237B3}");
			}
		}

		public static ComponentResourceKey H4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{F35A20BA-B254-47E3-994B-214419EAED40}");
			}
		}

		public static ComponentResourceKey H5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{4728E730-C267-4646-B7C1-70DF52BB5157}");
			}
		}

		public static ComponentResourceKey IconDefaultFontSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The identifier is distinct from DefaultFontSize's, so the two sizes can be
				// defined independently.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{B6194E07-6B7C-4EEC-8B9A-BD2E116AD3C6}");
			}
		}
	}
}
