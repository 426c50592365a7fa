/*
 * Lazily created singleton that chooses the application's culture and serves localized strings
 * from the file-based "lan_LT" resources in the Resources folder under the base directory. The
 * culture comes from GlobalizeApplication if called first. Otherwise it comes from a per-user
 * registry value, then from the installed UI language mapped to one of four supported cultures,
 * and finally defaults to de-CH. setCulture applies the chosen culture to the calling thread, and
 * setResrouce builds the shared m_ResManager used by GetText and SetControlText. Language and
 * DORLERIXLanguageId are derived from the culture string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using LT.Client.Data;

namespace LT.Client
{
    public class ResManager
    {
        private static ResManager _resMgr;

        /// <summary>
        /// The instance is created on first access to Instance and reused afterwards.
        /// </summary>
        public static ResManager Instance => _resMgr ?? (_resMgr = new ResManager());

        /// <summary>
        /// Resource files are looked up relative to the AppDomain base directory, not the working
        /// directory.
        /// </summary>
        private string m_strResourcePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
        private string m_strCulture = "";

        private ResourceManager m_ResManager;

        public string GetCurrentCulturedFileFromResourceDirectory(string FilenamePatternFormat)
        {
            // In the pattern, {0} is the resource folder and {1} the culture. For example,
            // "{0}\\help_{1}.pdf" gives "...\\Resources\\help_fr-CH.pdf". Before any culture is
            // resolved, m_strCulture is empty and the result is "...\\help_.pdf".
            return string.Format(FilenamePatternFormat, m_strResourcePath, m_strCulture);
        }

        public string GetDefaultCulturedFileFromResourceDirectory(string FilenamePatternFormat)
        {
            return string.Format(FilenamePatternFormat, m_strResourcePath, "de-CH");
        }

        public short DORLERIXLanguageId
        {
            get
            {
                // French maps to 2; every other language, including EN and IT, maps to 1.
                if (Language == Language.FR)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }

        public string Culture
        {
            get
            {
                return this.m_strCulture;
            }
        }

        public Language Language
        {
            get
            {
                Language retval = Language.DE;
                // Only the exact culture strings listed here are matched. "fr-FR" or any unknown
                // value yields DE.
                switch (this.m_strCulture)
                {
                    case "fr-CH":
                        retval = Language.FR;
                        break;
                    case "en-GB":
                    case "en-CH":
                        retval = Language.EN;
                        break;
                    case "it-IT":
                    case "it-CH":
                        retval = Language.IT;
                        break;
                }
                return retval;
            }
        }

        Dictionary<string, string> m_SupportedTwoLetterISOLanguageToCulture
        {
            get
            {
                // A new dictionary is built on each access. It maps an installed UI language's
                // two-letter code to the culture the app supports.
                return new Dictionary<string, string>
                {
                    { "fr", "fr-CH" },
                    { "de", "de-CH" },
                    { "en", "en-GB" },
                    { "it", "it-CH" },
                };
            }
        }

        public ResourceManager ResourceManger
        {
            get
            {
                // The first access resolves and applies the culture as well, so it also sets the
                // current thread's culture.
                if (this.m_ResManager == null)
                {
                    this.setCulture();
                    this.setResrouce();
                }
                return this.m_ResManager;
            }
        }

        /// <summary>
        /// Set the Language of the Application
        /// </summary>
        /// <param name="Culture"></param>
        public void GlobalizeApplication(string Culture, bool Enforce = false)
        {
            // An empty or unchanged culture is ignored. Calling this before any text is read skips
            // the registry and system-language lookup entirely.
            if (!string.IsNullOrEmpty(Culture) && (Culture != this.m_strCulture))
            {
                this.m_strCulture = Culture;
                this.setCulture();
                this.setResrouce();
            }
        }

        private void setCulture()
        {
            // The culture is resolved only while it is still empty. Later calls just re-apply the
            // stored culture to the thread.
            if (this.m_strCulture == "")
            {
                try
                {
                    string mylangauge;
                    if (RegistryHelper.TryGetFromRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, out mylangauge))
                    {
                        this.m_strCulture = mylangauge;
                    }
                    else
                    {
                        var culture = System.Globalization.CultureInfo.InstalledUICulture;
                        string sCulture;
                        if (m_SupportedTwoLetterISOLanguageToCulture.TryGetValue(culture.TwoLetterISOLanguageName, out sCulture))
                        {
                            this.m_strCulture = sCulture;
                        }
                        else
                        {
                            this.m_strCulture = "de-CH";
                        }
                    }
                }
                catch
                {
                    this.m_strCulture = "de-CH";
                }
            }

            // This runs outside the try, so a bad culture name read from the registry makes the
            // CultureInfo constructor throw to the caller.
            CultureInfo ci = new CultureInfo(this.m_strCulture);
            // Only the calling thread is changed; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        private void setResrouce()
        {
            // The file-based manager looks for lan_LT.resources and culture-specific variants in
            // the folder. It uses the thread's UI culture at each GetString call.
            this.m_ResManager = ResourceManager.CreateFileBasedResourceManager("lan_LT", this.m_strResourcePath, null);
        }

        /// <summary>
        /// Get the culture-depending Text-Value for a given Key.
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public string GetText(string Name)
        {
            if (string.IsNullOrEmpty(Name))
            {
                return "";
            }

            try
            {
                if (this.m_ResManager == null)
                {
                    this.setCulture();
                    this.setResrouce();
                }
                // A key with no resource entry returns null rather than throwing.
                return this.m_ResManager.GetString(Name);
            }
            catch (Exception)
            {
                try
                {
                    // On failure the culture is re-applied and the lookup retried once. If that
                    // fails too, an empty string is returned, as it is when m_ResManager is still
                    // null.
                    this.setCulture();
                    return this.m_ResManager.GetString(Name);
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Iterates all ControlItem of the Form and fill them with the Text from the rescources depending of the culture
        /// </summary>
        /// <param name="cParent"></param>
        public void SetControlText(Control cParent)
        {
            foreach (Control c in cParent.Controls)
            {
                if (c.Tag != null)
                {
                    try
                    {
                        // The match uses the lower-cased name of the control's own runtime type,
                        // so a class derived from Label or Button is skipped.
                        string ltype = c.GetType().UnderlyingSystemType.Name.ToLower();
                        if (ltype == "textbox" || ltype == "label" || ltype == "image" || ltype == "toolstripdropdownbutton" || ltype == "button")
                        {
                            c.Text = GetText(c.Tag.ToString());
                        }
                    }
                    catch
                    {
                    }
                }

                // Recursion runs whether or not the parent has a Tag, so tagged controls inside
                // untagged panels are still translated.
                if (c.HasChildren)
                    SetControlText(c);
            }
        }

        /// <summary>
        /// Iterates all ControlItem of the Form and fill them with the Text from the rescources depending of the culture
        /// </summary>
        /// <param name="cParent"></param>
        public void SetControlText(Control cParent, Type ControlType)
        {
            foreach (Control c in cParent.Controls)
            {
                // The exact type is required here too, so subclasses of ControlType are not
                // translated.
                if (c.Tag != null && c.GetType() == ControlType)
                {
                    try
                    {
                        c.Text = GetText(c.Tag.ToString());
                    }
                    catch
                    {
                    }
                }

                if (c.HasChildren)
                    SetControlText(c, ControlType);
            }
        }
    }
}
