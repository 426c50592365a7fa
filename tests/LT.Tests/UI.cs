using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LT.Tests
{
    /// <summary>
    /// A form's or control's own (designer) field, and waiting with the message loop running.
    /// </summary>
    internal static class UI
    {
        internal static T Ctl<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Owner);
        }

        /// <summary>The message box the program shows, if one is open.</summary>
        internal static Form Message() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");

        /// <summary>
        /// Runs the message loop until Done, for at most Steps times 50 ms.
        /// </summary>
        internal static void WaitFor(Func<bool> Done, int Steps = 600)
        {
            for (int i = 0; i < Steps && !Done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }

    /// <summary>
    /// A value of the program's user settings (HKCU\SOFTWARE\ZENMERIO) as it was before a test,
    /// put back, or removed, when the test ends.
    /// </summary>
    internal sealed class KeptUserSetting : IDisposable
    {
        private readonly string _Name;
        private readonly object _Before;

        public KeptUserSetting(string Name)
        {
            _Name = Name;
            _Before = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZENMERIO")?.GetValue(Name);
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZENMERIO", true))
            {
                if (_Before != null)
                    key.SetValue(_Name, _Before);
                else
                    key?.DeleteValue(_Name, false);
            }
        }
    }
}
