/*
 * Maps a grid event's arguments to the row object the event concerns, for use in event-to-command
 * bindings. It first reads the row straight from IDataRowEventArgs. Otherwise it asks a DevExpress
 * converter registered for that args type, and unwraps the proxy row used for async data into its
 * original row.
 */
using DevExpress.Data.Async.Helpers;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using System;
using System.Windows;

namespace CYLATRO.Wawi.Style.Behaviors.GridControl
{
    public class EventArgsToServerDataRowConverter : EventArgsConverterBase<EventArgs>
    {
        protected override object Convert(object sender, EventArgs args) 
        {
            // With yields null when args does not implement IDataRowEventArgs, so the fallback
            // below runs.
            object x = (args as IDataRowEventArgs).With(rowArgs => rowArgs.Row);
            if (x != null)
                return x;
            
            IDataRowEventArgsConverter converter = EventArgsConverterHelper.GetSpecificConverter<IDataRowEventArgsConverter>(args);
            // The converter only accepts routed event args, so anything else produces null.
            if (converter == null || !(args is RoutedEventArgs)) {
                return null;
            }
            // When the data row is not a proxy, GetDataRow is called a second time and its result
            // is returned unchanged.
            return (converter.GetDataRow(args as RoutedEventArgs) as ReadonlyThreadSafeProxyForObjectFromAnotherThread)?.OriginalRow ?? converter.GetDataRow(args as RoutedEventArgs);
        }
    }
}
