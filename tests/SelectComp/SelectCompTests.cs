using System.IO;
using System.Reflection;
using SelectComp;
using Xunit;

namespace Ralvador.Tech.Tests.SelectComp
{
    /// <summary>
    /// SelectComp's start, with the shipped INI files beside it and the CAD started with or without a document.
    /// </summary>
    [Collection("CAD stand-in")]
    public class SelectCompTests : SampleFolder
    {
        public SelectCompTests() : base("Plate.SLDPRT", "Block.SLDPRT", "Unit.SLDASM") { }

        [Fact]
        public void StartShowsForm1WithADocumentOpenAndNothingWithout()
        {
            MethodInfo main = typeof(Form1).Assembly.EntryPoint;
            Assert.IsType<Form1>(Assert.Single(WithDocuments(Path.Combine(dir, "Unit.SLDASM"), () => Dialogs.Run(() => main.Invoke(null, null)))).Form);

            Assert.Empty(Dialogs.Run(() => main.Invoke(null, null)));
        }
    }
}
