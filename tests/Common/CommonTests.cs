/*
 * Each test writes a fresh INI to the temp folder, copied from the shipped IMAOCADCAF.INI with
 * UDataDir pointed at bin, and aims IniFile at it before the test body runs. Dispose deletes that
 * INI. The tests then read and write settings only through IniFile's static properties. Because
 * that path is static, the tests share the "Common settings" collection, and xUnit does not run
 * tests in the same collection in parallel.
 */
using System;
using System.Drawing;
using System.IO;
using Ralvador.Tech.CAF.Common;
using Xunit;

namespace Ralvador.Tech.Tests.Common
{
    /// <summary>
    /// IniFile and HoleDesc as the programs use them, on a copy of the shipped IMAOCADCAF.INI whose user database
    /// folder is bin/, where the build puts the shipped databases.
    /// </summary>
    [Collection("Common settings")]
    public class CommonTests : IDisposable
    {
        static readonly string bin = Path.GetDirectoryName(typeof(IniFile).Assembly.Location);
        readonly string ini = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".INI");

        public CommonTests()
        {
            // Without this replacement the user database would resolve against "." and the path
            // check in SettingsAreWrittenAndReadBack would fail.
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(bin, "IMAOCADCAF.INI")).Replace("UDataDir=.", "UDataDir=" + bin));
            IniFile.CAFINIFullFileName = ini;
        }

        public void Dispose() { File.Delete(ini); }

        [Fact]
        public void TapHoleCalloutFallsBackToThroughWithoutTapDepth()
        {
            var hole = new HoleDesc { TapName = "M6", TapPitch = "1", Size = "5", Depth = "15", TapDepth = "12" };
            Assert.Equal("M6x1 tap depth 12, drill 5 depth 15", hole.GetHoleDescription("TAP"));

            // A tap depth of "0" switches the callout to the short thru form and drops the drill
            // part.
            hole.TapDepth = "0";
            Assert.Equal("M6x1 thru", hole.GetHoleDescription("TAP"));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            Assert.Equal(Path.Combine(bin, "RalvadorCadCafUser.mdb"), IniFile.CAFUserDBFullFileName);

            IniFile.CopyComp_FormLocation = new Point(10, 20);
            IniFile.RotateComp_RotateBy = 1;
            Assert.Equal(new Point(10, 20), IniFile.CopyComp_FormLocation);
            Assert.Equal(1, IniFile.RotateComp_RotateBy);
            // The BOM layout is the 22 entries Column1..22 of [CreateBOM].
            Assert.Equal(22, IniFile.CreateBOM_BomFormat.Length);
        }

        [Fact]
        public void MissingSettingsFallBackOrFail()
        {
            // Nothing writes this key in the fresh copy, so 200,200 is the value IniFile gives
            // when the key is missing.
            Assert.Equal(new Point(200, 200), IniFile.MoveComp_FormLocation);

            string[] columns = IniFile.CreateBOM_BomFormat;
            // Blanking the last of the 22 entries and saving it makes the next read throw instead
            // of returning a shorter array.
            columns[21] = "";
            IniFile.CreateBOM_BomFormat = columns;
            Assert.Equal("values in ini file are not correct", Assert.Throws<Exception>(() => IniFile.CreateBOM_BomFormat).Message);
        }
    }
}
