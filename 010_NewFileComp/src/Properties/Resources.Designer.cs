namespace NewFileComp.Properties {
    
    
    /// <summary>
    ///   \u30ed\u30fc\u30ab\u30e9\u30a4\u30ba\u3055\u308c\u305f\u6587\u5b57\u5217\u306a\u3069\u3092\u691c\u7d22\u3059\u308b\u3001\u578b\u4ed8\u304d\u306e\u30ea\u30bd\u30fc\u30b9\u30af\u30e9\u30b9\u3067\u3059\u3002
    /// </summary>
    // \u3053\u306e\u30af\u30e9\u30b9\u306f StronglyTypedResourceBuilder\u3068\u3044\u3046\u30af\u30e9\u30b9\u30fbToolsv4.0.0.0 \u30af\u30e9\u30b9 \u30af\u30e9\u30b9\u306b\u3088\u3063\u3066 \u751f\u6210\u3055\u308c\u307e\u3057\u305f\u3002
    // \u30e1\u30f3\u30d0\u30fc\u3092\u8ffd\u52a0\u307e\u305f\u306f\u524a\u9664\u3059\u308b\u306b\u306f\u3001.ResX \u30d5\u30a1\u30a4\u30eb\u3092\u7de8\u96c6\u3057\u3066\u304b\u3089
    // \u3001\u30c4\u30fc\u30eb\u3092\u518d\u5b9f\u884c\u3057\u3066\u304f\u3060\u3055\u3044  (\u307e\u305f\u306f\u3001VS \u30d7\u30ed\u30b8\u30a7\u30af\u3092\u518d\u30d3\u30eb\u30c9\u3057\u3066\u304f\u3060\u3055\u3044\u3002)\u3002
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   \u3053\u306e\u30af\u30e9\u30b9\u3067\u4f7f\u7528\u3055\u308c\u308b\u30ad\u30e3\u30c3\u30b7\u30e5\u3055\u308c\u305f ResourceManager \u30a4\u30f3\u30b9\u30bf\u30f3\u30b9\u3092\u8fd4\u3057\u307e\u3059\u3002
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NewFileComp.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   \u3053\u306e\u30ea\u30bd\u30fc\u30b9\u30fb\u30af\u30e9\u30b9\u3092\u4f7f\u7528\u3057\u3066\u3001\u3059\u3079\u3066\u306e\u30ea\u30bd\u30fc\u30b9\u306e\u73fe\u5728\u306e\u30b9\u30ec\u30c3\u30c9\u306e CurrentUICulture \u30d7\u30ed\u30d1\u30c6\u30a3\u306b\u4e0a\u66f8\u304d\u3057\u307e\u3059\u3002
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
