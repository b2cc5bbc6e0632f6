/*
 * UserControl base that runs the AddDesignTime extension on every instance it constructs.
 */
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Controls;

public class CylatroUserControl : UserControl
{
	public CylatroUserControl()
	{
		this.AddDesignTime();
	}
}
