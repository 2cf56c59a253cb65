using System.Windows;
using System.Windows.Controls;

namespace SIDEXIS4_PCCheck.View
{
  /// <summary>
  /// Interaction logic for InstructionPageTwoView.xaml
  /// </summary>
  public partial class InstructionPageTwoView : UserControl
  {
    /// <summary>
    /// The layout and bindings come from the matching XAML, which InitializeComponent loads.
    /// </summary>
    public InstructionPageTwoView()
    {
      InitializeComponent();
    }

   
  }
}
