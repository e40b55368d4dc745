namespace TorsaLio
{
    /// <summary>
    /// One channel of a .sdx file, cut into its fields. RawLine keeps the line as read, and is what
    /// a save writes back.
    /// </summary>
    public class SynoDexLine
    {
        public string SatelliteName;
        public string ChannelName;
        public string ChannelType;
        public string BroadCastSystem;
        public string Frequency;
        public string Polarization;
        public string SymbolRate;
        public string Fec;
        public string Vpid;
        public string Apid;
        public string Pcrp;
        public string Sid;
        public string Nid;
        public string Tsid;
        public string Language;
        public string CountryCode;
        public string LanguageCode;
        public string Crypto;
        public string RawLine;
    }

    /// <summary>
    /// Reads and rewrites .sdx channel lines by their fixed columns. The channel name stands in two
    /// places: 8 characters from offset 43, and the rest from offset 115 to the end of the line.
    /// </summary>
    public class SynoDex
    {
        public static SynoDexLine GetLine(string line)
        {
            SynoDexLine sdxLine = new SynoDexLine();
            sdxLine.SatelliteName = line.Substring(10, 18);
            sdxLine.ChannelType = line.Substring(28, 1);
            sdxLine.BroadCastSystem = line.Substring(29, 4);
            sdxLine.Frequency = line.Substring(33, 9);
            sdxLine.Polarization = line.Substring(42, 1);
            sdxLine.ChannelName = (line.Substring(43, 8) + line.Substring(115)).Trim();
            sdxLine.SymbolRate = line.Substring(69, 5);
            sdxLine.Fec = line.Substring(74, 1);
            sdxLine.Vpid = line.Substring(75, 4);
            sdxLine.Apid = line.Substring(79, 4);
            sdxLine.Pcrp = line.Substring(83, 4);
            sdxLine.Sid = line.Substring(87, 5);
            sdxLine.Nid = line.Substring(92, 5);
            sdxLine.Tsid = line.Substring(97, 5);
            sdxLine.Language = line.Substring(102, 3);
            sdxLine.CountryCode = line.Substring(106, 2);
            sdxLine.LanguageCode = line.Substring(108, 3);
            sdxLine.Crypto = line.Substring(111, 4);
            return sdxLine;
        }

        /// <summary>
        /// Writes name into both name columns, padded with spaces and cut to their widths, so the
        /// line keeps its length and every other column.
        /// </summary>
        public static string ChannelNameRename(string rawLine, string name)
        {
            int restWidth = rawLine.Length - 115;
            string rest = name.Length > 8 ? name.Substring(8) : "";

            return rawLine.Substring(0, 43) + name.PadRight(8).Substring(0, 8)
                + rawLine.Substring(51, 64) + rest.PadRight(restWidth).Substring(0, restWidth);
        }
    }
}
