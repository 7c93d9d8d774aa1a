namespace NewFileComp
{
    /// <summary>
    ///   [\u30e1\u30bd\u30c3\u30c9\u307e\u305f\u306f\u30d7\u30ed\u30d1\u30c6\u30a3\u540d] \u306e\u3088\u3046\u306a\u578b\u4ed8\u304d\u30ea\u30be\u30fc\u30b9 \u30eb\u30c3\u30af\u30a2\u30c3\u30d7\u306a\u3069\u3092\u884c\u3046\u305f\u3081\u306e\u3001\u30ad\u30fc\u30d0\u30a4\u30f3\u30c9\u3055\u308c\u305f\u30ea\u30be\u30fc\u30b9 \u30af\u30e9\u30b9\u3002
    /// </summary>
    // \u3053\u306e\u30af\u30e9\u30b9\u306f StronglyTypedResourceBuilder \u30af\u30e9\u30b9\u304c
    // \u3001ResGen \u307e\u305f\u306f Visual Studio \u306e\u3088\u3046\u306a\u30c4\u30fc\u30eb\u3092\u4f7f\u7528\u3057\u3066 ResX \u30d5\u30a1\u30a4\u30eb\u304b\u3089\u81ea\u52d5\u7684\u306b
    // \u751f\u6210\u3055\u308c\u307e\u3057\u305f\u3002\u30e1\u30f3\u30d0\u3092\u8ffd\u52a0\u307e\u305f\u306f\u524a\u9664\u3059\u308b\u5834\u5408\u306f\u3001.ResX \u30d5\u30a1\u30a4\u30eb\u3092\u7de8\u96c6\u3057\u3066\u304b\u3089
    // \u3001ResGen \u3092\u5b9f\u884c\u3059\u308b\u304b\u3001\u307e\u305f\u306f VS \u30d7\u30ed\u30b8\u30a7\u30af\u3092\u30ea\u30d3\u30eb\u30c9\u3057\u3066\u304f\u3060\u3055\u3044\u3002
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1()
        {
        }

        /// <summary>
        ///   \u3053\u306e\u30af\u30e9\u30b9\u3067\u4f7f\u7528\u3055\u308c\u3066\u3044\u308b\u30ad\u30e3\u30c3\u30b7\u30e5\u3055\u308c\u305f ResourceManager \u30a4\u30f3\u30b9\u30bf\u30f3\u30b9\u3092\u8fd4\u3057\u307e\u3059\u3002
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NewFileComp.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   \u3053\u306e\u30af\u30e9\u30b9\u3092\u4f7f\u7528\u3057\u3066\u3001\u3059\u3079\u3066\u306e\u30ea\u30bd\u30fc\u30b9\u306e\u73fe\u5728\u30b9\u30ec\u30c3\u30c9 CurrentUICulture \u30d7\u30ed\u30d1\u30c6\u30a3\u3092\u30aa\u30fc\u30d0\u30fc\u30e9\u30a4\u30c9\u3057\u307e\u3059\u3002
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string comment1
        {
            get
            {
                return ResourceManager.GetString("comment1", resourceCulture);
            }
        }

        internal static string comment10
        {
            get
            {
                return ResourceManager.GetString("comment10", resourceCulture);
            }
        }

        internal static string comment11
        {
            get
            {
                return ResourceManager.GetString("comment11", resourceCulture);
            }
        }

        internal static string comment12
        {
            get
            {
                return ResourceManager.GetString("comment12", resourceCulture);
            }
        }

        internal static string comment13
        {
            get
            {
                return ResourceManager.GetString("comment13", resourceCulture);
            }
        }

        internal static string comment14
        {
            get
            {
                return ResourceManager.GetString("comment14", resourceCulture);
            }
        }

        internal static string comment15
        {
            get
            {
                return ResourceManager.GetString("comment15", resourceCulture);
            }
        }

        internal static string comment16
        {
            get
            {
                return ResourceManager.GetString("comment16", resourceCulture);
            }
        }

        internal static string comment17
        {
            get
            {
                return ResourceManager.GetString("comment17", resourceCulture);
            }
        }

        internal static string comment18
        {
            get
            {
                return ResourceManager.GetString("comment18", resourceCulture);
            }
        }

        internal static string comment19
        {
            get
            {
                return ResourceManager.GetString("comment19", resourceCulture);
            }
        }

        internal static string comment2
        {
            get
            {
                return ResourceManager.GetString("comment2", resourceCulture);
            }
        }

        internal static string comment20
        {
            get
            {
                return ResourceManager.GetString("comment20", resourceCulture);
            }
        }

        internal static string comment21
        {
            get
            {
                return ResourceManager.GetString("comment21", resourceCulture);
            }
        }

        internal static string comment22
        {
            get
            {
                return ResourceManager.GetString("comment22", resourceCulture);
            }
        }

        internal static string comment23
        {
            get
            {
                return ResourceManager.GetString("comment23", resourceCulture);
            }
        }

        internal static string comment24
        {
            get
            {
                return ResourceManager.GetString("comment24", resourceCulture);
            }
        }

        internal static string comment25
        {
            get
            {
                return ResourceManager.GetString("comment25", resourceCulture);
            }
        }

        internal static string comment26
        {
            get
            {
                return ResourceManager.GetString("comment26", resourceCulture);
            }
        }

        internal static string comment27
        {
            get
            {
                return ResourceManager.GetString("comment27", resourceCulture);
            }
        }

        internal static string comment28
        {
            get
            {
                return ResourceManager.GetString("comment28", resourceCulture);
            }
        }

        internal static string comment29
        {
            get
            {
                return ResourceManager.GetString("comment29", resourceCulture);
            }
        }

        internal static string comment3
        {
            get
            {
                return ResourceManager.GetString("comment3", resourceCulture);
            }
        }

        internal static string comment30
        {
            get
            {
                return ResourceManager.GetString("comment30", resourceCulture);
            }
        }

        internal static string comment31
        {
            get
            {
                return ResourceManager.GetString("comment31", resourceCulture);
            }
        }

        internal static string comment32
        {
            get
            {
                return ResourceManager.GetString("comment32", resourceCulture);
            }
        }

        internal static string comment33
        {
            get
            {
                return ResourceManager.GetString("comment33", resourceCulture);
            }
        }

        internal static string comment34
        {
            get
            {
                return ResourceManager.GetString("comment34", resourceCulture);
            }
        }

        internal static string comment35
        {
            get
            {
                return ResourceManager.GetString("comment35", resourceCulture);
            }
        }

        internal static string comment36
        {
            get
            {
                return ResourceManager.GetString("comment36", resourceCulture);
            }
        }

        internal static string comment37
        {
            get
            {
                return ResourceManager.GetString("comment37", resourceCulture);
            }
        }

        internal static string comment38
        {
            get
            {
                return ResourceManager.GetString("comment38", resourceCulture);
            }
        }

        internal static string comment39
        {
            get
            {
                return ResourceManager.GetString("comment39", resourceCulture);
            }
        }

        internal static string comment4
        {
            get
            {
                return ResourceManager.GetString("comment4", resourceCulture);
            }
        }

        internal static string comment40
        {
            get
            {
                return ResourceManager.GetString("comment40", resourceCulture);
            }
        }

        internal static string comment41
        {
            get
            {
                return ResourceManager.GetString("comment41", resourceCulture);
            }
        }

        internal static string comment42
        {
            get
            {
                return ResourceManager.GetString("comment42", resourceCulture);
            }
        }

        internal static string comment43
        {
            get
            {
                return ResourceManager.GetString("comment43", resourceCulture);
            }
        }

        internal static string comment44
        {
            get
            {
                return ResourceManager.GetString("comment44", resourceCulture);
            }
        }

        internal static string comment45
        {
            get
            {
                return ResourceManager.GetString("comment45", resourceCulture);
            }
        }

        internal static string comment46
        {
            get
            {
                return ResourceManager.GetString("comment46", resourceCulture);
            }
        }

        internal static string comment47
        {
            get
            {
                return ResourceManager.GetString("comment47", resourceCulture);
            }
        }

        internal static string comment48
        {
            get
            {
                return ResourceManager.GetString("comment48", resourceCulture);
            }
        }

        internal static string comment49
        {
            get
            {
                return ResourceManager.GetString("comment49", resourceCulture);
            }
        }

        internal static string comment5
        {
            get
            {
                return ResourceManager.GetString("comment5", resourceCulture);
            }
        }

        internal static string comment50
        {
            get
            {
                return ResourceManager.GetString("comment50", resourceCulture);
            }
        }

        internal static string comment6
        {
            get
            {
                return ResourceManager.GetString("comment6", resourceCulture);
            }
        }

        internal static string comment7
        {
            get
            {
                return ResourceManager.GetString("comment7", resourceCulture);
            }
        }

        internal static string comment8
        {
            get
            {
                return ResourceManager.GetString("comment8", resourceCulture);
            }
        }

        internal static string comment9
        {
            get
            {
                return ResourceManager.GetString("comment9", resourceCulture);
            }
        }
    }
}
