using System;
using Microsoft.Win32;

namespace ObroVik.Projects.Common
{
    /// <summary>
    /// A disposable holder of one registry key.
    /// </summary>
    public class OBDELIXRegistry : IDisposable
    {
        private OBDELIXRegistry(RegistryKey key)
        {
            CurrentKey = key;
        }

        /// <summary>
        /// The root key of the current user.
        /// </summary>
        public static readonly OBDELIXRegistry CurrentUser = new OBDELIXRegistry(Registry.CurrentUser);

        /// <summary>
        /// The key held; null where the subkey that was opened does not exist.
        /// </summary>
        public RegistryKey CurrentKey { get; private set; }

        /// <summary>
        /// Opens a subkey of the key held; its CurrentKey is null where the subkey does not exist.
        /// </summary>
        public OBDELIXRegistry OpenKey(string subKey, bool writable)
        {
            return new OBDELIXRegistry(CurrentKey.OpenSubKey(subKey, writable));
        }

        public void Dispose()
        {
            if (CurrentKey != null)
            {
                CurrentKey.Close();
            }
        }
    }
}
