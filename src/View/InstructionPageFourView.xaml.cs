using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for InstructionPageFourView.xaml
  /// </summary>
  public partial class InstructionPageFourView : UserControl
  {
    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public InstructionPageFourView()
    {
      InitializeComponent();
    }
  }
}
