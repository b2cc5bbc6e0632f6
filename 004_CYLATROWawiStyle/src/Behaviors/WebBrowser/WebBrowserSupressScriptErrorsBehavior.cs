/*
 * Silences script error dialogs of a WPF WebBrowser after each navigation. The Navigated handler
 * asks the document, through the COM service-provider interface declared below, for the
 * IWebBrowser2 object behind the control. It then sets that object's Silent property to true
 * through late-bound IDispatch. If the document does not expose the interface or the service
 * returns no object, nothing is changed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Behaviors.WebBrowser
{
	public sealed class WebBrowserSupressScriptErrorsBehavior : BehaviorBase<global::System.Windows.Controls.WebBrowser>
	{
		protected override void SubscribeForEvents(global::System.Windows.Controls.WebBrowser control)
		{
			base.SubscribeForEvents(control);
			AssociatedWebBrowser.Navigated -= this.AssociatedWebBrowser_Navigated;
			AssociatedWebBrowser.Navigated += this.AssociatedWebBrowser_Navigated;
		}

		protected override void UnsubscribeFromEvents(global::System.Windows.Controls.WebBrowser control)
		{
			base.UnsubscribeFromEvents(control);
			AssociatedWebBrowser.Navigated -= this.AssociatedWebBrowser_Navigated;
		}

		private void AssociatedWebBrowser_Navigated(object sender, global::System.Windows.Navigation.NavigationEventArgs e)
		{
			ConfigureWebBrowser(true);
		}

		private void ConfigureWebBrowser(bool supressScriptErrors)
		{
			base.OnAttached();
			// The "as" cast gives null when there is no document yet or it lacks the interface,
			// and the method then returns without effect.
			IOleServiceProvider sp = base.AssociatedObject.Document as IOleServiceProvider;
			if (sp == null)
				return;

			Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
			Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");
			// With PreserveSig the call returns an HRESULT instead of throwing, and the code goes
			// on only when an object came back.
			sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out object webBrowser);

			if (webBrowser != null)
				webBrowser.GetType().InvokeMember("Silent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty, null, webBrowser, new object[] { supressScriptErrors });
		}

		/// <summary>
		/// Declared as an IUnknown-based COM import so the document object can be cast to it with a
		/// plain "as" and QueryService called directly.
		/// </summary>
		[ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IOleServiceProvider
		{
			[PreserveSig]
			int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppvObject);
		}

		private global::System.Windows.Controls.WebBrowser AssociatedWebBrowser => base.AssociatedObject;
	}
}
