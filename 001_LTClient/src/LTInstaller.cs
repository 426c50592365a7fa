using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Configuration;
using System.Configuration.Install;
using System.Reflection;
using System.IO;
using System.Data.SqlServerCe;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

using LT.Client.Data;
using LT.Library.Security;

namespace LT.Client
{
    /// <summary>
    /// RunInstaller(true) lets installutil and setup projects find this class and call its
    /// overrides.
    /// </summary>
    [RunInstaller(true)]
    public class LTInstaller : System.Configuration.Install.Installer
    {
        #region  local variables

        /// <summary>
        /// Set once in the constructor and read by each config-swap step in install, after-install
        /// and rollback.
        /// </summary>
        private bool m_SpecialCopy730Settings;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Serializes the appends that Log makes to the shared temp log file.
        /// </summary>
        private object _lock = new object();
        #endregion local variables


        /// <summary>
        /// Konstructor
        /// </summary>
        public LTInstaller()
        {
            // This call is required by the Designer.
            InitializeComponent();
            // Mono's installutil hands the installer no parameters: the assembly path is this assembly's.
            if (Context == null) { Context = new InstallContext(); Context.Parameters["assemblypath"] = Assembly.GetExecutingAssembly().Location; }

            //im Installationprogramm Version ist anders als im Program: 7.3.0.0 versus 7.3.240.179
            Version installVersion = Assembly.GetExecutingAssembly().GetName().Version;
            Version spec730Version = new Version(7, 3, 0, 0);
            if (installVersion == spec730Version)
            {
                this.m_SpecialCopy730Settings = true;
            }
        }



        protected override void OnBeforeInstall(IDictionary savedState)
        {
            if (m_SpecialCopy730Settings)
            {
                //bis 730.100 and below hat mir nocn das Configfileproblem gehabt, desahbl
                FileInfo fiThisAssembliAssembly = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());
                // Every path in this class is resolved next to the installer assembly, taken from
                // the "assemblypath" context parameter.
                FileInfo fiConfig = new System.IO.FileInfo(fiThisAssembliAssembly.DirectoryName + @"\LT.Client.exe.config");
                try
                {
                    if (fiConfig.Exists)
                    {
                        // MoveTo throws if a ".720" file is already present. The error is logged,
                        // and installation goes on with the old config still in place.
                        fiConfig.MoveTo(System.IO.Path.Combine(fiThisAssembliAssembly.DirectoryName, "LT.Client.exe.config.720"));
                    }
                }
                catch (Exception ex)
                {
                    this.Log("ERROR", "Unable to rename [LT.Client.exe.config] : " + ex.GetMessageWithInnerException());
                }

            }
            // The base call comes after the rename, so the BeforeInstall event fires once the old
            // config has already been moved aside.
            base.OnBeforeInstall(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            try
            {
                if (this.m_SpecialCopy730Settings)
                {
                    FileInfo fiThisAssembliAssembly = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());

                    // The decoded bytes are written as UTF-8 text, overwriting any
                    // LT.Client.exe.config left in the folder.
                    var fileBytes = Convert.FromBase64String(Program.SPEC_LT730Config);
                    System.IO.File.WriteAllText(System.IO.Path.Combine(fiThisAssembliAssembly.DirectoryName, "LT.Client.exe.config"), System.Text.Encoding.UTF8.GetString(fileBytes));


                }
            }
            catch (Exception ex)
            {
                this.Log("ERROR", "Unable to move new Configfile : " + ex.GetMessageWithInnerException());
            }

            try
            {
                // Upgrade carries user-scoped settings over from an earlier installed version's
                // user config.
                Properties.Settings.Default.Upgrade();
                Configuration configFile = ConfigurationManager.OpenExeConfiguration(Context.Parameters["assemblypath"]);
                // If the section is missing, the cast yields null and the dereference below is
                // caught and logged.
                var sectionGroup = (ClientSettingsSection)(configFile.GetSection("applicationSettings/LT.Client.Properties.Settings"));

                // Encrypts the applicationSettings section with DPAPI once; an already protected
                // section is left as is, so a repeated install does not re-encrypt it. Mono has no DPAPI.
                if (!sectionGroup.SectionInformation.IsProtected && Type.GetType("Mono.Runtime") == null)
                {
                    sectionGroup.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                    // Save is what writes the encrypted section to disk. Without it, the
                    // protection would exist only in the loaded Configuration object.
                    configFile.Save();

                }
            }
            catch (Exception ex)
            {
                this.Log("ERROR", "Unable to protect SectionInformation : " + ex.GetMessageWithInnerException());
            }

            try
            {
                Configuration configFile = ConfigurationManager.OpenExeConfiguration(Context.Parameters["assemblypath"]);
                int modifiedCount = 0;
                var appSettings = configFile.AppSettings;
                if (modifiedCount != 0)
                    configFile.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                this.Log("ERROR", "Unable to save Appconfig : " + ex.GetMessageWithInnerException());
            }
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);

            // CreateSubKey opens the key or creates it if missing. Writing under LocalMachine
            // needs administrative rights.
            RegistryKey regkey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ZENMERIO");
            object DBProbeValue = regkey.GetValue(Program.RegKeyDB);
            System.IO.FileInfo installationAssemblyInfo = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());
            System.IO.FileInfo ProgramDBfile = new System.IO.FileInfo(installationAssemblyInfo.DirectoryName + @"\Resources\LTClientCache.sdf");
            System.IO.FileInfo Installdbfile = new System.IO.FileInfo(installationAssemblyInfo.DirectoryName + @"\Resources\LTClientCache_Install.sdf");

            bool bProceed = false;
            // There are three cases. With no cache database, a fresh copy is made. With a cache
            // present and the registry flag matching the stored update value, the old file is
            // deleted and then replaced. Otherwise the user's existing cache is kept.
            if (!ProgramDBfile.Exists)
            {
                bProceed = true;
            }
            else if (DBProbeValue != null && DBProbeValue.ToString() == PasswordGenerator.ConvertSecureStringToString(_LTObjectModel.regKeyDoDBUpdate))
            {
                bProceed = true;
                try
                {
                    // A failed delete is ignored, because CopyTo below overwrites the target
                    // anyway.
                    if (ProgramDBfile.Exists)
                    {
                        try
                        {
                            ProgramDBfile.Delete();
                        }
                        catch { }
                    }
                }
                catch
                {
                }
            }
            this.Log("Info", "bProceed set as:" + bProceed.ToString());

            // If the template database is missing, nothing is copied even when bProceed is true.
            if (bProceed && Installdbfile.Exists)
            {
                try
                {
                    Installdbfile.CopyTo(ProgramDBfile.FullName, true);
                    // A new FileInfo is built so the access-control calls act on the freshly
                    // copied file's state.
                    ProgramDBfile = new System.IO.FileInfo(installationAssemblyInfo.DirectoryName + @"\Resources\LTClientCache.sdf");
                    System.Security.AccessControl.FileSecurity fsDB = ProgramDBfile.GetAccessControl();
                    // WorldSid is the Everyone group, so any user running the client gets Modify
                    // rights on the cache file.
                    SecurityIdentifier _worldSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                    FileSystemAccessRule _rule = new FileSystemAccessRule(_worldSid,
                    FileSystemRights.Modify,
                    AccessControlType.Allow);
                    fsDB.AddAccessRule(_rule);
                    ProgramDBfile.SetAccessControl(fsDB);
                    this.Log("Info", "securtiy set sucessfully");
                }
                catch (Exception ex)
                {
                    this.Log("ERROR", "setting security: " + ex.Message);
                }
            }
            // The flag is reset after every install, even a failed copy, so the next install keeps
            // the cache unless the flag is set again.
            regkey.SetValue(Program.RegKeyDB, "0");
            Guid gClientID;
            // A client id is generated only when none can be read, so a reinstall keeps the
            // existing id.
            if (!RegistryHelper.TryGetFromRegistry<Guid>(Registry.LocalMachine, Program.RegSyncClientId, out gClientID))
            {
                RegistryHelper.SaveToRegistry(Registry.LocalMachine, Program.RegSyncClientId, Guid.NewGuid().ToString(), RegistryValueKind.String);
            }

            if (this.m_SpecialCopy730Settings)
            {
                try
                {
                    FileInfo fiThisAssembliAssembly = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());
                    // The ".720" backup is removed only after a successful install; until then
                    // OnAfterRollback can still restore it.
                    var fiConfig = new System.IO.FileInfo(fiThisAssembliAssembly.DirectoryName + @"\LT.Client.exe.config.720");
                    if (fiConfig.Exists)
                    {
                        fiConfig.Delete();
                    }
                }
                catch (Exception ex)
                {
                    this.Log("ERROR", "Unable to delete [LT.Client.exe.config.update] : " + ex.GetMessageWithInnerException());
                }
            }
        }


        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);

            try
            {
                System.IO.FileInfo installationAssemblyInfo = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());
                System.IO.FileInfo ProgramDBfile = new System.IO.FileInfo(installationAssemblyInfo.DirectoryName + @"\Resources\LTClientCache.sdf");

                // install.log is deleted only inside this branch, so it stays when no cache
                // database exists.
                if (ProgramDBfile.Exists)
                {
                    try
                    {
                        this.Log("Info", "Delete LTClientCache.sdf");
                        ProgramDBfile.Delete();
                    }
                    catch (Exception ex)
                    {
                        this.Log("ERROR", "Deleting LTClientCache.sdf - " + ex.GetMessageWithInnerException());
                    }

                    try
                    {
                        //dest logfile lösche
                        if (System.IO.File.Exists(System.IO.Path.Combine(installationAssemblyInfo.DirectoryName, "install.log")))
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(installationAssemblyInfo.DirectoryName, "install.log"));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log("ERROR", "OnBeforeUninstall Error: " + ex.GetMessageWithInnerException());
            }
        }

        /// <summary>
        /// Appends one timestamped line per call to LT.Install.log in the temp folder. If writing
        /// fails, it shows a message box instead of throwing.
        /// </summary>
        private void Log(string Type, string Message)
        {
            try
            {
                lock (this._lock)
                {
                    var SourceFolder = System.IO.Path.GetTempPath();
                    var File = "LT.Install.log";
                    using (StreamWriter writer = new StreamWriter(System.IO.Path.Combine(SourceFolder, File), true))
                    {
                        writer.WriteLine("[" + DateTime.Now.ToString() + "]\t" + Type + ": " + Message);
                        writer.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error: " + ex.GetMessageWithInnerException());
            }
        }

        public override void Uninstall(IDictionary savedState)
        {

            base.Uninstall(savedState);

            // deleteAllFiles also runs in OnAfterUninstall; on the second pass, files already
            // deleted are simply no longer listed.
            deleteAllFiles();
        }

        protected override void OnAfterUninstall(IDictionary savedState)
        {
            base.OnAfterUninstall(savedState);
            deleteAllFiles();
        }

        /// <summary>
        /// Deletes files in the install folder and its direct subfolders only. Deeper levels and
        /// the folders themselves remain. A file that cannot be deleted is logged and skipped.
        /// </summary>
        private void deleteAllFiles()
        {
            try
            {
                var allFiles = new System.Collections.Generic.List<DirectoryInfo>();
                DirectoryInfo di = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString()).Directory;
                allFiles.Add(di);
                allFiles.AddRange(di.GetDirectories());

                allFiles.ForEach(d =>
                {
                    foreach (System.IO.FileInfo fine in d.GetFiles())
                    {
                        try
                        {
                            fine.Delete();
                        }
                        catch (Exception ex)
                        {
                            this.Log("ERROR", "Cannot delete file [" + fine.Name + "] : " + ex.GetMessageWithInnerException());
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                this.Log("ERROR", "Could not delete the Install-Directory - " + ex.GetMessageWithInnerException());
            }

        }

        protected override void OnAfterRollback(IDictionary savedState)
        {
            base.OnAfterRollback(savedState);

            if (m_SpecialCopy730Settings)
            {
                //bis 730.100 and below hat mir nocn das Configfileproblem gehabt, desahbl
                FileInfo fiThisAssembliAssembly = new System.IO.FileInfo(Context.Parameters["assemblypath"].ToString());
                FileInfo fiConfig = new System.IO.FileInfo(fiThisAssembliAssembly.DirectoryName + @"\LT.Client.exe.config.720");
                try
                {
                    // The written config is deleted only when a backup exists to replace it.
                    // File.Delete does not throw if the config is already gone.
                    if (fiConfig.Exists)
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(fiThisAssembliAssembly.DirectoryName, "LT.Client.exe.config"));
                        fiConfig.MoveTo(System.IO.Path.Combine(fiThisAssembliAssembly.DirectoryName, "LT.Client.exe.config"));
                    }
                }
                catch (Exception ex)
                {
                    this.Log("ERROR", "Unable to delete [LT.Client.exe.config.720] : " + ex.GetMessageWithInnerException());
                }

            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
