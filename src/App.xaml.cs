/*
 * Starts the WPF application and lets only one copy of the same executable run. It reads the
 * current machine's data, has WorkstationProvider record it and set the main view's buttons, then
 * registers the view models with ViewManager before any window exists. The Shell window binds to
 * ViewManager.Instance and is rebuilt whenever it raises CultureChanged. Startup ends by asking
 * MainViewModel to show the main view.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.Model;
using SIDEXIS4_PCCheck.ViewModel;

namespace SIDEXIS4_PCCheck
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// The shell currently shown, or null before the first CreateShell call; CreateShell
        /// replaces it.
        /// </summary>
        private Shell shell;

        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                // With explicit shutdown, closing windows never ends the process, so the app ends
                // only through Shutdown calls such as the one below or QuitClick.
                Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;

                if (IsApplicationStillRunning())
                {
                    MessageBox.Show("SIDEXIS 4 PC Check konnte nicht gestartet werden. Die Anwendung läuft bereits!");
                    Current.Shutdown();
                    return;
                }

                base.OnStartup(e);

                // The workstation check runs before the shell is built because it sets the main
                // view model's button flags.
                var mainViewModel = new MainViewModel();
                var currentWorkstation =
                    WorkstationProvider.GetAllWorkstationValues();

                WorkstationProvider.CheckIfWorkstationExist(currentWorkstation, mainViewModel);

                var instructionViewModel = new InstructionViewModel();
                var hardwareAndPluginModel = new HardwareAndPluginsModel();
                var hardwareAndPluginViewModel = new HardwareAndPluginsViewModel(hardwareAndPluginModel);
              
                // All view models must be on ViewManager before CreateShell, since the new shell
                // takes ViewManager.Instance as its DataContext.
                ViewManager.Instance.MainViewModel = mainViewModel;
                ViewManager.Instance.InstructionViewModel = instructionViewModel;
                ViewManager.Instance.HardwareAndPluginViewModel = hardwareAndPluginViewModel;
                CreateShell();

                mainViewModel.OnApplicationStartup();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        private void CreateShell()
        {
            // The new shell is shown before the old one is closed, so a window stays on screen
            // during a culture change.
            var newShell = new Shell { DataContext = ViewManager.Instance };
            newShell.CultureChanged += ChangeCulture;
            ViewManager.Instance.Window = newShell;
            newShell.Show();
            shell?.Close();
            shell = newShell;
        }

        private void ChangeCulture(object sender, EventArgs eventArgs)
        {
            // A culture change is ignored until the first shell exists.
            if (shell is null)
            {
                return;
            }
            CreateShell();
        }

        private bool IsApplicationStillRunning()
        {
            var current = Process.GetCurrentProcess();
            var processes = Process.GetProcessesByName(current.ProcessName);

            // Another process counts as this app only if it has the same process name, a different
            // Id and the same executable path. The assembly location is converted to backslashes
            // first, so "C:/x/a.exe" is compared as "C:\x\a.exe".
            return processes.Where(process => process.Id != current.Id).Any(process => Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName);
        }
    }
}
