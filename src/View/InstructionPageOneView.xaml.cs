using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for InstructionPageOneView.xaml
  /// </summary>
  public partial class InstructionPageOneView : UserControl
  {


    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public InstructionPageOneView()
    {
      InitializeComponent();
    }

    
  }
}
