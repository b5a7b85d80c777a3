namespace KeyContab_V6_Login.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("KeyContab_V6_Login.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap Done_30px {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Done_30px", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap info_30px {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info_30px", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap loading {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("loading", resourceCulture)));
            }
        }
    }
}
