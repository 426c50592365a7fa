using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using LT.Library;
using LT.Library.Security;
using Xunit;

namespace LT.Tests
{
    public class LibraryTests
    {
        public class Sample
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void CompareVersion_IsTrueOnlyForANewerFourPartVersion()
        {
            // Compared part by part as numbers: 241 beats 240 whatever the last part is.
            Assert.True(VersionBridge.CompareVersion("7.3.241.0", "7.3.240.179"));
            Assert.False(VersionBridge.CompareVersion("7.3.240.179", "7.3.240.179"));
            // An earlier part decides before later ones.
            Assert.False(VersionBridge.CompareVersion("7.2.999.999", "7.3.0.0"));
            // A two-part version is not newer, even with a higher first part.
            Assert.False(VersionBridge.CompareVersion("8.0", "7.3.240.179"));
        }

        [Fact]
        public void Serialization_RoundTripsXmlBase64AndEscapedTables()
        {
            // The semicolon is the cell separator of the tables below; here it must survive the
            // XML round trip.
            var model = new Sample { Id = 7, Name = "Heim;Gast" };
            var back = Serialization.DeSerializeModel<Sample>(Serialization.SerializeModel(model));
            Assert.Equal(7, back.Id);
            Assert.Equal("Heim;Gast", back.Name);

            var list = (List<int>)Serialization.DeserializeBase64(Serialization.SerializeBase64(new List<int> { 1, 2, 3 }));
            Assert.Equal(new[] { 1, 2, 3 }, list);

            // Escaping covers both the cell separator and the line break.
            string cell = "a;b\nc";
            Assert.Equal(cell, Serialization.StripEscapes(Serialization.AddEscapes(cell)));
            // The first line is the header; the blank line is skipped, so two rows remain.
            Serialization.ParseToArrays(Serialization.GetBytes("Id;Name\n1;Tor\n\n2;7m"), out string[][] rows, out string[] headers);
            Assert.Equal(new[] { "Id", "Name" }, headers);
            Assert.Equal(2, rows.Length);
            Assert.Equal("7m", rows[1][1]);

            // Dates go as yyyyMMdd.
            Assert.Equal("20241231", Serialization.GetStringFromTyped(typeof(DateTime), new DateTime(2024, 12, 31)));
            Assert.Equal(new DateTime(2024, 12, 31), Serialization.GetTypedFromString(typeof(DateTime), "20241231"));
            // An unparsable value gives DBNull rather than an exception.
            Assert.Equal(DBNull.Value, Serialization.GetTypedFromString(typeof(int), "x"));
        }

        [Fact]
        public void Logger_WritesOnlyWhenLoggingIsOn()
        {
            // The directory does not exist beforehand; the disabled logger creates no file, the
            // enabled one writes there.
            string file = Path.Combine(Path.GetTempPath(), "lt_test_" + Guid.NewGuid().ToString("N"), "client.log");
            var off = new Logger(file, false);
            off.WriteLine("hidden");
            Assert.False(File.Exists(file));
            var on = new Logger(file, true);
            on.WriteLine("first");
            // Log writes more than the text, so only containment is checked.
            on.Log("INFO", "Tor Heim");
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("first", lines[0]);
            Assert.Contains("Tor Heim", lines[1]);
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        [Fact]
        public void Logger_GetModFactorIsThePowerOfTenBelowTheNumber()
        {
            // 9 gives 1, 10 gives 10, 9999 gives 1000, and 2,000,000 gives 100,000.
            Assert.Equal(1, Logger.GetModFactor(9));
            Assert.Equal(10, Logger.GetModFactor(10));
            Assert.Equal(1000, Logger.GetModFactor(9999));
            Assert.Equal(100000, Logger.GetModFactor(2000000));
        }

        [Fact]
        public void Helper_TimeStringsAndSecondsConvertBothWays()
        {
            Assert.Equal("02:05", Helper.GetTimeStringFromSeconds(125));
            // Minutes are not wrapped into hours: 3600 s is "60:00".
            Assert.Equal("60:00", Helper.GetTimeStringFromSeconds(3600));
            Assert.Equal("05", Helper.GetTimeStringFromSeconds(125, "s"));
            Assert.Equal("02", Helper.GetTimeStringFromSeconds(125, "M"));
            // Three parts read as hours, minutes and seconds: 3600 + 120 + 3 = 3723.
            Assert.Equal(3723, Helper.GetSecondsFromTimeString("1:02:03", null, false));
            // With two parts expected and no strict check, 80 seconds is cut to 59: 4500 + 59 =
            // 4559. The strict call throws instead.
            Assert.Equal(75 * 60 + 59, Helper.GetSecondsFromTimeString("75:80", 2, false));
            Assert.Throws<ArgumentException>(() => Helper.GetSecondsFromTimeString("75:80", 2, true));
            Assert.Equal(3600, Helper.GetSecondsFromTimeString(Helper.GetTimeStringFromSeconds(3600), 2, true));
            // Fewer parts than expected throws.
            Assert.Throws<ArgumentException>(() => Helper.GetSecondsFromTimeString("12", 2, false));
            Assert.Throws<FormatException>(() => Helper.GetSecondsFromTimeString("a:10", 2, false));
        }

        [Fact]
        public void Helper_ActionCodesMapBothWaysAndRangesKeepTheirEnds()
        {
            int id = Helper.GetActionButtonSequenceIdFromActionLCID("b2min2");
            Assert.Equal(1027, id);
            Assert.Equal("b2min2", Helper.GetActionLCIDFromActionButtonSequence(id));
            Assert.Equal(-1, Helper.GetActionButtonSequenceIdFromActionLCID("unknown"));
            // The int call excludes the lower end; the generic double call includes it.
            Assert.False(Helper.IsBetween(5, 5, 10));
            Assert.True(Helper.IsBetween(6, 5, 10));
            Assert.True(Helper.IsBetween<double>(5.0, 5.0, 10.0));
            Assert.Equal("-", ((DateTime?)null).ToStringOrValue("yyyy", "-"));
            Assert.Equal("2024", ((DateTime?)new DateTime(2024, 1, 1)).ToStringOrValue("yyyy"));
            // Counts of equal items matter, their order does not.
            Assert.True(Helper.ScrambledEquals(new[] { 1, 2, 2 }, new[] { 2, 1, 2 }));
            Assert.False(Helper.ScrambledEquals(new[] { 1, 2 }, new[] { 2, 2 }));
        }

        [Fact]
        public void Linq_ToDataTableHasAColumnPerPropertyAndARowPerItem()
        {
            IList<Sample> items = new List<Sample> { new Sample { Id = 1, Name = "Heim" }, new Sample { Id = 2, Name = null } };
            var table = items.ToDataTable();
            Assert.Equal(new[] { "Id", "Name" }, table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Heim", table.Rows[0]["Name"]);
            // A null property becomes DBNull.
            Assert.Equal(DBNull.Value, table.Rows[1]["Name"]);
        }

        [Fact]
        public void KeyAndPasswordGenerators_BehaveWithTheKeysTheyHold()
        {
            string key = KeyGenerator.GenerateRandomKey(24);
            Assert.Equal(24, key.Length);
            // Generated keys leave out lowercase l and uppercase I.
            Assert.DoesNotContain('l', key);
            Assert.DoesNotContain('I', key);
            // Same password and salt give the same hash; another salt gives another.
            Assert.Equal(PasswordGenerator.GenerateHashWithSalt("pw", "salt"), PasswordGenerator.GenerateHashWithSalt("pw", "salt"));
            Assert.NotEqual(PasswordGenerator.GenerateHashWithSalt("pw", "salt"), PasswordGenerator.GenerateHashWithSalt("pw", "salt2"));
            var otherKey = new SecureString();
            foreach (char c in "not-the-key") otherKey.AppendChar(c);
            // Without the library's own (hidden) pass key nothing is encrypted or decrypted.
            Assert.Equal("", PasswordGenerator.GetEncryptedString("secret", "k", otherKey));
            Assert.Equal("", PasswordGenerator.GetDecryptedString("secret", "k", otherKey));
        }
    }
}
