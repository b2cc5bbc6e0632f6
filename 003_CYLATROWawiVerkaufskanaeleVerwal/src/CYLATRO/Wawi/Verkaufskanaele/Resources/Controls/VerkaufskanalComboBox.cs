/*
 * A combo box that cannot be typed into and fills itself from its DataSource. When DataSource
 * holds an IVerkaufskanalDataSource of KeyNameViewDataBase, it becomes the item list, showing Name
 * and using Key as the value. Its EmptyItem, if present, sets up how an empty value is shown and
 * entered.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Resources.Controls;

internal class VerkaufskanalComboBox : ComboBoxEdit
{
    /// <summary>
    /// Registered under the name DataSource, which the DataSource property wraps, although the
    /// field itself has a different name.
    /// </summary>
    public static readonly DependencyProperty VerkaufskanalDataSource = DependencyProperty.Register("DataSource",
        typeof(object), typeof(VerkaufskanalComboBox),
        new PropertyMetadata(null, PropertyChangedCallbackDataSource));

    public VerkaufskanalComboBox()
    {
        IsTextEditable = false;
    }

    public object DataSource
    {
        get => GetValue(VerkaufskanalDataSource);
        set => SetValue(VerkaufskanalDataSource, value);
    }

    private static void PropertyChangedCallbackDataSource(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not VerkaufskanalComboBox comboBox) return;
        comboBox.DataSourceChanged();
    }

    public void DataSourceChanged()
    {
        // Any other value, null included, leaves the previous items and settings unchanged.
        if (DataSource is not IVerkaufskanalDataSource<KeyNameViewDataBase> dataSource) return;

        ItemsSource = dataSource;
        DisplayMember = "Name";
        ValueMember = "Key";

        // With no EmptyItem, both values become null through the ?. operator.
        NullValue = dataSource.EmptyItem?.Key;
        NullText = dataSource.EmptyItem?.Name;

        // A single flag controls null text, null input and the clear button: with an EmptyItem all
        // are on and the button sits in the edit box, and without one all are off and no button is
        // shown.
        ShowNullText = ShowNullTextForEmptyValue = AllowNullInput = dataSource.EmptyItem != null;
        NullValueButtonPlacement = dataSource.EmptyItem != null
            ? EditorPlacement.EditBox
            : EditorPlacement.None;
    }
}
