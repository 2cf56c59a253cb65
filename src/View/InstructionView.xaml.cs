using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for InstructionView.xaml
  /// </summary>
  public partial class InstructionView : UserControl
  {
    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public InstructionView()
    {
      InitializeComponent();    
    }
  }
}
