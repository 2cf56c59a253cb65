using SIDEXIS4_PCCheck.Entities;
using SIDEXIS4_PCCheck.Helper;

namespace SIDEXIS4_PCCheck.Model
{
  /// <summary>
  /// The categories and plugins that the hardware view offers, read once from Lists.
  /// </summary>
  public class HardwareAndPluginsModel
  {
    public HardwareAndPluginsModel()
    {
      Configuration = XmlHelper.DeserializeObject<Configuration>(FileManager.HardwareAndPluginsFilePath());
    }

    public Configuration Configuration { get; private set; }
  }
}
