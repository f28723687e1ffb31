/*
 * Exercises the SDK log by writing through it inside a fresh application domain and reading the
 * log file back. Each test passes its folders into the domain with SetData, runs a static method
 * there with DoCallBack, and that method stores the text it waited for with SetData so the test
 * can fetch it with GetData. Afterwards the domain is unloaded and the temporary folders are
 * removed, with delete errors ignored.
 */
using System;
using System.IO;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 019 DRADEVIO.OpenAPISDK.CommonLibrary: the SDK log the other parts write through
    /// (MFPLogInfo / SDKTrace on the 018 logging base).
    /// </summary>
    public class CommonLibraryTests
    {
        /// <summary>
        /// Polls OpenAPISDK1.log in the folder every 50 ms for up to 10 seconds until it contains
        /// the expected text. If time runs out it returns the last text read, which may lack that
        /// text or be empty if the file never appeared, so the caller's assertions fail on it
        /// rather than here.
        /// </summary>
        private static string WaitForLog(string folder, string expected)
        {
            string path = Path.Combine(folder, "OpenAPISDK1.log");
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            string text = string.Empty;
            while (DateTime.UtcNow < end)
            {
                if (File.Exists(path))
                {
                    // The SDK writer may still hold the file open, so the file is opened with
                    // ReadWrite and Delete sharing to avoid a sharing violation.
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        text = new StreamReader(stream).ReadToEnd();
                    }
                    if (text.Contains(expected))
                    {
                        break;
                    }
                }
                Thread.Sleep(50);
            }
            return text;
        }

        // The SDK log has one static writer thread per process, which stops for every writer when the first writer made is
        // disposed, so the lines are written in a fresh application domain where this test's writer is the first.
        private static void WriteSdkLogInFreshDomain()
        {
            string folder = (string)AppDomain.CurrentDomain.GetData("folder");
            // The level passed is Info, so the test expects Debug lines dropped and Info and Error
            // lines kept.
            MFPLogInfo info = new MFPLogInfo(new CommonLibraryTests(), "CommonLibraryTests", "127.0.0.1", 6 /* Info */, folder, 1);

            SDKTrace.Debug("debug line not written", info);
            // The password inside the Password element must come out as eight asterisks, while the
            // user name stays as written.
            SDKTrace.Info("login <UserName>admin</UserName><Password>secret1</Password>", info);
            // Error is written last and serves as the marker WaitForLog waits for, so the earlier
            // lines should already be in the file when it is seen.
            SDKTrace.Error("end marker", info);
            AppDomain.CurrentDomain.SetData("text", WaitForLog(folder, "end marker"));
        }

        [Fact]
        public void SdkTraceWritesLevelFilteredLinesWithPasswordsMasked()
        {
            string folder = Path.Combine(Path.GetTempPath(), "oapi-log-" + Guid.NewGuid().ToString("N"));
            // The new domain copies the current setup information, so it loads the same assemblies
            // but starts with the SDK's static state, including its writer thread, fresh.
            AppDomain domain = AppDomain.CreateDomain("sdk-log", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("folder", folder);
                // DoCallBack runs the method inside the new domain and returns only when it has
                // finished, so the text is already set when GetData reads it.
                domain.DoCallBack(WriteSdkLogInFreshDomain);
                string text = (string)domain.GetData("text");

                // The expected line holds tab-separated fields: the level letter I, the name, the
                // address and the masked message.
                Assert.Contains("\tI\tCommonLibraryTests\t127.0.0.1\tlogin <UserName>admin</UserName><Password>********</Password>", text);
                Assert.Contains("\tCommonLibraryTests\t127.0.0.1\tend marker", text);
                Assert.DoesNotContain("secret1", text);
                Assert.DoesNotContain("debug line", text);
            }
            finally
            {
                // The domain is unloaded first, which stops its threads and the log writer, and
                // then the folder is deleted. An IOException from the delete is swallowed so
                // cleanup cannot fail the test.
                AppDomain.Unload(domain);
                try
                {
                    Directory.Delete(folder, true);
                }
                catch (IOException)
                {
                }
            }
        }

        private static void WriteTwoSdkLogsInFreshDomain()
        {
            string first = (string)AppDomain.CurrentDomain.GetData("first");
            string second = (string)AppDomain.CurrentDomain.GetData("second");
            var a = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKWriter(first, 1);
            var b = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKWriter(second, 1);
            // Each line is written on one writer only, so the cross assertions show which folder's
            // file it reached.
            a.WriteLine("line for a");
            b.WriteLine("line for b");
            AppDomain.CurrentDomain.SetData("textA", WaitForLog(first, "line for a"));
            AppDomain.CurrentDomain.SetData("textB", WaitForLog(second, "line for b"));
        }

        // Two SDK log writers for two folders: each line goes to the file of the writer it was written on.
        [Fact]
        public void SDKWriterWritesEachLineInItsOwnFolder()
        {
            string first = Path.Combine(Path.GetTempPath(), "oapi-log-a-" + Guid.NewGuid().ToString("N"));
            string second = Path.Combine(Path.GetTempPath(), "oapi-log-b-" + Guid.NewGuid().ToString("N"));
            AppDomain domain = AppDomain.CreateDomain("sdk-logs", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("first", first);
                domain.SetData("second", second);
                domain.DoCallBack(WriteTwoSdkLogsInFreshDomain);
                string textA = (string)domain.GetData("textA");
                string textB = (string)domain.GetData("textB");

                Assert.Contains("line for b", textB);
                Assert.DoesNotContain("line for b", textA);
                Assert.Contains("line for a", textA);
                Assert.DoesNotContain("line for a", textB);
            }
            finally
            {
                AppDomain.Unload(domain);
                // The bare catches cover a folder that was never created or is still held.
                try { Directory.Delete(first, true); } catch { }
                try { Directory.Delete(second, true); } catch { }
            }
        }
    }
}
