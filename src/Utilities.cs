/*
 * Static helpers for the stored Trix value and for limiting process memory. Register encrypts the
 * given text and saves it. IsRegistered reads that value back, decrypts it, and accepts it only if
 * it starts with a fixed prefix.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;

namespace Solravel
{
    static class Utilities
    {
        public static bool IsRegistered()
        {
            AppSettingsManager appSettingsManager = new AppSettingsManager();
            // A null or empty Trix counts as not registered, and Decrypt is not called.
            if (appSettingsManager.Settings.Trix == null || appSettingsManager.Settings.Trix == string.Empty)
            {
                return false;
            }
            else
            {
                string trix = Cryption.Decrypt(appSettingsManager.Settings.Trix);
                if (trix.StartsWith("s6comut"))
                    return true;
                return false;
            }
        }

        public static void Register(string trix)
        {
            AppSettingsManager appSettingsManager = new AppSettingsManager();
            appSettingsManager.Settings.Trix = Cryption.Encrypt(trix);
            appSettingsManager.Save();
        }

        /// <summary>
        /// Both sizes are in bytes. Any exception from reading the process or setting the limits is
        /// swallowed, so callers never see a failure.
        /// </summary>
        public static void SetWorkingSet(int lnMaxSize, int lnMinSize)
        {
            try
            {
                Process loProcess = Process.GetCurrentProcess();
                loProcess.MaxWorkingSet = (IntPtr)lnMaxSize;
                loProcess.MinWorkingSet = (IntPtr)lnMinSize;
            }
            catch (Exception)
            {
            }
        }


    }
}
