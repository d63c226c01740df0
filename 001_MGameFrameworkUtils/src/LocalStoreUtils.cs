/*
 * Stores strings as UTF-8 files in the machine-scoped isolated store for the calling assembly,
 * keyed by id, and reads them back. Both directions run CRC.CRC16String over the raw bytes, so a
 * caller can compare the value WriteFile returns with the HashValue that ReadFile reports. Errors
 * never reach the caller: a failure shows up as an empty string or an unfilled StoreFileInfo.
 */
namespace MGameFramework.Utils
{
    using System;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Text;

    public class LocalStoreUtils
    {
        public static string WriteFile(string id, string fileString)
        {
            // Null or empty content returns empty before any I/O, so no existing file is created
            // or truncated.
            if (string.IsNullOrEmpty(fileString))
            {
                return string.Empty;
            }
            try
            {
                IsolatedStorageFile machineStoreForAssembly = IsolatedStorageFile.GetMachineStoreForAssembly();
                // FileMode.Create replaces any existing file stored under the same id.
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(id, FileMode.Create, machineStoreForAssembly))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(fileString);
                    stream.Write(bytes, 0, bytes.Length);
                    // An empty return from this method therefore means nothing was written;
                    // otherwise it is the value computed over the exact bytes stored.
                    return CRC.CRC16String(bytes);
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static StoreFileInfo ReadFile(string id)
        {
            // Created before any I/O so every path returns a non-null object; on a missing file or
            // a read error its members stay as the constructor left them.
            StoreFileInfo info = new StoreFileInfo();
            try
            {
                IsolatedStorageFile machineStoreForAssembly = IsolatedStorageFile.GetMachineStoreForAssembly();
                try
                {
                    using (Stream stream = new IsolatedStorageFileStream(id, FileMode.Open, machineStoreForAssembly))
                    {
                        byte[] buffer = new byte[stream.Length];
                        stream.Read(buffer, 0, buffer.Length);
                        info.Id = id;
                        info.Content = Encoding.UTF8.GetString(buffer);
                        info.HashValue = CRC.CRC16String(buffer);
                    }
                    return info;
                }
                catch
                {
                }
                return info;
            }
            catch (Exception)
            {
                return info;
            }
        }
    }
}
