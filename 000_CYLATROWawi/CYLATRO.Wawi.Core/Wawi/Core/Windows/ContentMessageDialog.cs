using System.Collections.ObjectModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// A message whose content is a view model: shown like a dialog, ended by one of its buttons.
    /// </summary>
    internal sealed class ContentMessageDialog : DialogController<ContentMessageDialog.Content>
    {
        public ContentMessageDialog(object contentViewModel, string title, IEnumerable<IDialogCommandViewModel> buttons)
            : base(new Content(contentViewModel))
        {
            HeaderInformation.Title = title;
            foreach (var button in buttons)
            {
                DialogCommands.Add(button);
            }
        }

        internal sealed class Content : WawiContentControllerBase<object>
        {
            public Content(object viewModel)
            {
                ViewModel = viewModel;
            }
        }
    }
}
