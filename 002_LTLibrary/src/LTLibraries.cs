/*
 * Gathers static helpers used across the program: a network diagnostic, ASCII-hex conversion,
 * toggling encryption of a config section, and a Helper class of formatting, lookup-table,
 * time-string, process, image and comparison routines. Diagnostic chains a DNS lookup and a ping
 * per host, and each check records its outcome in a DiagnosticResult instead of throwing. The
 * DataTable properties and methods build fresh two-column Id/Text tables whose Text column holds a
 * text key, not display text. Image routines draw with GDI+ onto new bitmaps. Error text
 * throughout comes from GetMessageWithInnerException in LTExtensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Configuration;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace LT.Library
{
    /// <summary>
    /// Runs name-resolution and ping checks against a fixed public host and then the service host,
    /// returning one result per check performed.
    /// </summary>
    public class Diagnostic
    {
        /// <summary>
        /// Static entry point that creates a throwaway instance. The instance holds no state, so
        /// each call is independent.
        /// </summary>
        public static List<DiagnosticResult> GetDiagnostics(string ServiceEndpointDnsName, int ServiceTimeoutSeconds)
        {
            return new Diagnostic().RunDiagnostics(ServiceEndpointDnsName, ServiceTimeoutSeconds);
        }

        /// <summary>
        /// The returned list holds 1, 3 or 4 entries. If the first lookup fails, only that entry is
        /// returned. Otherwise a ping and a lookup of the service host follow, and a fourth entry,
        /// its ping, is added only when that lookup passes. A failed ping never stops the sequence.
        /// </summary>
        internal List<DiagnosticResult> RunDiagnostics(string ServiceEndpointDnsName, int ServiceTimeoutSeconds)
        {
            var ret = new List<DiagnosticResult>();



            var r = getDnsLookup("google.ch");
            ret.Add(r);
            if (r.Passed)
            {
                // Blocks the caller until the async ping finishes. getIpPing catches its own
                // exceptions, so Result yields a DiagnosticResult rather than rethrowing.
                ret.Add(Task.Run(() => getIpPing("google.ch", ServiceTimeoutSeconds)).Result);

                // The endpoint must be an absolute URI such as a scheme plus host. Only its Host
                // part is checked. A bare host name makes the Uri constructor throw
                // UriFormatException, which is not caught here.
                Uri u = new Uri(ServiceEndpointDnsName);

                r = getDnsLookup(u.Host);
                ret.Add(r);

                if (r.Passed)
                {
                    ret.Add(Task.Run(() => getIpPing(u.Host, ServiceTimeoutSeconds)).Result);

                }


            }

           


            return ret;
        }

        

        /// <summary>
        /// Starts as a pass and downgrades to a fail on an empty address list or any exception. On
        /// success the message lists every resolved address joined by commas.
        /// </summary>
        private DiagnosticResult getDnsLookup(string hostNameOrAddress)
        {
            var ret = new DiagnosticResult
            {
                Host = hostNameOrAddress,
                Type = DiagnosticType.nslookup,
                Passed = true,
                Message = "successful"
            };

            
            IPHostEntry hostent;
            try
            {
                hostent = Dns.GetHostEntry(hostNameOrAddress);
                if(hostent == null || hostent.AddressList.Count() == 0)
                {
                    ret.Message = "nslookup failed for : [" + hostNameOrAddress + "]";
                    ret.Passed = false;
                }
                else
                    ret.Message = "nslookup passed - addresses: " + string.Join(", ", hostent.AddressList.Select(y=>y.ToString()).ToArray());

            }
            catch (SocketException e)
            {
                ret.Message = "nslookup failed - " + e.GetMessageWithInnerException();
                ret.Passed = false;
            }
            catch (Exception e)
            {
                ret.Message =  "nslookup failed - " + e.GetMessageWithInnerException();
                ret.Passed = false;
            }

            return ret;
        }


        /// <summary>
        /// Sends one ping with the timeout converted to milliseconds, so 5 seconds becomes 5000 ms.
        /// A non-success status or any exception marks the result failed, and the status text goes
        /// into the message.
        /// </summary>
        private async Task<DiagnosticResult> getIpPing(string hostNameOrAddress, int ServiceTimeoutSeconds)
        {
            
            var diagRes = new DiagnosticResult { Message = "successful", Passed = true, Type = DiagnosticType.ping, Host = hostNameOrAddress };

            try
            {

                using (Ping pings = new Ping())
                {
                    PingReply replay = await pings.SendPingAsync(hostNameOrAddress, ServiceTimeoutSeconds * 1000);

                    if (replay.Status == IPStatus.Success)
                    {
                        diagRes.Passed = true;
                    }
                    else
                    {
                        diagRes.Message = "ping failed: " + replay.Status.ToString() + " - " + replay.Address.ToString();
                        diagRes.Passed = false;
                    }
                }
            }
            catch (Exception e)
            {
                diagRes.Message = "ping failed - " + e.GetMessageWithInnerException();
                diagRes.Passed = false;
            }

            return diagRes;
        }
    }

    /// <summary>
    /// Outcome of one check: which host, which kind of check, pass or fail, and a readable message.
    /// </summary>
    public class DiagnosticResult
    {
        public bool Passed { get; set; }
        public string Message { get; set; }
        public DiagnosticType Type { get; set; }
        public string Host { get; set; }
     }

    public static class Conversion
    {
        /// <summary>
        /// Encodes with ASCII, so characters outside it become '?' before conversion. Each byte
        /// becomes two uppercase hex digits with the separators removed, so "AB" gives "4142".
        /// </summary>
        public static string StringToHexString(string PlainString)
        {
            byte[] ba = Encoding.ASCII.GetBytes(PlainString);
            string hex = BitConverter.ToString(ba);
            return hex.Replace("-", "");
        }

        /// <summary>
        /// Reads the string two characters at a time and parses each pair as base-16. For an odd
        /// length the last character is ignored, a non-hex pair makes Convert.ToByte throw
        /// FormatException, and bytes above 0x7F decode as '?'.
        /// </summary>
        public static string HexStringToString(string HexString)
        {
            int NumberChars = HexString.Length / 2;
            byte[] bytes = new byte[NumberChars];
            using (var sr = new StringReader(HexString))
            {
                for (int i = 0; i < NumberChars; i++)
                    bytes[i] =
                      Convert.ToByte(new string(new char[2] { (char)sr.Read(), (char)sr.Read() }), 16);
            }
            return Encoding.ASCII.GetString(bytes);
        }
    }

    public static class Configuration
    {
        /// <summary>
        /// Flips the section's state: a protected section is decrypted and an unprotected one is
        /// encrypted with the DPAPI provider. The Protect argument does not choose the direction;
        /// the section's current state does.
        /// </summary>
        public static void ProtecUnProtectSetting(string ExeName, string SectionName, bool Protect)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ExeName);
            ConfigurationSection section = config.GetSection(SectionName);
            if (section.SectionInformation.IsProtected)
                section.SectionInformation.UnprotectSection();

            //Encrypt using DataProtectionConfigurationProvider
            else
                section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");

            // ForceSave makes Save write the section even when the configuration sees no other
            // change.
            section.SectionInformation.ForceSave = true;
            //Save Config
            config.Save(ConfigurationSaveMode.Modified);
        }
    }

    public static class Helper
    {
        /// <summary>
        /// Walks from GB down to Bytes and uses the first unit the value strictly exceeds. For
        /// 1536, max runs 1024^3, 1024^2, 1024, and 1536 &gt; 1024 gives "1.50 KB". Exactly 1024 is
        /// not above the KB limit, so it falls to "1024.00 Bytes". Values of 1 or less, including
        /// negatives, return "0 Bytes".
        /// </summary>
        public static string FormatBytes(long bytes)
        {
            var order = new[] { "GB", "MB", "KB", "Bytes" };
            var max = (long)Math.Pow(1024, order.Length - 1);
            foreach (var unit in order)
            {
                if (bytes > max)
                    return string.Format("{0:##.00} {1}", decimal.Divide(bytes, max), unit);
                max /= 1024;
            }
            return "0 Bytes";
        }

        public static void SetControlBackColor(Control control, Color BackColor)
        {
            control.BackColor = BackColor;
        }

        /// <summary>
        /// The number typed into the field, within its bounds, taken into its Value first (Mono
        /// leaves a typed number out of Value until Tab or Return).
        /// </summary>
        public static decimal GetTypedValue(NumericUpDown num)
        {
            decimal typed;
            // Text that does not parse leaves Value unchanged. A number outside the range is
            // clamped, so typing 500 with Maximum 100 stores 100.
            if (decimal.TryParse(num.Text, out typed))
                num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, typed));
            return num.Value;
        }

        /// <summary>
        /// Members start at 1, so the default value 0 of these enums is not a named member.
        /// </summary>
        public enum SpielStatus
        {
            Bereit = 1,
            Läuft = 2,
            Pause = 3,
            Beendet = 4,
            Unterbrochen = 5,

        }

        public enum LTSpielTyp
        {
            DORLERIX_Full_integrated = 1,
            DORLERIX_LS = 2,
            Manual = 3
            
        }

        public enum SpielPhase
        {
            Regulaere_Spielzeit = 1,
            Verlaegerung = 2,
            Penalty = 3
        }

        /// <summary>
        /// Builds a new table on each get. Enum.GetValues returns members in value order, so Ids 1,
        /// 2, 3 pair with keys "txt0132", "txt0133", "txt0134".
        /// </summary>
        public static System.Data.DataTable SpielPhasenDataTable
        {
            get
            {
                DataTable table = new DataTable();

                table.Columns.Add("Id", typeof(int));
                table.Columns.Add("Text", typeof(string));

                int cnt = 132;
                foreach (int val in Enum.GetValues(typeof(SpielPhase)))
                {
                    DataRow row = table.NewRow();

                    row[0] = val;
                    row[1] = "txt0" + cnt.ToString();
                    table.Rows.Add(row);
                    cnt++;
                }

                return table;
            }
        }

        public enum MatchUhrAnzeige
        {
            m_0_60 = 1,
            m_0_30 = 2,
            m_30_0 = 3
        }

        /// <summary>
        /// Same layout as SpielPhasenDataTable, with Ids 1 to 3 paired with keys "txt0136" to
        /// "txt0138".
        /// </summary>
        public static System.Data.DataTable MatchUhrAnzeigeDataTable
        {
            get
            {
                DataTable table = new DataTable();

                table.Columns.Add("Id", typeof(int));
                table.Columns.Add("Text", typeof(string));

                int cnt = 136;
                foreach (int val in Enum.GetValues(typeof(MatchUhrAnzeige)))
                {

                    DataRow row = table.NewRow();
                    
                    row[0] = val;
                    row[1] = "txt0" + cnt.ToString();
                    table.Rows.Add(row);
                    cnt++;
                }

                return table;
            }


        }

        public enum LivetickerLightSetting
        {
            Vollversion = 1,
            Lightversion = 2,
        }

        /// <summary>
        /// Value 1 is always added and value 2 only when LigthAllowed is true. The key counter
        /// advances only for rows actually added, so the keys are "txt0367" and, if allowed,
        /// "txt0368".
        /// </summary>
        public static DataTable GetLivetickerLightSettingDataTable(bool LigthAllowed)
        {
            DataTable table = new DataTable();

            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Text", typeof(string));

            int cnt = 367;
            foreach (int val in Enum.GetValues(typeof(LivetickerLightSetting)))
            {
                if ((val == 2 && LigthAllowed) || val != 2)
                {

                    DataRow row = table.NewRow();

                    row[0] = val;
                    row[1] = "txt0" + cnt.ToString();

                    table.Rows.Add(row);
                    cnt++;
                }
            }

            return table;


        }

        /// <summary>
        /// Id is a bool here, not an int: key 389 pairs with true and key 390 with false.
        /// </summary>
        public static DataTable GetGoalkeeperDisplayDataTable()
        {
            DataTable table = new DataTable();

            table.Columns.Add("Id", typeof(bool));
            table.Columns.Add("Text", typeof(string));

            
            var texte = new int[] { 389, 390 };
            foreach (int val in texte)
            {

                DataRow row = table.NewRow();

                row[0] = (val == 389);
                row[1] = "txt0" + val.ToString();

                table.Rows.Add(row);
                
            }

            return table;


        }


        public static string GetTimeStringFromSeconds(int Seconds)
        {
            return GetTimeStringFromSeconds(Seconds, "m");
        }
        /// <summary>
        /// Unknown formats fall into the "m" branch. For 125 seconds, "m" gives "02:05", "s" gives
        /// "05" and "M" gives "02". Minutes are not wrapped into hours, so 3725 gives "62:05".
        /// PadLeft only adds zeros, so a negative remainder keeps its sign.
        /// </summary>
        public static string GetTimeStringFromSeconds(int Seconds, string Format)
        {
            string Timestring = "";
            switch (Format)
            {
                case "m":
                default:
                    Timestring = Convert.ToInt32((Seconds / 60)).ToString().PadLeft(2, '0') + ":" +
                        (Seconds % 60).ToString().PadLeft(2, '0');
                    break;
                case "s":
                    Timestring = (Seconds % 60).ToString().PadLeft(2, '0');
                    break;
                case "M":
                    Timestring = Convert.ToInt32(Seconds / 60).ToString().PadLeft(2, '0');
                    break;


            }
            return Timestring;
        }

        /// <summary>
        /// Segments are read from the right, and the i-th from the right is weighted by 60^i:
        /// "1:02:03" gives 3 + 2*60 + 1*3600 = 3723. With clamping, "02:75" gives 59 + 120 = 179. A
        /// non-numeric or empty segment, including an empty input, makes int.Parse throw
        /// FormatException whatever ThrowFormatException says.
        /// </summary>
        public static int GetSecondsFromTimeString(string TimeString, int? MinSegmentCount, bool ThrowFormatException)
        {
            string[] s_tmp = TimeString.Split(':');
            int val = 0;
            // Too few segments, such as "5" with MinSegmentCount 2, throws ArgumentException
            // before any parsing.
            if (MinSegmentCount.HasValue && s_tmp.Length < MinSegmentCount)
                throw new ArgumentException();

            for (int i = 0; i < s_tmp.Length; i++)
            {
                int tmp = int.Parse(s_tmp[s_tmp.Length - 1 - i]);

                // Values above 59 are clamped to 59 unless ThrowFormatException is set; the
                // leftmost segment is not limited.
                if (tmp > 59 && i < s_tmp.Length - 1)
                {
                    tmp = 59;
                    if (ThrowFormatException)
                        throw new ArgumentException();
                }
                val += tmp * Convert.ToInt32(Math.Pow(60, Convert.ToDouble(i)));
            }

            return val;
        }

        /// <summary>
        /// Opens, writes one line prefixed with the current local time and closes on each call.
        /// Append false truncates the file first. Any exception is swallowed, so a failed write
        /// leaves no trace.
        /// </summary>
        public static void WriteLogFileLine(string FileName, string Content, bool Append)
        {
            try
            {
                StreamWriter SW;
                SW = new StreamWriter(FileName, Append);
                SW.WriteLine("[" + DateTime.Now.ToString() + "]     " + Content);
                SW.Close();

            }
            catch
            {
                //ignore loggin errors
            }
        }

        /// <summary>
        /// Case-sensitive lookup, so "b2min2" and "b2Min" are distinct keys with different ids. Any
        /// unlisted string returns -1.
        /// </summary>
        public static int GetActionButtonSequenceIdFromActionLCID(string ActionLCID)
        {
            int sequenceId = -1;


            switch (ActionLCID)
            {
                case "b2min2":
                    sequenceId = 1027;
                    break;
                
                case "b7mFehler":
                    sequenceId = 3;
                    break;
                case "b7mParade":
                    sequenceId = 5;
                    break;
                case "b7mTor":
                    sequenceId = 9;
                    break;
                case "bAngriff":
                    sequenceId = 1028;
                    break;
                case "bDmB":
                    sequenceId = 1025;
                    break;
                case "bDoB":
                    sequenceId = 128;
                    break;
                case "bEGOff":
                    sequenceId = 1030;
                    break;
                case "bEGOn":
                    sequenceId = 1029;
                    break;
                case "bFeldFehler":
                    sequenceId = 2;
                    break;
                case "bFeldParade":
                    sequenceId = 4;
                    break;
                case "bFeldTor":
                    sequenceId = 8;
                    break;
                case "bMTO":
                    sequenceId = 1026;
                    break;
                case "bTF":
                    sequenceId = 16;
                    break;
                case "bTO":
                    sequenceId = 256;
                    break;

                case "bVerwarnung":
                    sequenceId = 32;
                    break;
                case "b2Min":
                    sequenceId = 64;
                    break;

            }

            return sequenceId;
        }

        /// <summary>
        /// Reverse of GetActionButtonSequenceIdFromActionLCID, returning an empty string for
        /// unlisted ids. It also maps 17 to "bTF", although "bTF" maps back to 16, so 17 does not
        /// round-trip.
        /// </summary>
        public static string GetActionLCIDFromActionButtonSequence(int ButtonSequenceId)
        {
            string actionLcid = "";


            switch (ButtonSequenceId)
            {
                case 1027:
                    actionLcid = "b2min2";
                    break;
                case 3:
                    actionLcid = "b7mFehler";
                    break;
                case 5:
                    actionLcid = "b7mParade";
                    break;
                case 9:
                    actionLcid = "b7mTor";
                    break;
                case 1028:
                    actionLcid = "bAngriff";
                    break;
                case 1025:
                    actionLcid = "bDmB";
                    break;
                case 128:
                    actionLcid = "bDoB";
                    break;
                case 1030:
                    actionLcid = "bEGOff";
                    break;
                case 1029:
                    actionLcid = "bEGOn";
                    break;
                case 2:
                    actionLcid = "bFeldFehler";
                    break;
                case 4:
                    actionLcid = "bFeldParade";
                    break;
                case 8:
                    actionLcid = "bFeldTor";
                    break;
                case 1026:
                    actionLcid = "bMTO";
                    break;
                case 16:
                case 17:
                    actionLcid = "bTF";
                    break;
                case 256:
                    actionLcid = "bTO";
                    break;
                case 32:
                    actionLcid = "bVerwarnung";
                    break;
                case 64:
                    actionLcid = "b2Min";
                    break;

            }

            return actionLcid;
        }

        // Using mscorlib type constraint
        public static bool IsBetween<T>(T value, T lowest, T highest) where T : IComparable
        {
            // Both bounds are inclusive: lowest <= value <= highest.
            return Comparer<T>.Default.Compare(lowest, value) <= 0
                && Comparer<T>.Default.Compare(highest, value) >= 0;
        }

        /// <summary>
        /// Both bounds are exclusive here, unlike the generic overload. C# prefers this non-generic
        /// overload for int arguments, so IsBetween(5, 5, 10) returns false, while the same call on
        /// long values returns true.
        /// </summary>
        public static bool IsBetween(int value, int lowest, int highest)
        {
            if (value > lowest && value < highest)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A null date returns defaultValue. A null or empty format falls back to the current
        /// culture's short date pattern.
        /// </summary>
        public static string ToStringOrValue(this DateTime? Date, string format = null, string defaultValue = "")
        {
            if (!Date.HasValue)
                return defaultValue;
            else return !String.IsNullOrEmpty(format) ? Date.Value.ToString(format) : Date.Value.ToShortDateString();
        }

        public static void OpenProcess(string Filename, string Arguments, bool CloseThisApplication = false)
        {
            Process myProcess = new Process();
            myProcess.StartInfo = new ProcessStartInfo(Filename);
            if (Arguments != null && Arguments.Length > 0)
                myProcess.StartInfo.Arguments = Arguments;
            // On Windows NT version 6 or later, any file name containing ".exe",
            // case-insensitively, is started with the "runas" verb, which asks for administrator
            // rights.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6 && Filename.ToLower().Contains(".exe"))
                myProcess.StartInfo.Verb = "runas";
            myProcess.Start();
            // Application.Exit runs after Start returns, so the new process has been launched
            // before this application begins shutting down.
            if (CloseThisApplication)
                Application.Exit();
        }

        /// <summary>
        /// Keeps the largest centred square of the image and clears everything outside its
        /// inscribed circle. A 300x200 input gives radius 100, a 200x200 result, and source square
        /// (50, 0, 200, 200). Pixels outside the circle keep the new bitmap's initial fill.
        /// </summary>
        public static Bitmap ClipToCircle(Bitmap Original)
        {
            int xCentre = Original.Width / 2;
            int yCentre = Original.Height / 2;
            int radius = Math.Min(xCentre, yCentre);

            Bitmap dest = null;
            dest = new Bitmap(2 * radius, 2 * radius);
            using (Graphics g = Graphics.FromImage(dest))
            {

                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Moves the origin to the centre of the result, so the ellipse and the destination
                // rectangle can both be placed at -radius.
                g.TranslateTransform(dest.Width / 2, dest.Height / 2);

                // Create the path for each of the ellipses
                GraphicsPath gfxPath = new GraphicsPath();
                gfxPath.AddEllipse(0 - radius, 0 - radius, 2 * radius, 2 * radius);

                // Create the clip regions
                Region clipRegion = new Region(gfxPath);

                g.SetClip(clipRegion, CombineMode.Replace);

                Bitmap img = new Bitmap(Original);

                g.DrawImage(
                img, new Rectangle(-radius, -radius, 2 * radius, 2 * radius),    // destination rectangle 
                new Rectangle(xCentre - radius, yCentre - radius, 2 * radius, 2 * radius),    // source rectangle
                GraphicsUnit.Pixel);           // units
            }

            return dest;
        }


        /// <param name="origImageBytes">The Original Image as byte[] </param>
        /// <param name="targetWidth">Width of the target Image</param>
        /// <param name="targetHeight">Height of the target Image</param>
        /// <param name="Error">any error thtat happened while the function</param>
        /// <param name="KeepSourceRatio">False = dest Image is always the size given; True = dest Image will keep the source ratio and will be as big as it can get</param>
        /// <param name="destMimeType">The MimeType of the The destination Image</param>
        /// <returns>the cropped Image as a byte[]</returns>
        public static byte[] GetCroppedImage(byte[] origImageBytes, int targetWidth, int targetHeight, out string Error, bool KeepSourceRatio = false, string destMimeType = "image/png")
        {
            Error = null;
            // The encoder is looked up before the try block, so a MIME type with no installed
            // encoder throws InvalidOperationException to the caller instead of setting Error.
            var imageCodecInfo = ImageCodecInfo.GetImageEncoders().Where(codecInfo => codecInfo.MimeType == destMimeType).First();
            Image finalImage = null;

            Bitmap newCroppedImage = null;
            try
            {
                using (Image originalImage = Image.FromStream(new MemoryStream(origImageBytes)))
                {
                    int x = 0, y = 0, xw = targetWidth, hy = targetHeight, w_dest = targetWidth, h_dest = targetHeight, destX = 0, destY = 0;

                    newCroppedImage = new Bitmap(targetWidth, targetHeight);

                    double heightRatio = ((double)targetHeight) / ((double)targetWidth);
                    double widthRatio = ((double)targetWidth) / ((double)targetHeight);

                    // In this branch the whole source is scaled into the target size and centred
                    // on white, leaving bands on two sides. Only the destination rectangle is
                    // passed to DrawImage.
                    if (KeepSourceRatio)
                    {
                        double SourceRatio = Convert.ToDouble(((double)originalImage.Width) / ((double)originalImage.Height));

                        // For sources wider than the target the height shrinks: a target of
                        // 100x100 with a 2:1 source draws 100x50 at y 25.
                        if (SourceRatio > widthRatio)
                        {
                            h_dest = (int)Math.Floor(w_dest / SourceRatio);
                            destY = (targetHeight - h_dest) / 2;
                            hy = (int)Math.Floor(targetHeight / SourceRatio);
                        }
                        else
                        {
                            w_dest = (int)Math.Floor(h_dest * SourceRatio);
                            destX = (targetWidth - w_dest) / 2;
                            xw = (int)Math.Floor(targetWidth * SourceRatio);
                        }

                        using (Graphics grp = Graphics.FromImage(newCroppedImage))
                        {

                            grp.Clear(Color.White);
                           
                            grp.SmoothingMode = SmoothingMode.HighQuality;
                            grp.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            grp.CompositingQuality = CompositingQuality.HighQuality;
                            grp.InterpolationMode = InterpolationMode.HighQualityBicubic;

                            grp.DrawImage(originalImage, new Rectangle(destX, destY, w_dest, h_dest)); 
                        }
                    }
                    else
                    {
                        //to keep the ratio and fill the target Image
                        if (originalImage.Width > originalImage.Height)
                        {
                            //the cropping changes the x values
                            xw = (int)Math.Round(originalImage.Height * widthRatio);
                            if (xw < originalImage.Width)
                            {
                                hy = originalImage.Height;
                                x = (originalImage.Width - xw) / 2;
                            }
                            else
                            {
                                // Reached when the target is wider than the source. For source
                                // 300x200 and target 200x100, xw is 400, so hy =
                                // round(200*300/400) = 150, y = 25, and the crop is (0, 25, 300,
                                // 150).
                                hy = (int)Math.Round(originalImage.Height * ((double)originalImage.Width / (double)xw));
                                xw = originalImage.Width;
                                y = (originalImage.Height - hy) / 2;
                            }

                        }
                        else
                        {
                            // Portrait or square sources: 200x400 into 100x100 gives hy 200, y 100
                            // and the crop (0, 100, 200, 200).
                            hy = (int)Math.Round(originalImage.Width * heightRatio);
                            if (hy < originalImage.Height)
                            {
                                xw = originalImage.Width;
                                y = (originalImage.Height - hy) / 2;
                            }
                            else
                            {
                                xw = (int)Math.Round(originalImage.Width * ((double)originalImage.Height / (double)hy));
                                hy = originalImage.Height;
                                x = (originalImage.Width - xw) / 2;
                            }

                        }

                        using (Graphics grp = Graphics.FromImage(newCroppedImage))
                        {

                            grp.Clear(Color.White);
                            grp.SmoothingMode = SmoothingMode.HighQuality;
                            grp.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            grp.CompositingQuality = CompositingQuality.HighQuality;
                            grp.InterpolationMode = InterpolationMode.HighQualityBicubic;

                            grp.DrawImage(originalImage, new Rectangle(destX, destY, w_dest, h_dest), new Rectangle(x, y, xw, hy), GraphicsUnit.Pixel);
                        }
                    }
                    finalImage = (Image)newCroppedImage;

                    using (EncoderParameters encoderParameters = new EncoderParameters(1))
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                            finalImage.Save(memoryStream, imageCodecInfo, encoderParameters);
                            return memoryStream.ToArray();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Error = "GetCroppedImage: " + e.GetMessageWithInnerException();
                return null;
            }

        }

        /// <summary>
        /// Tests whether both sequences hold the same elements with the same counts, in any order.
        /// The first list adds to the counts and the second subtracts. [a,a,b] against [a,b,a]
        /// leaves all counts at zero and returns true. An element missing from the first list
        /// returns false at once. Null elements make the Dictionary throw.
        /// </summary>
        public static bool ScrambledEquals<T>(IEnumerable<T> list1, IEnumerable<T> list2)
        {
            var cnt = new Dictionary<T, int>();
            foreach (T s in list1)
            {
                if (cnt.ContainsKey(s))
                {
                    cnt[s]++;
                }
                else
                {
                    cnt.Add(s, 1);
                }
            }
            foreach (T s in list2)
            {
                if (cnt.ContainsKey(s))
                {
                    cnt[s]--;
                }
                else
                {
                    return false;
                }
            }
            return cnt.Values.All(c => c == 0);
        } 
    }
}
