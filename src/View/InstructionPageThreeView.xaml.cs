using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for InstructionPageThreeView.xaml
  /// </summary>
  public partial class InstructionPageThreeView : UserControl
  {
    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public InstructionPageThreeView()
    {
      InitializeComponent();
    }
  }
}
