// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.LookUpEditBase.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>An editor that picks from a list (compile-only stand-in).</summary>
public class LookUpEditBase : PopupBaseEdit
{
    /// <summary>
    /// These properties only hold values in this stub; no list, display text, filtering,
    /// auto-completion or popup follows from them, unlike the DevExpress editor.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty DisplayMemberProperty =
        DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ValueMemberProperty =
        DependencyProperty.Register(nameof(ValueMember), typeof(string), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ItemTemplateProperty =
        DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ItemTemplateSelectorProperty =
        DependencyProperty.Register(nameof(ItemTemplateSelector), typeof(DataTemplateSelector), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty IsTextEditableProperty =
        DependencyProperty.Register(nameof(IsTextEditable), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(true));

    public static readonly DependencyProperty AutoCompleteProperty =
        DependencyProperty.Register(nameof(AutoComplete), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(false));

    public static readonly DependencyProperty ImmediatePopupProperty =
        DependencyProperty.Register(nameof(ImmediatePopup), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(false));

    public static readonly DependencyProperty IncrementalFilteringProperty =
        DependencyProperty.Register(nameof(IncrementalFiltering), typeof(bool?), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ShowCustomItemsProperty =
        DependencyProperty.Register(nameof(ShowCustomItems), typeof(bool?), typeof(LookUpEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ApplyItemTemplateToSelectedItemProperty =
        DependencyProperty.Register(nameof(ApplyItemTemplateToSelectedItem), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(false));

    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public string DisplayMember
    {
        get => (string)GetValue(DisplayMemberProperty);
        set => SetValue(DisplayMemberProperty, value);
    }

    public string ValueMember
    {
        get => (string)GetValue(ValueMemberProperty);
        set => SetValue(ValueMemberProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public DataTemplateSelector ItemTemplateSelector
    {
        get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty);
        set => SetValue(ItemTemplateSelectorProperty, value);
    }

    public bool IsTextEditable
    {
        get => (bool)GetValue(IsTextEditableProperty);
        set => SetValue(IsTextEditableProperty, value);
    }

    public bool AutoComplete
    {
        get => (bool)GetValue(AutoCompleteProperty);
        set => SetValue(AutoCompleteProperty, value);
    }

    public bool ImmediatePopup
    {
        get => (bool)GetValue(ImmediatePopupProperty);
        set => SetValue(ImmediatePopupProperty, value);
    }

    public bool? IncrementalFiltering
    {
        get => (bool?)GetValue(IncrementalFilteringProperty);
        set => SetValue(IncrementalFilteringProperty, value);
    }

    public bool? ShowCustomItems
    {
        get => (bool?)GetValue(ShowCustomItemsProperty);
        set => SetValue(ShowCustomItemsProperty, value);
    }

    public bool ApplyItemTemplateToSelectedItem
    {
        get => (bool)GetValue(ApplyItemTemplateToSelectedItemProperty);
        set => SetValue(ApplyItemTemplateToSelectedItemProperty, value);
    }
}
