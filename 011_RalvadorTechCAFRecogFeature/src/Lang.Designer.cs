#pragma warning disable 1591

namespace Ralvador.Tech.CAF.RecogFeature {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Lang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Lang() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ralvador.Tech.CAF.RecogFeature.Lang", typeof(Lang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        internal static string ActionSelection {
            get {
                return ResourceManager.GetString("ActionSelection", resourceCulture);
            }
        }
        
        internal static string AddHoleAttrib {
            get {
                return ResourceManager.GetString("AddHoleAttrib", resourceCulture);
            }
        }
        
        internal static string AddHoleAttribDesc {
            get {
                return ResourceManager.GetString("AddHoleAttribDesc", resourceCulture);
            }
        }
        
        internal static string Blind {
            get {
                return ResourceManager.GetString("Blind", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CBHBottomAngle {
            get {
                return ResourceManager.GetString("CBHBottomAngle", resourceCulture);
            }
        }
        
        internal static string CBHCBoreDepth {
            get {
                return ResourceManager.GetString("CBHCBoreDepth", resourceCulture);
            }
        }
        
        internal static string CBHCBoreDiameter {
            get {
                return ResourceManager.GetString("CBHCBoreDiameter", resourceCulture);
            }
        }
        
        internal static string CBHCBoreTolerance {
            get {
                return ResourceManager.GetString("CBHCBoreTolerance", resourceCulture);
            }
        }
        
        internal static string CBHCBoreTolMaxMin {
            get {
                return ResourceManager.GetString("CBHCBoreTolMaxMin", resourceCulture);
            }
        }
        
        internal static string CBHChamferBottom {
            get {
                return ResourceManager.GetString("CBHChamferBottom", resourceCulture);
            }
        }
        
        internal static string CBHChamferTop {
            get {
                return ResourceManager.GetString("CBHChamferTop", resourceCulture);
            }
        }
        
        internal static string CBHCloredHoleDiameter {
            get {
                return ResourceManager.GetString("CBHCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string CBHComment {
            get {
                return ResourceManager.GetString("CBHComment", resourceCulture);
            }
        }
        
        internal static string CBHDepth {
            get {
                return ResourceManager.GetString("CBHDepth", resourceCulture);
            }
        }
        
        internal static string CBHDiameter {
            get {
                return ResourceManager.GetString("CBHDiameter", resourceCulture);
            }
        }
        
        internal static string CBHSize {
            get {
                return ResourceManager.GetString("CBHSize", resourceCulture);
            }
        }
        
        internal static string CBHStandard {
            get {
                return ResourceManager.GetString("CBHStandard", resourceCulture);
            }
        }
        
        internal static string CBHTab {
            get {
                return ResourceManager.GetString("CBHTab", resourceCulture);
            }
        }
        
        internal static string CBHTolerance {
            get {
                return ResourceManager.GetString("CBHTolerance", resourceCulture);
            }
        }
        
        internal static string CBHTolMaxMin {
            get {
                return ResourceManager.GetString("CBHTolMaxMin", resourceCulture);
            }
        }
        
        internal static string CBTHBottomAngle {
            get {
                return ResourceManager.GetString("CBTHBottomAngle", resourceCulture);
            }
        }
        
        internal static string CBTHCBoreDepth {
            get {
                return ResourceManager.GetString("CBTHCBoreDepth", resourceCulture);
            }
        }
        
        internal static string CBTHCBoreDiameter {
            get {
                return ResourceManager.GetString("CBTHCBoreDiameter", resourceCulture);
            }
        }
        
        internal static string CBTHCBoreTolerance {
            get {
                return ResourceManager.GetString("CBTHCBoreTolerance", resourceCulture);
            }
        }
        
        internal static string CBTHCBoreTolMaxMin {
            get {
                return ResourceManager.GetString("CBTHCBoreTolMaxMin", resourceCulture);
            }
        }
        
        internal static string CBTHChamferBottom {
            get {
                return ResourceManager.GetString("CBTHChamferBottom", resourceCulture);
            }
        }
        
        internal static string CBTHChamferTop {
            get {
                return ResourceManager.GetString("CBTHChamferTop", resourceCulture);
            }
        }
        
        internal static string CBTHCloredHoleDiameter {
            get {
                return ResourceManager.GetString("CBTHCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string CBTHComment {
            get {
                return ResourceManager.GetString("CBTHComment", resourceCulture);
            }
        }
        
        internal static string CBTHDepth {
            get {
                return ResourceManager.GetString("CBTHDepth", resourceCulture);
            }
        }
        
        internal static string CBTHDiameter {
            get {
                return ResourceManager.GetString("CBTHDiameter", resourceCulture);
            }
        }
        
        internal static string CBTHSize {
            get {
                return ResourceManager.GetString("CBTHSize", resourceCulture);
            }
        }
        
        internal static string CBTHStandard {
            get {
                return ResourceManager.GetString("CBTHStandard", resourceCulture);
            }
        }
        
        internal static string CBTHTab {
            get {
                return ResourceManager.GetString("CBTHTab", resourceCulture);
            }
        }
        
        internal static string CBTHThreadDepth {
            get {
                return ResourceManager.GetString("CBTHThreadDepth", resourceCulture);
            }
        }
        
        internal static string CBTHThreadDiameter {
            get {
                return ResourceManager.GetString("CBTHThreadDiameter", resourceCulture);
            }
        }
        
        internal static string CBTHThreadPitch {
            get {
                return ResourceManager.GetString("CBTHThreadPitch", resourceCulture);
            }
        }
        
        internal static string CBTHThreadSize {
            get {
                return ResourceManager.GetString("CBTHThreadSize", resourceCulture);
            }
        }
        
        internal static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        internal static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        internal static string Diameter {
            get {
                return ResourceManager.GetString("Diameter", resourceCulture);
            }
        }
        
        internal static string Edge {
            get {
                return ResourceManager.GetString("Edge", resourceCulture);
            }
        }
        
        internal static string Face {
            get {
                return ResourceManager.GetString("Face", resourceCulture);
            }
        }
        
        internal static string FaceToBeQueried {
            get {
                return ResourceManager.GetString("FaceToBeQueried", resourceCulture);
            }
        }
        
        internal static string HoleColor {
            get {
                return ResourceManager.GetString("HoleColor", resourceCulture);
            }
        }
        
        internal static string ListBoxToolTip {
            get {
                return ResourceManager.GetString("ListBoxToolTip", resourceCulture);
            }
        }
        
        internal static string Message10 {
            get {
                return ResourceManager.GetString("Message10", resourceCulture);
            }
        }
        
        internal static string Message11 {
            get {
                return ResourceManager.GetString("Message11", resourceCulture);
            }
        }
        
        internal static string Message12 {
            get {
                return ResourceManager.GetString("Message12", resourceCulture);
            }
        }
        
        internal static string Message13 {
            get {
                return ResourceManager.GetString("Message13", resourceCulture);
            }
        }
        
        internal static string Message14 {
            get {
                return ResourceManager.GetString("Message14", resourceCulture);
            }
        }
        
        internal static string Message15 {
            get {
                return ResourceManager.GetString("Message15", resourceCulture);
            }
        }
        
        internal static string Message16 {
            get {
                return ResourceManager.GetString("Message16", resourceCulture);
            }
        }
        
        internal static string Message17 {
            get {
                return ResourceManager.GetString("Message17", resourceCulture);
            }
        }
        
        internal static string Message18 {
            get {
                return ResourceManager.GetString("Message18", resourceCulture);
            }
        }
        
        internal static string Message20 {
            get {
                return ResourceManager.GetString("Message20", resourceCulture);
            }
        }
        
        internal static string Message21 {
            get {
                return ResourceManager.GetString("Message21", resourceCulture);
            }
        }
        
        internal static string Message22 {
            get {
                return ResourceManager.GetString("Message22", resourceCulture);
            }
        }
        
        internal static string Message23 {
            get {
                return ResourceManager.GetString("Message23", resourceCulture);
            }
        }
        
        internal static string Message24 {
            get {
                return ResourceManager.GetString("Message24", resourceCulture);
            }
        }
        
        internal static string Message25 {
            get {
                return ResourceManager.GetString("Message25", resourceCulture);
            }
        }
        
        internal static string Message3 {
            get {
                return ResourceManager.GetString("Message3", resourceCulture);
            }
        }
        
        internal static string Message4 {
            get {
                return ResourceManager.GetString("Message4", resourceCulture);
            }
        }
        
        internal static string Message5 {
            get {
                return ResourceManager.GetString("Message5", resourceCulture);
            }
        }
        
        internal static string Message6 {
            get {
                return ResourceManager.GetString("Message6", resourceCulture);
            }
        }
        
        internal static string Message7 {
            get {
                return ResourceManager.GetString("Message7", resourceCulture);
            }
        }
        
        internal static string Message9 {
            get {
                return ResourceManager.GetString("Message9", resourceCulture);
            }
        }
        
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        internal static string NextSurface {
            get {
                return ResourceManager.GetString("NextSurface", resourceCulture);
            }
        }
        
        internal static string NHBottomAngle {
            get {
                return ResourceManager.GetString("NHBottomAngle", resourceCulture);
            }
        }
        
        internal static string NHChamferBottom {
            get {
                return ResourceManager.GetString("NHChamferBottom", resourceCulture);
            }
        }
        
        internal static string NHChamferTop {
            get {
                return ResourceManager.GetString("NHChamferTop", resourceCulture);
            }
        }
        
        internal static string NHCloredHoleDiameter {
            get {
                return ResourceManager.GetString("NHCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string NHComment {
            get {
                return ResourceManager.GetString("NHComment", resourceCulture);
            }
        }
        
        internal static string NHDepth {
            get {
                return ResourceManager.GetString("NHDepth", resourceCulture);
            }
        }
        
        internal static string NHDiameter {
            get {
                return ResourceManager.GetString("NHDiameter", resourceCulture);
            }
        }
        
        internal static string NHSize {
            get {
                return ResourceManager.GetString("NHSize", resourceCulture);
            }
        }
        
        internal static string NHStandard {
            get {
                return ResourceManager.GetString("NHStandard", resourceCulture);
            }
        }
        
        internal static string NHTab {
            get {
                return ResourceManager.GetString("NHTab", resourceCulture);
            }
        }
        
        internal static string NHTolerance {
            get {
                return ResourceManager.GetString("NHTolerance", resourceCulture);
            }
        }
        
        internal static string NHTolMaxMin {
            get {
                return ResourceManager.GetString("NHTolMaxMin", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string NoTolerance {
            get {
                return ResourceManager.GetString("NoTolerance", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string PHAngle {
            get {
                return ResourceManager.GetString("PHAngle", resourceCulture);
            }
        }
        
        internal static string PHBottomAngle {
            get {
                return ResourceManager.GetString("PHBottomAngle", resourceCulture);
            }
        }
        
        internal static string PHChamfer {
            get {
                return ResourceManager.GetString("PHChamfer", resourceCulture);
            }
        }
        
        internal static string PHCloredHoleDiameter {
            get {
                return ResourceManager.GetString("PHCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string PHComment {
            get {
                return ResourceManager.GetString("PHComment", resourceCulture);
            }
        }
        
        internal static string PHDepth {
            get {
                return ResourceManager.GetString("PHDepth", resourceCulture);
            }
        }
        
        internal static string PHDiameter {
            get {
                return ResourceManager.GetString("PHDiameter", resourceCulture);
            }
        }
        
        internal static string PHEmbed {
            get {
                return ResourceManager.GetString("PHEmbed", resourceCulture);
            }
        }
        
        internal static string PHPlateDiameter {
            get {
                return ResourceManager.GetString("PHPlateDiameter", resourceCulture);
            }
        }
        
        internal static string PHSize {
            get {
                return ResourceManager.GetString("PHSize", resourceCulture);
            }
        }
        
        internal static string PHStandard {
            get {
                return ResourceManager.GetString("PHStandard", resourceCulture);
            }
        }
        
        internal static string PHTab {
            get {
                return ResourceManager.GetString("PHTab", resourceCulture);
            }
        }
        
        internal static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        internal static string PTBottomAngle {
            get {
                return ResourceManager.GetString("PTBottomAngle", resourceCulture);
            }
        }
        
        internal static string PTChamferBottom {
            get {
                return ResourceManager.GetString("PTChamferBottom", resourceCulture);
            }
        }
        
        internal static string PTChamferTop {
            get {
                return ResourceManager.GetString("PTChamferTop", resourceCulture);
            }
        }
        
        internal static string PTCloredHoleDiameter {
            get {
                return ResourceManager.GetString("PTCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string PTComment {
            get {
                return ResourceManager.GetString("PTComment", resourceCulture);
            }
        }
        
        internal static string PTDepth {
            get {
                return ResourceManager.GetString("PTDepth", resourceCulture);
            }
        }
        
        internal static string PTDiameter {
            get {
                return ResourceManager.GetString("PTDiameter", resourceCulture);
            }
        }
        
        internal static string PTSize {
            get {
                return ResourceManager.GetString("PTSize", resourceCulture);
            }
        }
        
        internal static string PTStandard {
            get {
                return ResourceManager.GetString("PTStandard", resourceCulture);
            }
        }
        
        internal static string PTTab {
            get {
                return ResourceManager.GetString("PTTab", resourceCulture);
            }
        }
        
        internal static string PTThreadAnnotation {
            get {
                return ResourceManager.GetString("PTThreadAnnotation", resourceCulture);
            }
        }
        
        internal static string PTThreadDepth {
            get {
                return ResourceManager.GetString("PTThreadDepth", resourceCulture);
            }
        }
        
        internal static string PTThreadDiameter {
            get {
                return ResourceManager.GetString("PTThreadDiameter", resourceCulture);
            }
        }
        
        internal static string PTThreadPitch {
            get {
                return ResourceManager.GetString("PTThreadPitch", resourceCulture);
            }
        }
        
        internal static string ReferredCircularArcEdge {
            get {
                return ResourceManager.GetString("ReferredCircularArcEdge", resourceCulture);
            }
        }
        
        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        internal static string SelectedEdgeDiameter {
            get {
                return ResourceManager.GetString("SelectedEdgeDiameter", resourceCulture);
            }
        }
        
        internal static string SimpleHoleRecognition {
            get {
                return ResourceManager.GetString("SimpleHoleRecognition", resourceCulture);
            }
        }
        
        internal static string SimpleHoleRecognitionDesc {
            get {
                return ResourceManager.GetString("SimpleHoleRecognitionDesc", resourceCulture);
            }
        }
        
        internal static string SpecifyHoleShape {
            get {
                return ResourceManager.GetString("SpecifyHoleShape", resourceCulture);
            }
        }
        
        internal static string StartRecognition {
            get {
                return ResourceManager.GetString("StartRecognition", resourceCulture);
            }
        }
        
        internal static string TargetEdges {
            get {
                return ResourceManager.GetString("TargetEdges", resourceCulture);
            }
        }
        
        internal static string THBottomAngle {
            get {
                return ResourceManager.GetString("THBottomAngle", resourceCulture);
            }
        }
        
        internal static string THChamferBottom {
            get {
                return ResourceManager.GetString("THChamferBottom", resourceCulture);
            }
        }
        
        internal static string THChamferTop {
            get {
                return ResourceManager.GetString("THChamferTop", resourceCulture);
            }
        }
        
        internal static string THCloredHoleDiameter {
            get {
                return ResourceManager.GetString("THCloredHoleDiameter", resourceCulture);
            }
        }
        
        internal static string THComment {
            get {
                return ResourceManager.GetString("THComment", resourceCulture);
            }
        }
        
        internal static string THDepth {
            get {
                return ResourceManager.GetString("THDepth", resourceCulture);
            }
        }
        
        internal static string THDiameter {
            get {
                return ResourceManager.GetString("THDiameter", resourceCulture);
            }
        }
        
        internal static string Through {
            get {
                return ResourceManager.GetString("Through", resourceCulture);
            }
        }
        
        internal static string THSize {
            get {
                return ResourceManager.GetString("THSize", resourceCulture);
            }
        }
        
        internal static string THStandard {
            get {
                return ResourceManager.GetString("THStandard", resourceCulture);
            }
        }
        
        internal static string THTab {
            get {
                return ResourceManager.GetString("THTab", resourceCulture);
            }
        }
        
        internal static string THThreadAnnotation {
            get {
                return ResourceManager.GetString("THThreadAnnotation", resourceCulture);
            }
        }
        
        internal static string THThreadDepth {
            get {
                return ResourceManager.GetString("THThreadDepth", resourceCulture);
            }
        }
        
        internal static string THThreadDiameter {
            get {
                return ResourceManager.GetString("THThreadDiameter", resourceCulture);
            }
        }
        
        internal static string THThreadPitch {
            get {
                return ResourceManager.GetString("THThreadPitch", resourceCulture);
            }
        }
        
        internal static string Use {
            get {
                return ResourceManager.GetString("Use", resourceCulture);
            }
        }
    }
}
