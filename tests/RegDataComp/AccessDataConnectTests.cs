using System;
using System.IO;
using Ralvador.Tech.MW;
using RegDataComp;
using Xunit;

namespace Ralvador.Tech.Tests.RegDataComp
{
    /// <summary>
    /// 003's DAO calls on copies of the two databases that the build puts in bin/.
    /// </summary>
    public class AccessDataConnectTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "regdata-" + Guid.NewGuid().ToString("N"));
        readonly string db, udb;

        public AccessDataConnectTests()
        {
            string bin = Path.GetDirectoryName(typeof(AccessDataConnectTests).Assembly.Location);
            Directory.CreateDirectory(dir);
            db = Path.Combine(dir, "IMAOCADCAF.mdb");
            udb = Path.Combine(dir, "RalvadorCadCafUser.mdb");
            File.Copy(Path.Combine(bin, "IMAOCADCAF.mdb"), db);
            File.Copy(Path.Combine(bin, "RalvadorCadCafUser.mdb"), udb);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static void Set(string database, string table, string field, string code, string value)
        {
            bool flag = false;
            AccessDataConnect.setFieldFormKeyField(database, table, "PART_CODE", field, code, ref value, ref flag);
            Assert.True(flag);
        }

        [Fact]
        public void RegisteredPartIsReadBack()
        {
            bool flag = true;
            AccessDataConnect.setAccountData(db, "RB-100", "RB-100.SLDPRT", 0, @"STANDARD_BASES\M12\", 1, "Base plate 100", "BASE", "B", "1200", "2.5", ref flag);
            Assert.True(flag);
            AccessDataConnect.setHoleData(db, "RB-100", new CadPoint[] { new CadPoint(0.01, 0.02, 0), null, new CadPoint(0.03, 0.02, 0) },
                new CadVector[] { new CadVector(0, 0, 1), null, new CadVector(0, 0, 1) }, ref flag);
            Assert.True(flag);

            string comment = "", name = "", cls = "", global = "";
            AccessDataConnect.getNoteData(db, "rb-100.sldprt", ref flag, ref comment, ref name, ref cls, ref global);
            Assert.True(flag);
            Assert.Equal(new[] { "Base plate 100", "BASE", "B", "" }, new[] { comment, name, cls, global });

            string drawing = "";
            AccessDataConnect.getFieldFormKeyField(db, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", "RB-100.SLDPRT", ref drawing, ref flag);
            Assert.Equal("1", drawing);

            Array x = null, y = null, z = null;
            AccessDataConnect.getBaseNormal(db, "RB-100", new double[] { 0, 0, 1 }, ref x, ref y, ref z, ref flag);
            Assert.True(flag);
            Assert.Equal(new[] { "0.01", "0.03", null }, (string[])x);
            Assert.Equal(new[] { "0.02", "0.02", null }, (string[])y);
        }

        [Fact]
        public void HeightSearchKeepsRangesHoldingTheHeightLibraryFirst()
        {
            foreach (var row in new[] { new[] { db, "H-LOW", "0", "15" }, new[] { db, "H-HIGH", "15", "30" }, new[] { db, "H-LOCAL", "10", "20" },
                                        new[] { udb, "H-USER", "10", "20" }, new[] { udb, "H-OTHER", "0", "100" } })
            {
                Set(row[0], "CONFIGURATION", "SIZE", row[1], "M12");
                Set(row[0], "CONFIGURATION", "GROUP", row[1], row[1] == "H-OTHER" ? "B" : "A");
                Set(row[0], "CONFIGURATION", "MIN_VAL", row[1], row[2]);
                Set(row[0], "CONFIGURATION", "MAX_VAL", row[1], row[3]);
                Set(row[0], "PART", "GLOBAL", row[1], row[1] == "H-LOCAL" ? "0" : "1");
                bool f = false;
                AccessDataConnect.setAccountData(row[0], row[1], row[1] + ".SLDPRT", 0, "", 0, "", "", "", "", "", ref f);
            }

            Array min = null, max = null, code = null, file = null;
            bool flag = false;
            AccessDataConnect.getHeightPart(db, udb, "15", "m12", "A", 0, ref min, ref max, ref code, ref file, ref flag);
            Assert.True(flag);
            Assert.Equal(new[] { "H-LOW", "H-LOCAL", "H-USER" }, (string[])code);
            Assert.Equal(new[] { "H-LOW.SLDPRT", "H-LOCAL.SLDPRT", "H-USER.SLDPRT" }, (string[])file);
            Assert.Equal(new[] { "0", "10", "10" }, (string[])min);

            AccessDataConnect.getHeightPart(db, udb, "15", "M12", "A", 1, ref min, ref max, ref code, ref file, ref flag);
            Assert.Equal(new[] { "H-LOW", "H-USER" }, (string[])code);
        }

        [Fact]
        public void UpsertsEditTheExistingRow()
        {
            bool flag = false;
            AccessDataConnect.setAdjustData(db, "RB-100", "TOP", "5", "40", "2", ref flag);
            AccessDataConnect.setAdjustData(db, "RB-100", "TOP", "6", "45", "", ref flag);
            string min = "", max = "", addition = "";
            AccessDataConnect.getAdjustLimit(db, "RB-100", "TOP", ref min, ref max, ref addition, ref flag);
            Assert.True(flag);
            Assert.Equal(new[] { "6", "45", "2" }, new[] { min, max, addition });

            AccessDataConnect.setAccountData(db, "RB-100", "RB-100.SLDPRT", 0, "A", 0, "first", "", "", "", "", ref flag);
            AccessDataConnect.setAccountData(db, "RB-100", "RB-100.SLDPRT", 0, "B", 0, "second", "", "", "", "", ref flag);
            Array files = null, folders = null, codes = null;
            AccessDataConnect.getSearchPart(db, udb, "RB-*", @"LIB\", 0, ref files, ref folders, ref codes, ref flag);
            Assert.True(flag);
            Assert.Equal(new[] { @"LIB\B" }, (string[])folders);
        }

        [Fact]
        public void MissingRowsLeaveErrFlagFalseAndOutputsAsPassed()
        {
            bool flag = true;
            string comment = "kept", name = "", cls = "", global = "";
            AccessDataConnect.getNoteData(db, "NONE.SLDPRT", ref flag, ref comment, ref name, ref cls, ref global);
            Assert.False(flag);
            Assert.Equal("kept", comment);

            flag = true;
            string min = "kept", max = "", addition = "";
            AccessDataConnect.getAdjustLimit(db, "NONE", "TOP", ref min, ref max, ref addition, ref flag);
            Assert.False(flag);
            Assert.Equal("kept", min);

            flag = true;
            string code = "kept", file = "", folder = "";
            AccessDataConnect.getSearchBolt(db, "HEX", "M12", "20", 1, ref code, ref file, ref folder, ref flag);
            Assert.False(flag);
            Assert.Equal("kept", code);
        }
    }
}
