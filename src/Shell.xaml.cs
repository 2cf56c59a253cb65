using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System;
using System.Globalization;

namespace SIDEXIS4_PCCheck {
  /// <summary>
  /// Interaction logic for Shell.xaml
  /// </summary>
  public partial class Shell {
    /// <summary>
    /// Raised after the thread culture is switched, so that listeners can rebuild their
    /// culture-dependent content.
    /// </summary>
    public event EventHandler CultureChanged;

    /// <summary>
    /// Starts true so that closing the window in any other way shuts the whole application down.
    /// </summary>
    private bool _cultureWasChanged = true;

    public Shell() {
      InitializeComponent();
    }


    /// <summary>
    /// The flag is cleared before the event is raised, so a handler that closes this window does
    /// not trigger the shutdown in OnClosed.
    /// </summary>
    public void ChangeCulture(CultureInfo newCulture) {
      System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
      System.Threading.Thread.CurrentThread.CurrentUICulture = newCulture;

      _cultureWasChanged = false;
      if (CultureChanged != null) {
        CultureChanged(this, null);
      }
    }


    protected override void OnClosed(EventArgs e) {
      base.OnClosed(e);
      //Wenn _cultureWasChanged true ist, so kam das Schliessen vom Schliessen des Fensters via Kreuz
      //ansonsten war es durch das Switchen der Anwendung
      if (_cultureWasChanged) {
        //Code is important for cancel or close process
        Application.Current.Shutdown();
      }

      // Reset so that the next close of this window counts as a user close again.
      _cultureWasChanged = true;
    }

    private void ENButton_Click(object sender, RoutedEventArgs e) {
      ChangeCulture(new CultureInfo("en"));
    }

    private void ESButton_Click(object sender, RoutedEventArgs e) {
      ChangeCulture(new CultureInfo("es"));
    }

    private void ITButton_Click(object sender, RoutedEventArgs e) {
      ChangeCulture(new CultureInfo("it"));
    }

    private void DEButton_Click(object sender, RoutedEventArgs e) {
      ChangeCulture(new CultureInfo("de"));
    }

    private void FRButton_Click(object sender, RoutedEventArgs e) {
      ChangeCulture(new CultureInfo("fr"));
    }
  }
}
