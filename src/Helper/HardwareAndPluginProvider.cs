using System.Collections.Generic;
using System.Linq;
using SIDEXIS4_PCCheck.Entities;

namespace SIDEXIS4_PCCheck.Helper
{
  /// <summary>
  /// Saves and loads the hardware and plugins that the user ticked.
  /// </summary>
  public static class HardwareAndPluginProvider
  {
    /// <summary>
    /// Gathers the ticked plugins of all categories into one category and saves it over the
    /// result file, which must already exist.
    /// </summary>
    public static Category SerializedResultList(List<Category> categories)
    {
      var resultCategory = new Category
      {
        Plugin = categories.SelectMany(category => category.Plugin).Where(plugin => plugin.Compatibility).ToList()
      };
      FileManager.SaveEntityToFile(resultCategory, FileManager.ResultHardwareAndPluginView());
      return resultCategory;
    }

    public static Category LoadResultHardwareAndPlugins()
    {
      return XmlHelper.DeserializeObject<Category>(FileManager.ResultHardwareAndPluginView());
    }
  }
}
