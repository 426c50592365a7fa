using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// Help and support: opens the release notes (readme) and the client log file, the same way
    /// the splash screen does.
    /// </summary>
    public partial class frmHelpSupport : Form
    {
        public frmHelpSupport()
        {
            InitializeComponent();
            ReloadLanguage();
        }

        internal void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText(this.Tag.ToString());
            btnReadme.Text = ResManager.Instance.GetText(btnReadme.Tag.ToString());
            btnLogFile.Text = ResManager.Instance.GetText(btnLogFile.Tag.ToString());
            btnClose.Text = ResManager.Instance.GetText(btnClose.Tag.ToString());
        }

        /// <summary>
        /// The readme of the current language, or of the default language when that one is
        /// missing.
        /// </summary>
        internal static string ReadmeFile
        {
            get
            {
                string file = ResManager.Instance.GetCurrentCulturedFileFromResourceDirectory("{0}\\readme.{1}.txt");
                if (!new FileInfo(file).Exists)
                    file = ResManager.Instance.GetDefaultCulturedFileFromResourceDirectory("{0}\\readme.{1}.txt");
                return file;
            }
        }

        internal static string LogFile
        {
            get { return Path.Combine(Path.GetTempPath(), Program.LOC_ClientLogFileName); }
        }

        private void btnReadme_Click(object sender, EventArgs e)
        {
            openFile(ReadmeFile);
        }

        private void btnLogFile_Click(object sender, EventArgs e)
        {
            openFile(LogFile);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the file with its associated program; a missing file is reported (txt0356).
        /// </summary>
        private void openFile(string file)
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo(file);
                proc.Start();
            }
            catch (Exception)
            {
                if (!File.Exists(file))
                    MessageBox.Show(this, string.Format(ResManager.Instance.GetText("txt0356"), file), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
