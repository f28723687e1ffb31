using System;
using System.IO;

namespace Backend.Tests
{
    /// <summary>
    /// For tests of a settings file at a fixed place under the data folder: the file that was
    /// there is set aside before each test and put back afterwards.
    /// </summary>
    public abstract class KeptFile : IDisposable
    {
        protected readonly string file;
        private readonly byte[] kept;

        protected KeptFile(string file)
        {
            this.file = file;
            if (File.Exists(file))
            {
                kept = File.ReadAllBytes(file);
                File.Delete(file);
            }
        }

        public void Dispose()
        {
            if (kept != null)
                File.WriteAllBytes(file, kept);
            else if (File.Exists(file))
                File.Delete(file);
        }
    }
}
