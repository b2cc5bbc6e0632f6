using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>Records the dialogs instead of showing them (WPF does not run here); answers with the button the test sets.</summary>
    public sealed class RecordingDialogs : IDialogWindowService
    {
        public List<IDialogController> Shown { get; } = new();

        public Func<IDialogController, IDialogCommandViewModel> Answer { get; set; } = _ => null;

        public IDialogCommandViewModel ShowDialog(IDialogController dialogController, WindowSettings windowSettings)
        {
            Shown.Add(dialogController);
            return Answer(dialogController);
        }
    }
}
