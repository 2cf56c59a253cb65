using System;

namespace SIDEXIS4_PCCheck.Forms
{
  /// <summary>
  /// The version rules that Analyze colours its cells by.
  /// </summary>
  public static class VersionExtensions
  {
    private static readonly Version Version261 = new Version(2, 6, 1);

    public static bool IsSidexsXgLowerThen261(this Version version)
    {
      return version < Version261;
    }

    // No file names a threshold for the next two, so they take the one the code names:
    // compatible from 2.6.1 on.
    public static bool IsSiDicomCompatibleWithSidexisVersion(this Version version)
    {
      return version >= Version261;
    }

    public static bool IsCompatibelWithSidexisiX(this Version version)
    {
      return version >= Version261;
    }
  }
}
