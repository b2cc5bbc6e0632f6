// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Editing.Caret.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing;

/// <summary>The caret of the editing area (compile-only stand-in).</summary>
public sealed class Caret
{
    private int _offset;

    public event EventHandler PositionChanged;

    public int Offset
    {
        get => _offset;
        set
        {
            _offset = value;
            PositionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
