/*
 * Shows a summary of stored workstation data and the saved hardware and plugin result. Both are
 * loaded once when the view model is built, and a command leads back to the main view. After
 * loading, any plugin name containing a fixed marker text gets a suffix appended for display.
 */
using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.Model;
using System.Collections.Generic;
using System.Windows.Input;

namespace SIDEXIS4_PCCheck.ViewModel
{
  public class ResultViewModel : ViewModelBase
  {
    RelayCommand _cancelResultCommand;

    List<Workstation> _workstationList;
    List<Plugin> _pluginsList;

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the ResultViewModel class.
    /// </summary>
    public ResultViewModel()
    {
      WorkstationList = WorkstationProvider.LoadExistWorkstation().Workstation;
      PluginsList = HardwareAndPluginProvider.LoadResultHardwareAndPlugins().Plugin;

      // Must run after PluginsList is assigned, because it rewrites names in that list. It changes
      // the plugin objects in place and raises no notification.
      SyncServiceOnly2D();
    }
    #endregion

    #region Property
    public List<Workstation> WorkstationList
    {
      get { return _workstationList; }
      set
      {
        _workstationList = value;
        NotifyPropertyChanged("");
      }
    }

    public List<Plugin> PluginsList
    {
      get { return _pluginsList; }
      set
      {
        _pluginsList = value;
        NotifyPropertyChanged("");
      }
    }
    #endregion

    #region Commands
    public ICommand ShowMainViewCommand
    {
      get
      {
        return _cancelResultCommand ?? (_cancelResultCommand = new RelayCommand(param => this.ShowMainViewExecute(), param => this.ShowMainViewCanExecute()));
      }
    }

    bool ShowMainViewCanExecute()
    {
      return true;
    }

    void ShowMainViewExecute()
    {
      ViewManager.Instance.SwitchToMainView();
    }
    #endregion

    #region private method
    void SyncServiceOnly2D()
    {
      // A null list from the provider is tolerated and leaves nothing to mark.
      if (PluginsList != null)
      {
        foreach (Plugin plugin in PluginsList)
        {
          if (plugin.PluginName.Contains("Sync Services by RSWE"))
          {
            plugin.PluginName = plugin.PluginName + "          -> nur 2D";
          }
        }
      }
    }
    #endregion
  }
}
