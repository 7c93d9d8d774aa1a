namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// Enums shared by the command programs.
    /// </summary>
    public class CommonEnums {
        /// <summary>
        /// How a thread depth is given, as the index of the depth-method combo box.
        /// </summary>
        public enum ThreadDepthType {
            Blind = 0,
            Throughole = 1,
            Manual = 2
        }

        /// <summary>
        /// How a hole depth is given, as the index of the depth-method combo box.
        /// </summary>
        public enum HoleDepthType {
            Blind = 0,
            Throughole = 1,
            Manual = 2
        }
    }
}
