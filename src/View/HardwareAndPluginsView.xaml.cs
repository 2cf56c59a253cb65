using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for HardwareAndPluginsView.xaml
  /// </summary>
  public partial class HardwareAndPluginsView : UserControl
  {
    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public HardwareAndPluginsView()
    {
      InitializeComponent();
    }
  }
}
