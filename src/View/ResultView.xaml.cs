using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
    /// <summary>
    /// Interaction logic for ResultView.xaml
    /// </summary>
    public partial class ResultView : UserControl
    {
        /// <summary>
        /// Loads the markup, whose grids show the workstations and the ticked plugins.
        /// </summary>
        public ResultView()
        {
            InitializeComponent();
        }
    }
}
