/*
 * Replaces the rich edit control's "Select Language" dialog so that it offers only the cultures of
 * the spell checkers attached to that control. The wrapping command factory intercepts the
 * ShowLanguageForm command and returns the overriding command, and passes every other command to
 * the wrapped service. When the overriding command runs, it reads the cultures from the control's
 * RichEditSpellChecker behaviors and stores them in the static AvailableLanguages list. It then
 * builds the view model, whose constructor copies that list into Items, and shows a modal themed
 * dialog. Because the list is static, it must be assigned before each view model is created.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Office.Internal;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.View;
using DevExpress.XtraSpellChecker;
using DevExpress.Xpf.SpellChecker;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    // overriden here, because otherwise the "Select Language" control in Devexpress flooded SpellChecker with invalid cultures in the past.
    public class LanguageViewModel : DevExpress.XtraRichEdit.ViewModel.LanguageViewModel
    {
        /// <summary>
        /// Static, so it is shared by every instance and holds whatever list was assigned last;
        /// only the constructor reads it.
        /// </summary>
        public static List<CultureInfo> AvailableLanguages { get; set; }

        public LanguageViewModel(LanguageFormController controller) : base(controller)
        {
            // Runs after the base constructor, so the list read here replaces whatever Items the
            // base view model set up.
            this.Items = LanguageViewModel.AvailableLanguages;
        }
       
        public static LanguageViewModel Create(LanguageFormController controller)
        {
            // Goes through DevExpress ViewModelSource, so the caller gets the POCO-generated
            // instance, built by calling the constructor inside the lambda.
            return ViewModelSource.Create<LanguageViewModel>(() => new LanguageViewModel(controller));
        }

    }

    // overriden here, because otherwise the "Select Language" control in Devexpress flooded SpellChecker with invalid cultures in the past.
    public class OverridenRichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly IRichEditCommandFactoryService _service;
        private readonly RichEditControl _control;

        /// <summary>
        /// Guard throws for a null control or service, so both fields are non-null from here on.
        /// </summary>
        public OverridenRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service)
        {
            DevExpress.Utils.Guard.ArgumentNotNull(control, "control");
            DevExpress.Utils.Guard.ArgumentNotNull(service, "service");

            _control = control;
            _service = service;
        }

        /// <summary>
        /// Only ShowLanguageForm is swapped out; any other id produces exactly the command the
        /// wrapped factory would create.
        /// </summary>
        public DevExpress.XtraRichEdit.Commands.RichEditCommand CreateCommand(DevExpress.XtraRichEdit.Commands.RichEditCommandId id)
        {

            // Overriden here, because otherwise the "Select Language" control in Devexpress flooded SpellChecker with invalid cultures in the past.
            if (id == DevExpress.XtraRichEdit.Commands.RichEditCommandId.ShowLanguageForm)
            {
                return new OverridenShowLanguageFormCommand(_control);
            }

            return _service.CreateCommand(id);
        }
    }


    // overriden here, because otherwise the "Select Language" control in Devexpress flooded SpellChecker with invalid cultures in the past.
    public class OverridenShowLanguageFormCommand : DevExpress.XtraRichEdit.Commands.ShowLanguageFormCommand
    {
        public OverridenShowLanguageFormCommand(IRichEditControl control) : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            // The steps must stay in this order: AvailableLanguages has to be filled before
            // LanguageViewModel.Create, because the constructor copies it into Items.
            LanguageFormController controller = new LanguageFormController(this.Control, this.DocumentModel);
            LanguageView view = new LanguageView();
            LanguageViewModel.AvailableLanguages = GetAvailableLanguages();
            ((FrameworkElement)view).DataContext = LanguageViewModel.Create(controller);
            ((Window)view).Title = DevExpress.Xpf.RichEdit.Localization.XpfRichEditLocalizer.GetString((DevExpress.Xpf.RichEdit.RichEditControlStringId)466);
#pragma warning disable BG0119
            this.ShowDXDialogWindow(view);
#pragma warning restore BG0119
        }

        /// <summary>
        /// Yields the Culture of each attached RichEditSpellChecker in behavior order, without
        /// removing duplicates; with no checkers attached, the dialog gets an empty list.
        /// </summary>
        private List<CultureInfo> GetAvailableLanguages()
        {
            var behaviours = DevExpress.Mvvm.UI.Interactivity.Interaction.GetBehaviors((DependencyObject)Control);
            return behaviours.OfType<RichEditSpellChecker>().Select(x => x.Culture).ToList();
        }


        internal virtual bool? ShowDXDialogWindow(LanguageView window)
        {
            // Control must be a RichEditControl here, or the cast throws; the dialog is owned by
            // its window and takes on its theme.
            RichEditControl richEditControl = (RichEditControl)Control;
            ((Window)window).Owner = Window.GetWindow(richEditControl);
            ((DependencyObject)window).InheritTheme(richEditControl);
            // Modal, so this blocks until the dialog closes and returns its result as true, false
            // or null.
            return ((ThemedWindow)window).ShowDialog();
        }

    }
}
