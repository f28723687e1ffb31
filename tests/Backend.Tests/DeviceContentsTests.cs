/*
 * Drives DeviceContentsManager against a local Printer that serves one application folder,
 * folder1, owned by app1. xUnit builds a new instance for each test, so each test gets a fresh
 * printer and manager, and Dispose shuts the printer down. The tests cover upload, listing with
 * sizes and free space, deleting twice, a refused id, a malformed URL and the job log.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using PrinterStandIn;
using Xunit;

namespace Backend.Tests
{
    /// <summary>005 DeviceContentsManager against the printer stand-in's WebDAV folder and job log.</summary>
    public class DeviceContentsTests : IDisposable
    {
        private readonly Printer m_Printer = new Printer();
        private readonly DeviceContentsManager m_Manager = new DeviceContentsManager(5000);
        private readonly string m_Folder;

        public DeviceContentsTests()
        {
            m_Printer.AddFolder("folder1", "app1");
            m_Printer.Start();
            // Listing uses this path with a trailing slash, and deleting appends the file name to
            // it.
            m_Folder = "http://" + m_Printer.HostPort + "/DAV/Browser/Application/folder1";
        }

        public void Dispose()
        {
            m_Printer.Dispose();
        }

        /// <summary>
        /// Wraps the text's UTF-8 bytes in a stream to exercise the stream overload; the stream is
        /// disposed as soon as UploadContent returns.
        /// </summary>
        private HttpResultInfo Upload(string name, string text)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(text)))
            {
                return m_Manager.UploadContent("app1", m_Folder, name, ms);
            }
        }

        [Fact]
        public void UploadedContentIsListedWithItsSize()
        {
            HttpResultInfo put = Upload("a.txt", "hello");
            Assert.True(put.TotalStatus, put.HttpResponse);
            Assert.StartsWith("HTTP/1.1 201", put.HttpResponse);

            ContentsList list = new ContentsList();
            HttpResultInfo get = m_Manager.GetContentsList("app1", m_Folder + "/", ref list);
            Assert.True(get.TotalStatus, get.HttpResponse);
            ContentsProperty file = Assert.Single(list.ContentsPropertyList);
            Assert.Equal("a.txt", file.Name);
            Assert.Equal(5u, file.Size);
            // Free space must equal 1048576 minus the 5 bytes of "hello", so the test expects the
            // folder's capacity less what is stored.
            Assert.Equal(1048576u - 5u, list.FreeSpace);
        }

        [Fact]
        public void UploadFromFileSendsTheFileUnderItsName()
        {
            string path = Path.Combine(Path.GetTempPath(), "dc-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            try
            {
                Assert.True(m_Manager.UploadContent("app1", m_Folder, path).TotalStatus);
                // The file is stored under its file name only, without its temporary directory
                // path.
                Assert.Equal(new[] { Path.GetFileName(path) }, m_Printer.FolderFiles("folder1"));
            }
            finally
            {
                File.Delete(path);
            }
            // Once the local file is gone, the same call throws rather than returning a failed
            // result.
            Assert.Throws<SDKLibraryFileNotFoundException>(() => m_Manager.UploadContent("app1", m_Folder, path));
        }

        [Fact]
        public void DeletedContentIsGoneAndASecondDeleteReportsNotFound()
        {
            Upload("a.txt", "hello");
            HttpResultInfo del = m_Manager.DeleteContent("app1", m_Folder + "/a.txt");
            Assert.True(del.TotalStatus, del.HttpResponse);
            Assert.Empty(m_Printer.FolderFiles("folder1"));

            HttpResultInfo again = m_Manager.DeleteContent("app1", m_Folder + "/a.txt");
            // A missing file comes back as a failed result that carries the 404 response and its
            // message, not as an exception.
            Assert.False(again.TotalStatus);
            Assert.StartsWith("HTTP/1.1 404", again.HttpResponse);
            Assert.Equal("Error: The specified folder/file is not found.", again.ErrorInfomation.ErrorMessage);
        }

        [Fact]
        public void WrongApplicationIdIsRefusedAsAnErrorResult()
        {
            ContentsList list = new ContentsList();
            HttpResultInfo get = m_Manager.GetContentsList("other-app", m_Folder + "/", ref list);
            Assert.False(get.TotalStatus);
            Assert.StartsWith("HTTP/1.1 401", get.HttpResponse);
            Assert.Equal("Error: Need the authentication or failed the authentication.", get.ErrorInfomation.ErrorMessage);
        }

        [Fact]
        public void UrlWithoutApplicationFolderIsRejectedBeforeSending()
        {
            ContentsList list = new ContentsList();
            // A URL that ends at the Application folder, with no folder name, throws an argument
            // exception instead of giving a result.
            Assert.Throws<SDKLibraryArgumentException>(() =>
                m_Manager.GetContentsList("app1", "http://" + m_Printer.HostPort + "/DAV/Browser/Application/", ref list));
        }

        [Fact]
        public void JobLogIsReadWithTheLogAdminAccount()
        {
            Stream log = null;
            // The job log is read with the printer's log admin id and password, not with the
            // application id.
            HttpResultInfo res = m_Manager.GetJobLog("http://" + m_Printer.HostPort + m_Printer.JobLogPath,
                m_Printer.LogAdminID, m_Printer.LogAdminPassword, ref log);
            Assert.True(res.TotalStatus, res.HttpResponse);
            using (StreamReader reader = new StreamReader(log))
            {
                // The stream's text must match the printer's stored job log bytes read as UTF-8.
                Assert.Equal(Encoding.UTF8.GetString(m_Printer.JobLog), reader.ReadToEnd());
            }
        }
    }
}
