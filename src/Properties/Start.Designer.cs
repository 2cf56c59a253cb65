namespace SIDEXIS4_PCCheck.Properties {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class Start {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Start() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SIDEXIS4_PCCheck.Properties.Start", typeof(Start).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
      get {
        return resourceCulture;
      }
      set {
        resourceCulture = value;
      }
    }
    

    
    public static string btnAddHardwareAndPlugins {
      get {
        return ResourceManager.GetString("btnAddHardwareAndPlugins", resourceCulture);
      }
    }
    

    public static string btnAnalyzeGatheredData {
      get {
        return ResourceManager.GetString("btnAnalyzeGatheredData", resourceCulture);
      }
    }
    

    public static string btnEnglish {
      get {
        return ResourceManager.GetString("btnEnglish", resourceCulture);
      }
    }
    

    public static string btnFrench {
      get {
        return ResourceManager.GetString("btnFrench", resourceCulture);
      }
    }
    

    public static string btnGerman {
      get {
        return ResourceManager.GetString("btnGerman", resourceCulture);
      }
    }
    

    public static string btnGetWorkstationInfo {
      get {
        return ResourceManager.GetString("btnGetWorkstationInfo", resourceCulture);
      }
    }
    

    public static string btnInstruction {
      get {
        return ResourceManager.GetString("btnInstruction", resourceCulture);
      }
    }
    

    public static string btnItalian {
      get {
        return ResourceManager.GetString("btnItalian", resourceCulture);
      }
    }
    

    public static string btnSpanish {
      get {
        return ResourceManager.GetString("btnSpanish", resourceCulture);
      }
    }
    

    public static string labelCompatibility {
      get {
        return ResourceManager.GetString("labelCompatibility", resourceCulture);
      }
    }
    

    public static string labelHeader {
      get {
        return ResourceManager.GetString("labelHeader", resourceCulture);
      }
    }
    

    public static string labelRunExe {
      get {
        return ResourceManager.GetString("labelRunExe", resourceCulture);
      }
    }
  }
}
