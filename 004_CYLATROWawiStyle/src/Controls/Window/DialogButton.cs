/*
 * Base for dialog buttons that routes clicks to a lazily created AsyncCommand; subclasses supply
 * its execute and can-execute steps.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Style.Controls.Window;

public abstract class DialogButton : DevExpress.Xpf.Core.SimpleButton
{
	private ICommand? _executeCommand;

	protected DialogButton()
	{
		if (DesignerProperties.GetIsInDesignMode(this))
		{
			Resources.MergedDictionaries.Add(
				new ResourceDictionary
				{
					Source = new Uri("pack://application:,,,/CYLATRO.Wawi.Style;component/Themes/Wawi2017/ButtonStyles.xaml"),
				});
		}

		// Binds Command to this button's own ExecuteCommand rather than to the DataContext, so
		// subclasses read the DataContext only when the command runs.
		this.SetBinding(ButtonBase.CommandProperty, new Binding("ExecuteCommand")
		{
			RelativeSource = RelativeSource.Self
		});

		// In the designer, the dictionary merged above is what makes MinSizeStyle findable; if the
		// style is not found, Style stays unchanged.
		if (TryFindResource("MinSizeStyle") is System.Windows.Style style)
		{
			Style = style;
		}
	}

	public ICommand ExecuteCommand =>
		_executeCommand ??= new AsyncCommand(
			(cancellationToken) => OnExecuteCommandExecuteAsync(cancellationToken),
			() => OnExecuteCommandCanExecute());

	protected virtual bool OnExecuteCommandCanExecute() => true;

	protected abstract Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken);
}
