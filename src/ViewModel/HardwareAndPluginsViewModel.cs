/*
 * Lets the user pick hardware and plugins from categories taken from a model, then either cancel
 * back to the main view or save. Saving hands the displayed list to HardwareAndPluginProvider and
 * accepts the result only when it holds at least two plugins. On success it flags the main view
 * model and navigates back.
 */
using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.Model;
using SIDEXIS4_PCCheck.Properties;
using System.Collections.Generic;
using System.Windows.Input;

namespace SIDEXIS4_PCCheck.ViewModel
{
  public class HardwareAndPluginsViewModel : ViewModelBase
  {
    RelayCommand _cancelCommand;
    RelayCommand _saveCommand;

    List<Category> _displayedCategoryList;

    #region Constructor
    public HardwareAndPluginsViewModel(HardwareAndPluginsModel hardwareAndPluginsModel)
    {
      // Copies the category list, so this view works on a new list object, though the Category
      // items are shared with the model.
      DisplayedCategoryList = new List<Category>(hardwareAndPluginsModel.Configuration.Category);
    }
    #endregion

    #region Property
    public List<Category> DisplayedCategoryList
    {
      get { return _displayedCategoryList; }
      set { _displayedCategoryList = value; }
    }
    #endregion

    #region Commands
    public ICommand CancelCommand
    {
      get
      {
        return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => this.CancelExecute(), param => CancelClose()));
      }
    }
    bool CancelClose()
    {
      return true;
    }
    void CancelExecute()
    {
      ViewManager.Instance.SwitchToMainView();
    }

    public ICommand SaveCommand
    {
      get
      {
        return _saveCommand ?? (_saveCommand = new RelayCommand(param => this.SaveExecute(), param => this.CanClose()));
      }
    }
    bool CanClose()
    {
      return true;
    }
    void SaveExecute()
    {      
      Category resultCategory = HardwareAndPluginProvider.SerializedResultList(DisplayedCategoryList);
     

      // With one selected plugin, the localized hint is shown and this view stays open; with two
      // or more, the check is marked done.
      if (resultCategory.Plugin.Count >= 2)
      {
        MainViewModel.CheckHardwareAndPlugin = true;
        ViewManager.Instance.SwitchToMainView();
      }
      else
      {
        System.Windows.Forms.MessageBox.Show(HardwareAndPlugin.textChooseCheckboxes);
      }

    }
    #endregion
  }
}
