using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
    /// <summary>
    /// Interaction logic for ResultView.xaml
    /// </summary>
    public partial class ResultView : UserControl
    {
        /// <summary>
        /// Only loads the markup; the DataGrid declares no columns or binding there.
        /// </summary>
        public ResultView()
        {
            InitializeComponent();
        }
    }
}
