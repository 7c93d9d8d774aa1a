// The strings of the form: a strongly-typed resource class over Lang.resx (written for the build; the first commit has none).
namespace Ralvador.Tech.CAF.MoveComp {
    internal class Lang {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ralvador.Tech.CAF.MoveComp.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Abosolute {
            get {
                return ResourceManager.GetString("Abosolute");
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

        internal static string Done {
            get {
                return ResourceManager.GetString("Done");
            }
        }

        internal static string From {
            get {
                return ResourceManager.GetString("From");
            }
        }

        internal static string Message1 {
            get {
                return ResourceManager.GetString("Message1");
            }
        }

        internal static string Message2 {
            get {
                return ResourceManager.GetString("Message2");
            }
        }

        internal static string Move {
            get {
                return ResourceManager.GetString("Move");
            }
        }

        internal static string Relative {
            get {
                return ResourceManager.GetString("Relative");
            }
        }

        internal static string Remove {
            get {
                return ResourceManager.GetString("Remove");
            }
        }

        internal static string Select {
            get {
                return ResourceManager.GetString("Select");
            }
        }

        internal static string To {
            get {
                return ResourceManager.GetString("To");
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
