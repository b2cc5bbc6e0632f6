
using System.Windows;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// A window for one view model: it shows the view model's view and closes when the view model asks
    /// (saved: success) or when the user closes it (no success).
    /// </summary>
    public class WindowBuilder<TViewModel> : IWindowBuilder<TViewModel> where TViewModel : IViewModel
    {
        private readonly TViewModel _viewModel;
        private WindowSettings _settings;

        public WindowBuilder(TViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public IWindowBuilder<TViewModel> InitFunc(Action<TViewModel> init)
        {
            init(_viewModel);
            return this;
        }

        public IWindowBuilder<TViewModel> WithSettings(WindowSettings settings)
        {
            _settings = settings;
            return this;
        }

        public WindowResult<TViewModel> ShowModal()
        {
            var success = false;
            var view = ViewLocator.CreateView(_viewModel);
            // A view that is a window itself (e.g. a CylatroWindow) is shown as it is: WPF can't put a window into another one.
            var window = view as Window ?? DialogWindowService.CreateWindow(_settings, typeof(TViewModel).Name);
            if (window != view)
            {
                window.Content = view;
            }
            EventHandler<bool> requestClose = (_, saved) =>
            {
                success = saved;
                window.Close();
            };

            var viewModelBase = _viewModel as ViewModelBase;
            if (viewModelBase != null)
            {
                viewModelBase.RequestClose += requestClose;
            }

            try
            {
                window.ShowDialog();
            }
            finally
            {
                if (viewModelBase != null)
                {
                    viewModelBase.RequestClose -= requestClose;
                }
            }

            return new WindowResult<TViewModel>(success, _viewModel);
        }
    }
}
