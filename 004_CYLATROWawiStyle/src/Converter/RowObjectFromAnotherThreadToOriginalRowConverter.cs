/*
 * A XAML markup extension that acts as its own one-way value converter. It turns an async grid's
 * thread-safe proxy row into the original row object and passes every other value through
 * untouched. Because it is a markup extension, it can be written inline in a binding without
 * declaring a resource.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Data.Async.Helpers;
using JetBrains.Annotations;
namespace CYLATRO.Wawi.Style.Converter
{
	public class RowObjectFromAnotherThreadToOriginalRowConverter : MarkupExtension, IValueConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object ProvideValue([NotNull] IServiceProvider serviceProvider)
		{
			// Returning the instance itself is what lets the converter be used inline as a markup
			// extension.
			return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Convert([CanBeNull] object value, Type targetType, object parameter, [NotNull] CultureInfo culture)
		{
			ReadonlyThreadSafeProxyForObjectFromAnotherThread readonlyThreadSafeProxyForObjectFromAnotherThread = value as ReadonlyThreadSafeProxyForObjectFromAnotherThread;
			if (readonlyThreadSafeProxyForObjectFromAnotherThread == null)
			{
				// Non-proxy values, null included, pass through as they are, so bindings on
				// ordinary rows keep working.
				return value;
			}
			return readonlyThreadSafeProxyForObjectFromAnotherThread.OriginalRow;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object ConvertBack(object value, Type targetType, object parameter, [NotNull] CultureInfo culture)
		{
			// Two-way bindings that write back through this converter fail with
			// NotSupportedException.
			throw new NotSupportedException();
		}
	}
}
