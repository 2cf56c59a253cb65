/*
 * Pages through four instruction views, using PageCounter as a zero-based index that the bound
 * view reads. The Next and Back commands keep it within range, and Cancel returns to the main view
 * without resetting the counter.
 */
using SIDEXIS4_PCCheck.Helper;
using System.Windows;
using System.Windows.Input;

namespace SIDEXIS4_PCCheck.ViewModel
{
  public class InstructionViewModel : ViewModelBase
  {
    private const int AmountViews = 4;

    private RelayCommand _cancelCommand;

    private RelayCommand _nextCommand;
    private RelayCommand _backCommand;

    private int _pageCounter;


    #region Constructor
    public InstructionViewModel()
    {
      // Built eagerly in the constructor, unlike CancelCommand, which is created on first access.
      _backCommand = new RelayCommand(ShowBackViewExecute, CanShowBackView);
      _nextCommand = new RelayCommand(ShowNextViewExecute, CanShowNextView);
    }
    #endregion

    #region Commands
    public RelayCommand BackCommand
    {
      get
      {
        return _backCommand;
      }
    }
    public RelayCommand NextCommand
    {
      get
      {
        return _nextCommand;
      }
    }

    public int PageCounter
    {
      get
      {
        return _pageCounter;
      }
      set
      {
        _pageCounter = value;
        NotifyPropertyChanged("PageCounter");
      }
    }
    #endregion



    public ICommand CancelCommand
    {
      get
      {
        return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => this.CancelClick(), param => this.CanClose()));
      }
    }

    bool CanClose()
    {
      return true;
    }

    void CancelClick()
    {
        ViewManager.Instance.SwitchToMainView();
    }

    private bool CanShowNextView(object obj)
    {
        // Allows Next on pages 0 to 2; at page 3, 3 + 1 < 4 is false, so the counter never exceeds
        // 3.
        return (PageCounter + 1) < AmountViews;
    }
    private void ShowNextViewExecute(object obj)
    {
        PageCounter++;
    }
    private bool CanShowBackView(object obj)
    {
        // Disables Back on page 0, so the counter never goes negative.
        return PageCounter > 0;
    }
    private void ShowBackViewExecute(object obj)
    {
        PageCounter--;
    }
  }
}
