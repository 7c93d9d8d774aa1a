/*
 * Runs License.Check on serial and licence files each test writes beside the licence assembly, and
 * asserts the single dialog it shows and that it refuses. Construction and Dispose delete both
 * files, so each test starts and ends with neither.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using Ralvador.Tech.CAF.SwAddInSub;
using Ralvador.Tech.Tests;
using Xunit;

namespace Ralvador.Tech.Tests.SwAddInSub
{
    /// <summary>
    /// License.Check as the add-in calls it, on files written beside the assembly and removed
    /// afterwards. None of them is a valid licence.
    /// </summary>
    [Collection("Licence files")]
    public class LicenseTests : IDisposable
    {
        readonly string dir = Path.GetDirectoryName(typeof(License).Assembly.Location);
        string Serial => Path.Combine(dir, "RalvadorSerial.srl");
        string Lic => Path.Combine(dir, "Ralvador.lic");
        static readonly ResourceManager lang = new ResourceManager("Ralvador.Tech.CAF.SwAddInSub.Lang", typeof(License).Assembly);

        /// <summary>
        /// Clearing first also removes files left by a run that stopped before Dispose; File.Delete
        /// does nothing when a file is missing.
        /// </summary>
        public LicenseTests() { Dispose(); }
        public void Dispose() { File.Delete(Serial); File.Delete(Lic); }

        bool CheckExpecting(string message)
        {
            // Starts true so that a false result proves Check ran and refused.
            bool result = true;
            var seen = Dialogs.Run(() => result = License.Check());
            Assert.Equal(lang.GetString(message), Assert.Single(seen).Text);
            return result;
        }

        void WriteLic(Action<BinaryWriter> write)
        {
            // Disposing the writer closes the file before Check opens it.
            using (var bw = new BinaryWriter(File.Create(Lic))) write(bw);
        }

        [Fact]
        public void MissingFilesAndMalformedContentsAreRefused()
        {
            Assert.False(CheckExpecting("Message01"));

            File.WriteAllText(Serial, "12345 67890 11111\n");
            Assert.False(CheckExpecting("Message02"));

            // Two bytes, shorter than the four-byte int that the other licences start with.
            File.WriteAllBytes(Lic, new byte[] { 1, 0 });
            Assert.False(CheckExpecting("Message03"));

            // The expired-trial licence from the last test, paired with a one-group serial, gives
            // this message rather than the deadline form.
            File.WriteAllText(Serial, "1234567890\n");
            WriteLic(bw => { bw.Write(1); bw.Write(DateTime.Now.AddDays(-3).ToBinary()); });
            Assert.False(CheckExpecting("Message04"));
        }

        [Fact]
        public void RegisteredCodeThatDoesNotMatchTheSerialIsRefused()
        {
            File.WriteAllText(Serial, "12345 67890 11111\n");
            // A zero flag followed by a 16-byte decimal code.
            WriteLic(bw => { bw.Write(0); bw.Write(12345m); });
            Assert.False(CheckExpecting("Message05"));
        }

        [Fact]
        public void ExpiredTrialShowsTheDeadlineFormAndIsRefused()
        {
            File.WriteAllText(Serial, "12345 67890 11111\n");
            // Kept in a variable so the form's Limit can be compared with the exact value written.
            DateTime limit = DateTime.Now.AddDays(-3);
            WriteLic(bw => { bw.Write(1); bw.Write(limit.ToBinary()); });
            bool result = true;
            var seen = Dialogs.Run(() => result = License.Check());
            var form = Assert.IsType<LimitDayForm>(Assert.Single(seen).Form);
            Assert.False(form.UseTrial);
            Assert.Equal(limit, form.Limit);
            Assert.False(result);
        }
    }
}
