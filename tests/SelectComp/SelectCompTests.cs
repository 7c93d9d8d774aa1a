using System;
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
    public class SelectCompTests : IDisposable
    {
        static readonly string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), ".."));
        readonly string dir = Path.Combine(Path.GetTempPath(), "selectcomp-" + Guid.NewGuid().ToString("N"));

        public SelectCompTests()
        {
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "Plate.SLDPRT", "Block.SLDPRT", "Unit.SLDASM" })
                File.Copy(Path.Combine(root, "stubs", "samples", f), Path.Combine(dir, f));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartShowsForm1WithADocumentOpenAndNothingWithout()
        {
            MethodInfo main = typeof(Form1).Assembly.EntryPoint;
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", Path.Combine(dir, "Unit.SLDASM"));
            Assert.IsType<Form1>(Assert.Single(Dialogs.Run(() => main.Invoke(null, null))).Form);

            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null);
            Assert.Empty(Dialogs.Run(() => main.Invoke(null, null)));
        }
    }
}
