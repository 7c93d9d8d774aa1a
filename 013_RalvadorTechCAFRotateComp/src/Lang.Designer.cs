// The strings of the form: a strongly-typed resource class over Lang.resx (written for the build; the first commit has none).
namespace Ralvador.Tech.CAF.RotateComp {
    internal class Lang {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ralvador.Tech.CAF.RotateComp.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply");
            }
        }

        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel");
            }
        }

        internal static string Components {
            get {
                return ResourceManager.GetString("Components");
            }
        }

        internal static string Degree {
            get {
                return ResourceManager.GetString("Degree");
            }
        }

        internal static string Done {
            get {
                return ResourceManager.GetString("Done");
            }
        }

        internal static string Message2 {
            get {
                return ResourceManager.GetString("Message2");
            }
        }

        internal static string Message3 {
            get {
                return ResourceManager.GetString("Message3");
            }
        }

        internal static string PartOrigin {
            get {
                return ResourceManager.GetString("PartOrigin");
            }
        }

        internal static string Remove {
            get {
                return ResourceManager.GetString("Remove");
            }
        }

        internal static string RotateAngle {
            get {
                return ResourceManager.GetString("RotateAngle");
            }
        }

        internal static string RotateBy {
            get {
                return ResourceManager.GetString("RotateBy");
            }
        }

        internal static string Select {
            get {
                return ResourceManager.GetString("Select");
            }
        }

        internal static string SelectedAxis {
            get {
                return ResourceManager.GetString("SelectedAxis");
            }
        }

        internal static string ToolTipRedo {
            get {
                return ResourceManager.GetString("ToolTipRedo");
            }
        }

        internal static string ToolTipUndo {
            get {
                return ResourceManager.GetString("ToolTipUndo");
            }
        }
    }
}
