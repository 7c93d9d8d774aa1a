namespace Ralvador.Tech.CAF.SwAddInSub {
    /// <summary>
    ///   厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Lang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Lang() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ralvador.Tech.CAF.SwAddInSub.Lang", typeof(Lang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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

        /// <summary>
        ///   &apos;Label１&apos; に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Label1 {
            get {
                return ResourceManager.GetString("Label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Label２&apos; に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Label2 {
            get {
                return ResourceManager.GetString("Label2", resourceCulture);
            }
        }

        /// <summary>
        ///   CAFを起動するためには有効なライセンスが必要です。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message01 {
            get {
                return ResourceManager.GetString("Message01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RALVADOR CAD Liscense Activateが見つかりませんでした。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message02 {
            get {
                return ResourceManager.GetString("Message02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   体験版ライセンスファイルが壊れています。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message03 {
            get {
                return ResourceManager.GetString("Message03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス登録番号の形式が間違っています。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message04 {
            get {
                return ResourceManager.GetString("Message04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス登録番号が間違っています。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message05 {
            get {
                return ResourceManager.GetString("Message05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   期限を書き込めませんでした。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message06 {
            get {
                return ResourceManager.GetString("Message06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   体験版ライセンスの有効期限が切れています。　{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message07 {
            get {
                return ResourceManager.GetString("Message07", resourceCulture);
            }
        }
    }
}
