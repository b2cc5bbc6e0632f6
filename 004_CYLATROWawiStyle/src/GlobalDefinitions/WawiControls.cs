/*
 * Provides static ComponentResourceKey values for control and window styles, which WPF code can
 * pass to FindResource or reference through DynamicResource. Each getter hands one fixed
 * identifier string to ComponentResourceKeyExtensions.GetOrCreateResource and returns whatever
 * that helper yields. The class holds no fields, so nothing is shared between getters and they can
 * be read in any order.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
	public class WawiControls
	{
		public static ComponentResourceKey WawiUserControlStyle
		{
			// NoInlining stops the JIT from folding this getter into its callers, so every read
			// stays a real call into the helper.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{E1F63EB7-50FE-444A-917D-AA8CE7D6288D}");
			}
		}

		public static ComponentResourceKey DialogWindowStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The identifier differs from every other one in these classes, so no two
				// properties hand the helper the same argument.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{B62782E5-9A7F-4D71-AC9C-5497EB9FDBD0}");
			}
		}

		public static ComponentResourceKey NoChromeButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{5E44CCBC-4C95-49BB-B5BD-156DBD70958A}");
			}
		}

		public static ComponentResourceKey WawiWindowStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{09184D5D-DD9F-4797-98C6-940F80E0A4E9}");
			}
		}

		public static ComponentResourceKey WawiDatagridStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{8CA354EE-A37E-4201-A2A9-77E5250CBE44}");
			}
		}

		public static ComponentResourceKey WawiTreeListStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{B5735196-CEBC-4CB9-BDC0-AA56A6E55F99}");
			}
		}
	}
}
