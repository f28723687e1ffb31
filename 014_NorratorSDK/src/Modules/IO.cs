/*
 * Reports whether a file cannot be opened exclusively, by trying to open it with no sharing and
 * closing it at once.
 */
using System;
using System.IO;

namespace Norrator.SDK.Modules
{
    public class IO
    {
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            bool readOnly = false;
            // The first attempt asks for read-write access. An UnauthorizedAccessException retries
            // once read-only, so a file the caller may only read is not reported as locked. Any
            // IOException, or a second access denial, returns true.
            while (true)
            {
                try
                {
                    stream = file.Open(FileMode.Open, readOnly ? FileAccess.Read : FileAccess.ReadWrite, FileShare.None);
                    break;
                }
                catch (IOException)
                {
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                    if (readOnly)
                        return true;
                    readOnly = true;
                    continue;
                }
                finally
                {
                    // The finally block also runs on break, so a successful open is closed before
                    // false is returned.
                    if (stream != null)
                        stream.Close();
                }
            }

            return false;
        }
    }
}
