/*
 * Checks view models and localized texts without opening windows. Commands are driven through
 * CanExecute and Execute, and ResultViewModel reads what WorkstationProvider and
 * HardwareAndPluginProvider saved into the Lists folder.
 */
using System.Globalization;
using System.Linq;
using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.Model;
using SIDEXIS4_PCCheck.Properties;
using SIDEXIS4_PCCheck.ViewModel;
using Xunit;

namespace PCCheck.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void InstructionPagesStopAtTheFirstAndTheFourth()
        {
            var viewModel = new InstructionViewModel();
            Assert.False(viewModel.BackCommand.CanExecute(null));

            // Stepping until Next is refused ends on PageCounter 3, the fourth page counting from
            // zero.
            while (viewModel.NextCommand.CanExecute(null))
            {
                viewModel.NextCommand.Execute(null);
            }
            Assert.Equal(3, viewModel.PageCounter);

            viewModel.BackCommand.Execute(null);
            Assert.Equal(2, viewModel.PageCounter);
        }

        [Fact]
        public void WorkstationStepUnlocksTheLaterSteps()
        {
            // WorkstationButton is set so the command starts from the state that a first start
            // leaves.
            var viewModel = new MainViewModel { WorkstationButton = true };

            viewModel.WorkstationInfoCommand.Execute(null);

            Assert.True(viewModel.CheckWorkstation);
            Assert.False(viewModel.WorkstationButton);
            Assert.True(viewModel.HardwareAndPluginButton);
            Assert.True(viewModel.AnalyzeButton);
        }

        [Fact]
        public void ResultReadsBothFilesAndMarksTheSyncPluginOnce()
        {
            // Reset restores the Lists; one workstation and two ticked plugins are then saved, so
            // the result view has both files to read.
            Workplace.Reset();
            WorkstationProvider.CheckIfWorkstationExist(new Workstation { HostName = "PC-1" }, new MainViewModel());
            var categories = new HardwareAndPluginsModel().Configuration.Category;
            var plugins = categories.SelectMany(category => category.Plugin).ToList();
            plugins.First(plugin => plugin.PluginName == "Sync Services by RSWE").Compatibility = true;
            plugins.First(plugin => plugin.PluginName == "Reporter").Compatibility = true;
            HardwareAndPluginProvider.SerializedResultList(categories);

            var viewModel = new ResultViewModel();

            Assert.Equal("PC-1", viewModel.WorkstationList.Single().HostName);
            // Only the Sync Services entry gets the note appended, and only once, while Reporter
            // keeps its plain name.
            Assert.Equal(new[] { "Sync Services by RSWE          -> nur 2D", "Reporter" }, viewModel.PluginsList.Select(plugin => plugin.PluginName));
        }

        [Fact]
        public void EachLanguageHasItsOwnStartTexts()
        {
            var cultures = new[] { "en", "de", "fr", "es", "it" };
            try
            {
                var headers = cultures.Select(name =>
                {
                    // Setting Culture makes every property read below come from that language's
                    // resources.
                    Start.Culture = new CultureInfo(name);
                    // The German button reads Deutsch in every language.
                    Assert.Equal("Deutsch", Start.btnGerman);
                    return Start.labelHeader + Start.btnInstruction + Start.labelRunExe;
                }).ToList();

                // Each culture must give a different combination of the three texts.
                Assert.Equal(cultures.Length, headers.Distinct().Count());
            }
            finally
            {
                // Null puts the lookup back on the thread's UI culture, so later tests are not
                // left in the last language.
                Start.Culture = null;
            }
        }
    }
}
