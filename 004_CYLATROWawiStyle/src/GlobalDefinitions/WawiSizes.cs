/*
 * Exposes layout resource keys for window minimums, button dimensions, padding and element margins
 * as ComponentResourceKey values. Every getter is parameterless, reads no fields and passes one
 * constant identifier string to ComponentResourceKeyExtensions.GetOrCreateResource, returning its
 * result unchanged. What a key actually resolves to depends on the resource registered under it
 * and on that helper. Because all identifiers here differ from each other and from those in the
 * sibling style and font-size classes, each property maps to its own key.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
	public class WawiSizes
	{
		public static ComponentResourceKey WindowMinWidth
		{
			// NoInlining applies to this getter alone; every other getter carries the same
			// attribute, so none is inlined by the JIT.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{89D3DCA6-DE3D-4037-ABFB-23E205996F5A}");
			}
		}

		public static ComponentResourceKey WindowMinHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{F225FFFD-C770-47F7-8F46-8A15161227B0}");
			}
		}

		public static ComponentResourceKey ContentPadding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{B68FFB05-1DFF-4294-8B8E-29B484291B36}");
			}
		}

		public static ComponentResourceKey ButtonMinHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// ButtonMinHeight and ButtonMinWidth use separate identifiers, so the two limits
				// are looked up independently.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{3E7F444A-6B35-4F4C-80C6-0DDAD89FB4C0}");
			}
		}

		public static ComponentResourceKey RightToLeftElementMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The result depends only on this constant string and on the helper, so reading
				// the property twice passes the same argument both times.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{29BB9CD1-B339-4D13-A36F-72043CA2A086}");
			}
		}

		public static ComponentResourceKey TopDownElementMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{0E7704E0-3F29-4183-B931-5624327A05CB}");
			}
		}

		public static ComponentResourceKey ButtonMinWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{F91ED6CA-2984-448E-BC9A-15CF9C7931FA}");
			}
		}

		public static ComponentResourceKey ButtonDefaultHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{BC484EC4-545D-440E-A305-2B8360B209A3}");
			}
		}

		public static ComponentResourceKey ButtonDefaultPadding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ComponentResourceKeyExtensions.GetOrCreateResource("{62BD6C76-5390-45E4-859C-6F05EF139038}");
			}
		}

		public static ComponentResourceKey LeftToRightElementMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Its string differs from RightToLeftElementMargin's and TopDownElementMargin's,
				// so each margin property passes its own identifier.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{B61270F2-96B7-440A-8F00-054450F7C09F}");
			}
		}

		public static ComponentResourceKey HeaderToContentMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reusing another property's identifier here would make both properties pass the
				// same argument to the helper.
				return ComponentResourceKeyExtensions.GetOrCreateResource("{09B60DE5-AEF1-47D1-80CE-E8339B6DD064}");
			}
		}
	}
}
