using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection
{
    /// <summary>
    /// View Klasse von UI für den Amazon Verkaufskanal Editor.
    /// </summary>
    public partial class ConnectionView : UserControl, IViewFor<ConnectionViewModel>
    {
        /// <inheritdoc />
        public ConnectionView()
        {
            // Sets up the bindings declared in the XAML; the data context comes from outside this
            // class.
            InitializeComponent();
        }
    }
}
