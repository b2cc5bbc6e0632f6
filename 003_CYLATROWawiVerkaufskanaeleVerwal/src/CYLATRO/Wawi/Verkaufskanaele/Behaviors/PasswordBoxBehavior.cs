/*
 * Replaces the text shown by a DevExpress PasswordBoxEdit with a bound DisplayText value by
 * handling the editor's CustomDisplayText event while attached. Changing DisplayText invalidates
 * the editor's EditValue so the editor re-evaluates its value under the new text. Create copies
 * the current DisplayText into a new instance for use from styles.
 */
using System.Windows;
using System.Windows.Data;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Editors;
using CYLATRO.Framework.UI.WPF.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors;

public sealed class PasswordBoxBehavior: BehaviorBase<PasswordBoxEdit>,IBehaviorCreator
{
    #region [  Public Static Read Only Variables  ]

    /// <summary>
    /// Typed as object so that either plain text or an ObjectDataProvider can be bound here.
    /// </summary>
    public static DependencyProperty DisplayTextProperty = DependencyProperty.Register(nameof(DisplayText),typeof(object),typeof(PasswordBoxBehavior),new PropertyMetadata(null,OnDisplayTextPropertyChanged));

    #endregion

    #region [  Public Properties  ]

    public object DisplayText
    {
        get => GetValue(DisplayTextProperty);
        set => SetValue(DisplayTextProperty,value);
    }

    #endregion

    #region [  Protected Properties  ]

    /// <inheritdoc />
    protected override bool AllowAttachInDesignMode => true;

    #endregion

    #region [  Protected Methods  ]

    protected override void SubscribeForEvents(PasswordBoxEdit control)
    {
        // UnsubscribeFromEvents removes this same handler on detach, so a detached editor keeps no
        // reference to the behavior.
        control.CustomDisplayText += OnPasswordBoxCustomDisplayText;
    }

    protected override void UnsubscribeFromEvents(PasswordBoxEdit control)
    {
        control.CustomDisplayText -= OnPasswordBoxCustomDisplayText;
    }

    #endregion

    #region [  Private Static Methods  ]

    private static void OnDisplayTextPropertyChanged(DependencyObject dependencyObject,DependencyPropertyChangedEventArgs args)
    {
        if ( dependencyObject is not PasswordBoxBehavior passwordBoxBehavior )
        {
            return;
        }

        // Does nothing before attach, because AssociatedObject is null then.
        passwordBoxBehavior.AssociatedObject?.InvalidateProperty(BaseEdit.EditValueProperty);
    }

    #endregion

    #region [  Private Methods  ]

    private void OnPasswordBoxCustomDisplayText(object sender,CustomDisplayTextEventArgs args)
    {
        // An ObjectDataProvider shows its ObjectInstance; a null DisplayText keeps the editor's default text.
        if ( DisplayText is null )
        {
            return;
        }

        // For example, a DisplayText of "Hidden" gives args.DisplayText "Hidden". Setting Handled
        // to true makes the editor use this text instead of its own.
        args.DisplayText = DisplayText is ObjectDataProvider objectDataProvider ? objectDataProvider.ObjectInstance.ToString() : DisplayText.ToString();
        args.Handled = true;
    }

    #endregion

    #region [  IBehaviorCreator - Members  ]

    /// <inheritdoc />
    public Behavior Create()
    {
        return new PasswordBoxBehavior
        {
            DisplayText = DisplayText,
        };
    }

    #endregion
}
