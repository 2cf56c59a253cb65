namespace SIDEXIS4_PCCheck.Properties {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Resource {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal Resource() {
    }
    
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SIDEXIS4_PCCheck.Properties.Resource", typeof(Resource).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    internal static global::System.Drawing.Bitmap gradient2 {
      get {
        object obj = ResourceManager.GetObject("gradient2", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }
    
    internal static global::System.Drawing.Bitmap lo_evvovik {
      get {
        object obj = ResourceManager.GetObject("lo_evvovik", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }
  }
}
