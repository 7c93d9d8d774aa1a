// ChangeHole's Lang: the texts of RecogFeature's Lang (011's Lang.Designer.cs and Lang.resx, linked in by the csproj),
// plus Done and Message8 from RefHole's Lang (012's Lang.cs and Lang.resx, linked the same way).
namespace Ralvador.Tech.CAF.ChangeHole
{
    internal class Lang : RecogFeature.Lang
    {
        internal static string Done
        {
            get { return RefHole.Lang.Done; }
        }

        internal static string Message8
        {
            get { return RefHole.Lang.Message8; }
        }
    }
}
