using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars.Native;
using CYLATRO.Shared;

namespace CYLATRO.Wawi.Style.UserControls
{
    /// <summary>
    /// Standard Basisklasse von WaWi für das Erstellen von UserControls.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public abstract class WawiUserControl : UserControl
    {
        /// <summary>
        /// Loaded and DataContextChanged both lead to SetDataContext, so View can be called up to
        /// twice: once per handler, since each removes itself.
        /// </summary>
        protected WawiUserControl()
        {
            // will get called from all derived classes' ctor's
            Unloaded += OnUnloaded;
            Loaded += OnLoadedSetDataContext;
            DataContextChanged += OnDataContextChangedSetDataContext;
        }

        private void OnDataContextChangedSetDataContext(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the first DataContext change triggers the call; later rebinding never calls
            // View again.
            DataContextChanged -= OnDataContextChangedSetDataContext;
            SetDataContext();
        }

        private void OnLoadedSetDataContext(object sender, RoutedEventArgs e)
        {
            Loaded -= OnLoadedSetDataContext;
            SetDataContext();
        }

        private void SetDataContext()
        {
            var dataContext = DataContext;

            // A view without a data context is skipped; a context set later still triggers the
            // call through DataContextChanged.
            if (dataContext == null)
            {
                return;
            }

            try
            {
                // Late binding lets any data context with a parameterless View method take part
                // without a shared interface.
                dynamic dynDc = dataContext;
                dynDc.View();
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                // A context without View is accepted silently; exceptions thrown inside View still
                // propagate.
                ;   // Method View does not exist.
            }
        }

        protected virtual void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Handled once, so reloading the control does not dispose children again.
            Unloaded -= OnUnloaded;

            // get all direct children from control tree. if the child or a child of the child is disposable,
            // we will dispose it. some controls like Xpf.Charts for example needs to be detached from any
            // data source if we want to unload or dispose them like with the WawiChart

            var children = TreeHelper.GetChildren<FrameworkElement>(this, o => o is IDisposable).Cast<IDisposable>().ToList();

            // The first failing Dispose ends the loop; remaining children stay undisposed and the
            // exception is swallowed.
            try
            {
                foreach (var child in children)
                {
                    child.Dispose();
                }
            }
            catch
            {
            }
        }
    }
}
