/*
 * A Windows Forms control that hosts a WPF AvalonEdit editor through an ElementHost and adds
 * DotLiquid template support. The constructor installs search, bracket folding and syntax
 * highlighting from an embedded resource. After each typed character, EditorTextService checks the
 * surrounding text and may open a popup with either filter or code snippets. Each caret or
 * selection move stores a clamped offset, which InsertText(string) later uses. Edits refold the
 * document and raise OnTextHasChanged. Losing focus raises ValueChanged unless a completion popup
 * is open.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Folding;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using ICSharpCode.AvalonEdit.Search;
using CYLATRO.Shared.Extensions;
using Control = System.Windows.Forms.Control;
using DockStyle = System.Windows.Forms.DockStyle;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;

[ToolboxItem(true)]
public partial class PlainTemplateControl : Control
{
    private readonly TextEditor _editor;
    /// <summary>
    /// Non-null only while a popup is shown; TextEntering forwards keystrokes to it only then.
    /// </summary>
    private CompletionWindow? _completionWindow;
    private List<AutocompleteCodeOrFilterMenuItem> _dlFilterMenuItems;
    private List<AutocompleteCodeOrFilterMenuItem> _codeSnippetsItems;
    private readonly FoldingManager _foldingManager;
    private readonly BracketFoldingStrategy _foldingStrategy;
    /// <summary>
    /// Blocks ValueChanged on focus loss while the completion popup is open.
    /// </summary>
    private bool IsCompletionWindowOpen;
    private readonly EditorTextService _editorTextService;
    private TextBlock? _descriptionTextBlock;
    /// <summary>
    /// The WinForms child that hosts the WPF editor and fills this control.
    /// </summary>
    public ElementHost _elementHost;
    /// <summary>
    /// Last tracked caret offset, always kept within 0..TextLength through CurrentOffset.
    /// </summary>
    private int _currentOffset;

    public event Action? OnTextHasChanged;
    public event EventHandler<EventArgs>? ValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DisplayName("Text")]
    [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
    public string Text
    {
        get => _editor.Text;
        // New text can be shorter than before, so the stored offset is re-clamped. Example: offset
        // 50 with a new 10-character text becomes 10.
        set
        {
            _editor.Text = value;
            CurrentOffset = _currentOffset;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool ReadOnly
    {
        get => _editor.IsReadOnly;
        set => _editor.IsReadOnly = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool ShowLineNumbers
    {
        get => _editor.ShowLineNumbers;
        set => _editor.ShowLineNumbers = value;
    }

    public TextArea TextArea => _editor.TextArea;

    public bool CanUndo => _editor.CanUndo;

    public bool CanRedo => _editor.CanRedo;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IRenderDataProxy? RenderData { get; set; }

    /// <summary>
    /// Every write passes through GetSafeInsertOffset, so later inserts never get an out-of-range
    /// offset.
    /// </summary>
    private int CurrentOffset
    {
        get => _currentOffset;
        set => _currentOffset = GetSafeInsertOffset(value);
    }

    /// <summary>
    /// The editor must exist and be hosted before the handlers, EditorTextService and the initial
    /// folding pass can use it.
    /// </summary>
    public PlainTemplateControl()
    {
        _editor = new TextEditor();
        _elementHost = new ElementHost();
        _elementHost.Child = _editor;
        _elementHost.AutoSize = true;
        _elementHost.Dock = DockStyle.Fill;
        _editor.ShowLineNumbers = true;
        _editor.Background = null;
        _editor.Cursor = Cursors.IBeam;
        _editor.Name = "editor";
        _editor.Padding = new Thickness(0);
        _editor.TextArea.SelectionBrush = new SolidColorBrush(Color.FromArgb(60, 0, 0, 255));
        _editor.FontSize = 14;
        _editor.HorizontalAlignment = HorizontalAlignment.Stretch;
        _editor.VerticalAlignment = VerticalAlignment.Stretch;
        // Adds AvalonEdit's in-editor search panel.
        SearchPanel.Install(_editor);
        _foldingManager = FoldingManager.Install(_editor.TextArea);
        _foldingStrategy = new BracketFoldingStrategy();
        _editor.TextArea.TextEntering += TextEntering;
        _editor.TextArea.TextEntered += TextEntered;
        _editor.TextChanged += TextChanged;
        _editor.LostFocus += SaveTextOnLostFocus;
        _editor.Drop += TextDrop;
        _editor.TextArea.Caret.PositionChanged += CaretPositionChanged;
        _editor.TextArea.SelectionChanged += SelectionChanged;
        _editor.Background = new SolidColorBrush(Colors.White);
        _editorTextService = new EditorTextService(_editor);
        this.Controls.Add(_elementHost);

        // TextChanged only covers later edits, so the initial text is folded here once.
        _foldingStrategy.UpdateFoldings(_foldingManager, _editor.Document);
        InitCompletionList();
        ApplySyntaxHighlighting();
        IsCompletionWindowOpen = false;
    }

    /// <summary>
    /// Raises ValueChanged with the editor's own sender and arguments.
    /// </summary>
    private void SaveTextOnLostFocus(object sender, RoutedEventArgs e)
    {
        if(!IsCompletionWindowOpen)
            ValueChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// Calling it with no argument hides the vertical scrollbar.
    /// </summary>
    public void ShowScrollBar(bool showScrollBar = false)
    {
        if (showScrollBar)
        {
            _editor.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            return;
        }

        _editor.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
    }
    
    /// <summary>
    /// -1 means insert at the caret. The selection end is clamped separately, so a length past the
    /// end is cut short. Example: inserting "abc" at 5 with length 3 selects offsets 5 to 8.
    /// </summary>
    public void InsertText(string text, int selectionLength, int selectionStart = -1)
    {
        if (selectionStart == -1)
        {
            selectionStart = _editor.CaretOffset;
        }

        selectionStart = GetSafeInsertOffset(selectionStart);
        _editor.Document.Insert(selectionStart, text);
        if (selectionLength > 0)
        {
            _editor.SelectionStart = selectionStart;
            _editor.SelectionLength = GetSafeInsertOffset(selectionStart + selectionLength) - selectionStart;
        }

        _editor.Focus();
    }

    /// <summary>
    /// Inserts at the tracked offset rather than reading the caret, then moves the caret past the
    /// text. Example: offset 4 and "{{ x }}" (7 chars) leave the caret at 11.
    /// </summary>
    public void InsertText(string text)
    {
        var safeOffset = GetSafeInsertOffset(CurrentOffset);
        _editor.Document.Insert(safeOffset, text);
        _editor.Focus();
        _editor.CaretOffset = safeOffset + text.Length;
        CurrentOffset = safeOffset + text.Length;
    }

    /// <summary>
    /// Example: with a text length of 100, -3 gives 0 and 120 gives 100.
    /// </summary>
    private int GetSafeInsertOffset(int offset)
    {
        return Math.Clamp(offset, 0, _editor.Document.TextLength);
    }

    /// <summary>
    /// Rescans the whole document for foldings on every change.
    /// </summary>
    private void TextChanged(object? sender, EventArgs e)
    {
        _foldingStrategy.UpdateFoldings(_foldingManager, _editor.Document);
        OnTextHasChanged?.Invoke();
    }

    private void CaretPositionChanged(object? sender, EventArgs e)
    {
        CurrentOffset = _editor.CaretOffset;
    }

    private void SelectionChanged(object? sender, EventArgs e)
    {
        CurrentOffset = _editor.CaretOffset;
    }

    /// <summary>
    /// The regex looks anywhere on the current line for `{{` or `{%` followed by characters other
    /// than braces or pipes and then a `|`. The filter list opens only when such an expression
    /// exists and the input starts a filter; otherwise the code snippet list may open. Example:
    /// typing `|` in "{{ name |" shows the filters.
    /// </summary>
    private void TextEntered(object? sender, TextCompositionEventArgs e)
    {
        const string regex = @"(\{\{[^{}|]*\|)|(\{%[^{}|]*\|)\s*";
        var caretPosition = _editor.CaretOffset;
        var currentLineText = _editorTextService.GetCurrentLine(caretPosition);
       
        var matchDlExpression = Regex.Match(currentLineText, regex, RegexOptions.CultureInvariant);
        if (_editorTextService.IsInputStartOfFilter(e.Text.ToCharArray().First(), _editor.CaretOffset) &&
            matchDlExpression.Success)
        {
            ShowCompletionWindow(_dlFilterMenuItems, true);
        }
        else if (_editorTextService.IsInputStartOfCode(e.Text.ToCharArray().First(), _editor.CaretOffset))
        {
            ShowCompletionWindow(_codeSnippetsItems);
        }

        // Re-sync after the popup may have been opened.
        CurrentOffset = _editor.CaretOffset;
    }

    /// <summary>
    /// Text data takes priority over dropped files. For files, unreadable entries are skipped, and
    /// the caret ends at its start plus the total inserted length. Example: caret 10 with files of
    /// 5 and 7 characters ends at 22.
    /// </summary>
    private void TextDrop(object sender, DragEventArgs e)
    {
        var caretPosition = _editor.CaretOffset;
        if (e.Data.GetDataPresent(DataFormats.Text))
        {
            var text = e.Data.GetData(DataFormats.Text)?.ToString();
            var length = !text.IsNullOrEmpty() ? text.Length : 0;
            _editor.Document.Insert(_editor.CaretOffset, text);
            _editor.CaretOffset = caretPosition + length;
        }
        else if(e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (filePaths == null || filePaths.Length == 0)
            {
                throw new NullReferenceException("fileDrop");
            }

            var caretOffset = 0;
            foreach (var filePath in filePaths)
            {
                string fileContent;
                try
                {
                    fileContent = File.ReadAllText(filePath);
                }
                catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                {
                    // Folders and files that cannot be read are skipped.
                    continue;
                }

                caretOffset += fileContent.Length;
                _editor.Document.Insert(_editor.CaretOffset, fileContent);
            }

            _editor.CaretOffset = caretPosition + caretOffset;
        }
    }

    /// <summary>
    /// A symbol such as '.' or a space first commits the selected entry, so the symbol lands after
    /// the completed snippet.
    /// </summary>
    private void TextEntering(object? sender, TextCompositionEventArgs e)
    {
        if (e.Text.Length > 0 && _completionWindow != null)
        {
            // Prüfen, ob das eingegebene Zeichen weder Buchstabe noch Ziffer ist
            if (!char.IsLetterOrDigit(e.Text[0]))
            {
                // Vervollständigung der ausgewählten Vorschlag beim Eingeben von Symbolen wie '.'
                _completionWindow.CompletionList.RequestInsertion(e);
            }
        }
    }
    
    /// <summary>
    /// The manifest name must match the embedded .xshd file's namespace path.
    /// </summary>
    private void ApplySyntaxHighlighting()
    {
        var resources = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames().ToList();
        using var s =
            System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                "CYLATRO.Wawi.Style.Controls.DotLiquidTextControl.HighlightingResources.Highlighting.xshd");
        using var reader = new XmlTextReader(s);
        var highlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
        _editor.SyntaxHighlighting = highlighting;
    }

    /// <summary>
    /// Entries are built once from the snippet dictionaries, with the snippet text as the key and
    /// the description as the value.
    /// </summary>
    private void InitCompletionList()
    {
        _codeSnippetsItems = SnippetForAutocompletionManager.CodeAndBracketSnippets.Select(x => new AutocompleteCodeOrFilterMenuItem(x.Key,x.Value, _editor)).ToList();
        _dlFilterMenuItems = SnippetForAutocompletionManager.FilterSnippets.Select(x => new AutocompleteCodeOrFilterMenuItem(x.Key,x.Value, _editor)).ToList();
    }

    /// <summary>
    /// A new window is built on each call, and the flag is set before it is shown so focus loss in
    /// between does not raise ValueChanged.
    /// </summary>
    private void ShowCompletionWindow(IList<AutocompleteCodeOrFilterMenuItem> autocompleteMenuItems, bool
        addBracketsIfNeeded = false)
    {
        IsCompletionWindowOpen = true;
        _completionWindow = new DotLiquidCompletionWindow(_editor.TextArea);
        _completionWindow.CompletionList.CompletionData.AddRange(autocompleteMenuItems);
        _descriptionTextBlock = new TextBlock
        {
            Background = Brushes.GhostWhite,
            Padding = new Thickness(5),
            MaxWidth = 300,
            TextWrapping = TextWrapping.Wrap
        };

        _completionWindow.Closed += CompletionWindowOnClosed;
        _completionWindow.CompletionList.SelectionChanged += CompletionListOnSelectionChanged;
        _completionWindow.Show();
    }
    
    /// <summary>
    /// Shows the description of the highlighted entry, or null when nothing is selected.
    /// </summary>
    private void CompletionListOnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var suggestion = _completionWindow.CompletionList.SelectedItem as AutocompleteCodeOrFilterMenuItem;
        _descriptionTextBlock.Text = suggestion?.Description.ToString();
    }

    /// <summary>
    /// Unhooking and nulling the window stops TextEntering from forwarding input to a closed popup
    /// and re-enables ValueChanged.
    /// </summary>
    private void CompletionWindowOnClosed(object? sender, EventArgs e)
    {
        _completionWindow.Closed -= CompletionWindowOnClosed;
        _completionWindow.CompletionList.SelectionChanged -= CompletionListOnSelectionChanged;
        _descriptionTextBlock = null;
        _completionWindow = null;
        IsCompletionWindowOpen = false;

        IsCompletionWindowOpen = false;
    }
}
