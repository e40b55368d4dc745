/*
 * Checks that SynoDex reads and rewrites fixed-column .sdx channel lines built by Ui.Line, which
 * splits a 20-character name into an 8-character and a 12-character column.
 */
using Xunit;

namespace TorsaLio.Tests
{
    /// <summary>The column rules that loading, showing, renaming and saving rest on.</summary>
    public class SynoDexTests
    {
        [Fact]
        public void GetLine_CutsEachFieldAtItsColumns_AndJoinsTheNameParts()
        {
            // The 16-character name is padded to 20 and split 8/12, so GetLine must rejoin both
            // parts; the expected name lacks the padding, while the satellite name keeps its own.
            SynoDexLine line = SynoDex.GetLine(Ui.Line("CHANNEL NAME TEN", "011054000", "V", "27500"));

            Assert.Equal("TURKSAT 42E       ", line.SatelliteName);
            Assert.Equal("CHANNEL NAME TEN", line.ChannelName);
            Assert.Equal(new[] { "T", "DVBS", "011054000", "V", "27500", "3" },
                new[] { line.ChannelType, line.BroadCastSystem, line.Frequency, line.Polarization, line.SymbolRate, line.Fec });
            Assert.Equal(new[] { "0512", "0513", "0514", "10001", "00002", "00003" },
                new[] { line.Vpid, line.Apid, line.Pcrp, line.Sid, line.Nid, line.Tsid });
            Assert.Equal(new[] { "tur", "TR", "TUR", "FTA " },
                new[] { line.Language, line.CountryCode, line.LanguageCode, line.Crypto });
        }

        [Fact]
        public void ChannelNameRename_PadsOrCutsTheNameToBothColumns_KeepingTheRest()
        {
            string line = Ui.Line("A VERY LONG CHANNEL NAME");

            Assert.Equal(Ui.Line("TV"), SynoDex.ChannelNameRename(line, "TV"));
            // The 30-character name keeps only its first 20 characters, so the line length stays
            // the same.
            string cut = SynoDex.ChannelNameRename(line, "ANOTHER VERY LONG CHANNEL NAME");
            Assert.Equal(line.Length, cut.Length);
            Assert.Equal(Ui.Line("ANOTHER VERY LONG CH"), cut);
        }
    }
}
