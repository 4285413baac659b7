/*
 * Provides culture-invariant string helpers and detects whether an Office host application can be
 * created through COM. IsHostAppInstalled_ turns a host value into an index with IndexOfApp and
 * looks up its ProgID in Consts. If that ProgID is unregistered, it retries with a version suffix
 * taken from the current user's Office registry key. The string helpers all read the shared
 * OBDELIXCultureInfo field.
 */
using System;
using ObroVik.Projects.Common;

namespace ObroVik.Deployment
{
    internal class Globals
    {
        /// <summary>
        /// Case-insensitive equality under OBDELIXCultureInfo, so "excel" and "EXCEL" match.
        /// </summary>
        public static bool CompareOBDELIXStrings(string str1, string str2)
        {
            if (String.Compare(str1, str2, true, OBDELIXCultureInfo) == 0)
            {
                return true;
            }
            return false;
        }

        public static int IndexOfOBDELIXString(string source, string str)
        {
            return OBDELIXCultureInfo.CompareInfo.IndexOf(source, str, System.Globalization.CompareOptions.IgnoreCase);
        }

        public static string ToUpperOBDELIXString(string source)
        {
            return source.ToUpper(OBDELIXCultureInfo);
        }

        public static char ToUpperOBDELIXChar(char ch)
        {
            return Char.ToUpper(ch, OBDELIXCultureInfo);
        }

        public static string ToLowerOBDELIXString(string source)
        {
            return source.ToLower(OBDELIXCultureInfo);
        }

        public static char ToLowerOBDELIXChar(char ch)
        {
            return Char.ToLower(ch, OBDELIXCultureInfo);
        }

        /// <summary>
        /// Returns the position of the field named by host.ToString() among its type's public
        /// static fields, and that order must line up with the Consts arrays.
        /// </summary>
        public static int IndexOfApp(OBDELIXOfficeHostApp host)
        {
            return Array.IndexOf(host.GetType().GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetField),
                host.GetType().GetField(host.ToString(), System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.GetField));
        }

        public static bool IsHostAppInstalled_(OBDELIXOfficeHostApp host)
        {
            // Passing false makes GetTypeFromProgID return null instead of throwing when the
            // ProgID is not registered.
            Type t = Type.GetTypeFromProgID(Consts.obdelixOfficeProgIDs[IndexOfApp(host)], false);
            if (t == null)
                try
                {
                    using (OBDELIXRegistry key = OBDELIXRegistry.CurrentUser.OpenKey("Software\\Microsoft\\Office", false))
                        if (key.CurrentKey != null)
                        {
                            double ver = 0;
                            double ver1 = 0;
                            // Keeps the highest numeric subkey name: for subkeys 11.0, 12.0 and
                            // Common, Common fails conversion and stays 0, so ver ends at 12.
                            foreach (string subkey in key.CurrentKey.GetSubKeyNames())
                            {
                                ver1 = 0;
                                try
                                {
                                    ver1 = Convert.ToDouble(subkey, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                }
                                catch
                                {
                                }
                                if (ver1 > ver)
                                    ver = ver1;
                            }
                            if (ver != 0)
                                t = Type.GetTypeFromProgID(Consts.obdelixOfficeProgIDs[IndexOfApp(host)] + "." + ver.ToString().Replace(",", "."), false);
                        }
                }
                catch
                {
                }
            // A failure in the registry fallback is swallowed, so t stays null and the result is
            // false.
            return t != null;
        }

        /// <summary>
        /// Changing this shared field changes the culture used by every helper above.
        /// </summary>
        public static System.Globalization.CultureInfo OBDELIXCultureInfo = System.Globalization.CultureInfo.InvariantCulture;
        public static bool AddinInstallationCanceled = false;
        public static MarshalByRefObject CurrentProxy = null;
    }
}
