/*
 * Reads the comma-separated VideoStreamProtocolForVerein app setting as a string array, dropping
 * empty entries, so "a,,b" gives two items.
 */
using System;
using System.Configuration;

namespace CYRINO.Client
{
    public static class LTConfiguration
    {
        public static string[] VideoStreamProtocolForVerein
        {
            get
            {
                try
                {
                    return ConfigurationManager.AppSettings["VideoStreamProtocolForVerein"].Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                }
                catch
                {
                    // A missing key yields null from AppSettings, so Split throws and the caller
                    // gets an empty array instead of an exception.
                    return new string[0];
                }
            }
        }
    }
}
