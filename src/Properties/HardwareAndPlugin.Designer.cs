namespace SIDEXIS4_PCCheck.Properties {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class HardwareAndPlugin {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal HardwareAndPlugin() {
    }
    
    public static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SIDEXIS4_PCCheck.Properties.HardwareAndPlugin", typeof(HardwareAndPlugin).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    public static string textChooseCheckboxes {
      get {
        return ResourceManager.GetString("textChooseCheckboxes", resourceCulture);
      }
    }
  }
}
