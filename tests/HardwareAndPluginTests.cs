/*
 * Checks the round trip of ticked plugins. Compatibility flags are set on categories read from the
 * shipped Lists, SerializedResultList saves them, and LoadResultHardwareAndPlugins must read back
 * the same names in the same order.
 */
using System.Linq;
using SIDEXIS4_PCCheck.Helper;
using SIDEXIS4_PCCheck.Model;
using SIDEXIS4_PCCheck.ViewModel;
using Xunit;

namespace PCCheck.Tests
{
    public class HardwareAndPluginTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from freshly copied
        /// Lists.
        /// </summary>
        public HardwareAndPluginTests()
        {
            Workplace.Reset();
        }

        [Fact]
        public void TickedPluginsOfSeveralCategoriesAreSavedAndReadBack()
        {
            var viewModel = new HardwareAndPluginsViewModel(new HardwareAndPluginsModel());
            var categories = viewModel.DisplayedCategoryList;
            // The indices assume the shipped Lists hold at least three categories with enough
            // plugins; ticking plugins in two categories tests the merge.
            categories[0].Plugin[1].Compatibility = true;
            categories[2].Plugin[3].Compatibility = true;

            var saved = HardwareAndPluginProvider.SerializedResultList(categories);

            // SelectMany keeps category order and then plugin order, so category 0's plugin comes
            // before category 2's.
            var expected = new[] { categories[0].Plugin[1].PluginName, categories[2].Plugin[3].PluginName };
            Assert.Equal(expected, saved.Plugin.Select(plugin => plugin.PluginName));
            Assert.Equal(expected, HardwareAndPluginProvider.LoadResultHardwareAndPlugins().Plugin.Select(plugin => plugin.PluginName));
        }

        [Fact]
        public void FewerThanTwoTickedIsStillSavedAndReturnedShort()
        {
            var categories = new HardwareAndPluginsModel().Configuration.Category;
            categories[1].Plugin[0].Compatibility = true;

            var saved = HardwareAndPluginProvider.SerializedResultList(categories);

            // The view model keeps the user on the view for a result of fewer than two.
            Assert.Single(saved.Plugin);
            Assert.Single(HardwareAndPluginProvider.LoadResultHardwareAndPlugins().Plugin);
        }
    }
}
