// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.ViewModel.LanguageViewModel.

namespace DevExpress.XtraRichEdit.ViewModel;

/// <summary>View model of the language dialog (compile-only stand-in).</summary>
public class LanguageViewModel
{
    public LanguageViewModel(DevExpress.XtraRichEdit.Forms.LanguageFormController controller)
    {
        Controller = controller;
    }

    public DevExpress.XtraRichEdit.Forms.LanguageFormController Controller { get; }

    public System.Collections.IEnumerable Items { get; set; }
}
