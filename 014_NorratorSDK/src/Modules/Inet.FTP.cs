/*
 * Wraps one FTP client in static methods so module code can configure a connection, browse folders
 * and move files. The client is a single static instance created when the class is first used, so
 * the server, port, mode and credentials set by one caller stay in place for every later call in
 * the process, and all callers share one connection. Callers set the options, call Connect, then
 * change folder, list, download, upload or delete, and finally call Disconnect.
 */
using FTPClient = Norrator.Core.FTP.Client;

namespace Norrator.SDK.Modules
{
    public partial class Inet
    {
        public class FTP
        {
            private static FTPClient client = new FTPClient();

            public static void SetServer(string server)
            {
                client.Server = server;
            }

            public static void SetPort(int port)
            {
                client.Port = port;
            }

            public static void SetPassive(bool passive)
            {
                client.Passive = passive;
            }

            public static void SetBinary(bool binary)
            {
                client.Binary = binary;
            }

            public static void SetUsername(string username)
            {
                client.Username = username;
            }

            public static void SetPassword(string password)
            {
                client.Password = password;
            }

            /// <summary>
            /// Returns the client's Lasterror text as it stands; nothing here clears it between
            /// calls.
            /// </summary>
            public static string GetLastError()
            {
                return client.Lasterror;
            }

            public static bool Connect()
            {
                return client.Connect();
            }

            public static void Disconnect()
            {
                client.Disconnect();
            }

            public static bool ChangeFolder(string folder)
            {
                return client.Cwd(folder);
            }

            public static string[] GetFolders()
            {
                return client.ListFolders();
            }

            public static string[] GetFiles()
            {
                return client.ListFiles();
            }

            public static bool DownloadFile(string file, string output)
            {
                return client.Download(file, output);
            }

            public static bool DeleteFile(string file)
            {
                return client.Delete(file);
            }
            
            public static bool UploadFile(string source, string destination)
            {
                return client.Upload(source, destination);
            }
        }
    }
}
