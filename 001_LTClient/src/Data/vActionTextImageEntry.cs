/*
 * Holds an action code with its short and long text and its image as raw bytes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.Entity;
using LT.Client.SyncClient;

namespace LT.Client.Data
{
    internal class vActionTextImageEntry
    {
        internal string ActionLCID { get; set; }
        internal string TextKurz { get; set; }
        internal string TextLang { get; set; }
        internal byte[] Image { get; set; }
    }
}
