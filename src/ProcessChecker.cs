using System.IO;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// Finds out whether another copy of the program runs. Each copy locks a file named after the
    /// program for as long as it runs; another process's lock is seen on Windows and under Mono
    /// alike, where a named Mutex and the process names are not.
    /// </summary>
    internal static class ProcessChecker
    {
        /// <summary>
        /// Kept open, and so locked, until the program ends.
        /// </summary>
        private static FileStream lockFile;

        internal static bool IsOnlyProcess(string name)
        {
            try
            {
                lockFile = new FileStream(Path.Combine(Path.GetTempPath(), name + ".lock"),
                    FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                lockFile.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
