namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MultiChannelView.xaml
    /// </summary>
    public partial class MultiChannelView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiChannelView"/> class.
        /// </summary>
        public MultiChannelView()
        {
            this.InitializeComponent();
        }
    }
}
