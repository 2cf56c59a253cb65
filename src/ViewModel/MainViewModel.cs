/*
 * Drives the main view's step buttons and commands. Flags such as WorkstationButton and
 * AnalyzeButton hold which buttons are enabled or checked, and each setter except
 * CheckHardwareAndPlugin raises a change notification. WorkstationProvider calls
 * EnableButtonsOnMainView or sets WorkstationButton during startup, before the shell exists. App
 * then calls OnApplicationStartup to show the main view. Each command is created on first access
 * and forwards to ViewManager to switch views or to Application to quit.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace SIDEXIS4_PCCheck.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        #region Commands

        private RelayCommand _escapeCommand;
        private RelayCommand _instructionCommand;
        private RelayCommand _workstationInfoCommand;
        private RelayCommand _hardwareAndPluginCommand;
        private RelayCommand _resultCommand;

        #endregion

        #region Fields

        private bool _workstationButton;
        private bool _hardwareAndPluginButton;
        private bool _analyzeButton;
        private bool _checkWorkstation;
        /// <summary>
        /// Static, so its value is shared by every MainViewModel instance.
        /// </summary>
        private static bool _checkHardwareAndPlugin;
        private bool _checkAnalyze;

        #endregion

        #region Constructor

        /// <summary>
        /// Called by App after the shell is created, so ViewManager already has its window when the
        /// main view is switched in.
        /// </summary>
        internal void OnApplicationStartup()
        {
            try
            {
                ViewManager.Instance.SwitchToMainView();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        #endregion

        #region Public properties

        public bool WorkstationButton
        {
            get { return _workstationButton; }
            set
            {
                _workstationButton = value;
                NotifyPropertyChanged("");
            }
        }


        public bool HardwareAndPluginButton
        {
            get { return _hardwareAndPluginButton; }
            set
            {
                _hardwareAndPluginButton = value;
                NotifyPropertyChanged("");
            }
        }


        public bool AnalyzeButton
        {
            get { return _analyzeButton; }
            set
            {
                _analyzeButton = value;
                NotifyPropertyChanged("");
            }
        }

        public bool CheckWorkstation
        {
            get { return _checkWorkstation; }
            set
            {
                _checkWorkstation = value;
                NotifyPropertyChanged("");
            }
        }

        /// <summary>
        /// This setter raises no change notification, so bindings to it are not refreshed when it
        /// changes.
        /// </summary>
        public static bool CheckHardwareAndPlugin
        {
            get { return _checkHardwareAndPlugin; }
            set { _checkHardwareAndPlugin = value; }
        }

        public bool CheckAnalyze
        {
            get { return _checkAnalyze; }
            set
            {
                _checkAnalyze = value;
                NotifyPropertyChanged("");
            }
        }

        #endregion

        #region Private methods

        public ICommand ShowInstructionCommand
        {
            // The command is built once and cached in the field, so every binding receives the
            // same instance. Its can-execute check always returns true.
            get { return _instructionCommand ?? (_instructionCommand = new RelayCommand(param => InstructionExecute(), param => InstructionCanExecute())); }
        }

        private bool InstructionCanExecute()
        {
            return true;
        }

        private void InstructionExecute()
        {
            ViewManager.Instance.SwitchToInstructionView();
        }

        public ICommand WorkstationInfoCommand
        {
            get { return _workstationInfoCommand ?? (_workstationInfoCommand = new RelayCommand(param => WorkstationInfoExecute(), param => WorkstationCanExecute())); }
        }

        private bool WorkstationCanExecute()
        {
            return true;
        }

        private void WorkstationInfoExecute()
        {
            // Opening the workstation info marks that step done and unlocks the later steps, just
            // as a known host does at startup.
            EnableButtonsOnMainView();
        }

        public ICommand HardwareAndPluginCommand
        {
            get
            {
                return _hardwareAndPluginCommand ?? (_hardwareAndPluginCommand = new RelayCommand(param => HardwareAndPluginExecute(), param => HardwareAndPluginCanExecute()));
            }
        }

        private bool HardwareAndPluginCanExecute()
        {
            return true;
        }

        private void HardwareAndPluginExecute()
        {
            ViewManager.Instance.SwitchToHardwareAndPluginView();
        }

        public ICommand GetResultCommand
        {
            get { return _resultCommand ?? (_resultCommand = new RelayCommand(param => ResultExecute(), param => ResultCanExecute())); }
        }

        private bool ResultCanExecute()
        {
            return true;
        }

        private void ResultExecute()
        {
            // A new ResultViewModel is built on every call and stored on ViewManager before the
            // switch, so the result view shows data gathered at that moment.
            CheckAnalyze = true;
            var resultViewModel = new ResultViewModel();
            ViewManager.Instance.ResultViewModel = resultViewModel;
            ViewManager.Instance.SwitchToResultView();
        }

        public ICommand EscapeCommand
        {
            get { return _escapeCommand ?? (_escapeCommand = new RelayCommand(param => QuitClick(), param => CanClose())); }
        }

        private bool CanClose()
        {
            return true;
        }

        private void QuitClick()
        {
            // The app runs in explicit shutdown mode, so quitting needs this call; closing the
            // window alone would not end the process.
            Application.Current.Shutdown();
        }

        public void EnableButtonsOnMainView()
        {
            // Marks the workstation step checked, disables its button, and enables the
            // hardware/plugin and analyze buttons. Each setter raises its own notification, so
            // four change notifications are sent.
            CheckWorkstation = true;
            WorkstationButton = false;
            HardwareAndPluginButton = true;
            AnalyzeButton = true;
        }

        #endregion
    }
}
