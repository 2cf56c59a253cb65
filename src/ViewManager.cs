/*
 * Holds one shared navigation state for the app. View models are registered through write-only
 * setters, and each SwitchTo method copies one of them into CurrentViewModel, whose change
 * notification lets the bound UI swap the displayed view. The view models in this document call
 * ViewManager.Instance to return to the main view. Registration must come before switching; a
 * SwitchTo call for an unregistered view model sets CurrentViewModel to null.
 */
using SIDEXIS4_PCCheck.ViewModel;
using System.ComponentModel;
using System.Windows;

namespace SIDEXIS4_PCCheck
{
    class ViewManager : INotifyPropertyChanged
    {
        /// <summary>
        /// Created once at type initialization; the private constructor blocks other instances, so
        /// every caller shares this state.
        /// </summary>
        private static readonly ViewManager _instance = new ViewManager();

        private ViewModelBase _currentViewModel;
        private ViewModelBase _mainViewModel;
        private ViewModelBase _instructionViewModel;
        private ViewModelBase _hardwareAndPluginViewModel;
        private ViewModelBase _resultViewModel;
        private Window _window;
        private WindowState _windowState = WindowState.Normal;

        /// <summary>
        /// Starts with an empty handler, so RaisePropertyChanged can invoke it without a null
        /// check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private ViewManager()
        {
        }

       
        public ViewModelBase MainViewModel
        {
            set { _mainViewModel = value; }
        }

        public ViewModelBase CurrentViewModel
        {
            get { return _currentViewModel; }
            set
            {
                // Skipping an identical reference avoids redundant notifications; calling
                // SwitchToMainView twice raises only once.
                if (_currentViewModel != value)
                {
                    _currentViewModel = value;
                    RaisePropertyChanged("CurrentViewModel");
                }
            }
        }

        public ViewModelBase InstructionViewModel
        {
            set { _instructionViewModel = value; }
        }
        public ViewModelBase HardwareAndPluginViewModel
        {
            set { _hardwareAndPluginViewModel = value; }
        }
        /// <summary>
        /// Accepts a ResultViewModel but stores it as a ViewModelBase, like the other
        /// registrations.
        /// </summary>
        public ResultViewModel ResultViewModel
        {
            set { _resultViewModel = value; }
        }


        public static ViewManager Instance
        {
            get { return _instance; }
        }

        public Window Window
        {
            get
            {
                return _window;
            }
            set
            {
                _window = value;
            }
        }

        public void SwitchToMainView()
        {
            CurrentViewModel = _mainViewModel;
        }
        public void SwitchToInstructionView()
        {
            CurrentViewModel = _instructionViewModel;
        }
        public void SwitchToHardwareAndPluginView()
        {
            CurrentViewModel = _hardwareAndPluginViewModel;
        }
        public void SwitchToResultView()
        {
            CurrentViewModel = _resultViewModel;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
