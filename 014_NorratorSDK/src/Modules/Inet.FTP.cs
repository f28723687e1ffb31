using FTPClient = Norrator.Core.FTP.Client;

namespace Norrator.SDK.Modules
{
    public partial class Inet
    {
        public class FTP
        {
            private static FTPClient cp = new FTPClient();

            public static void SetServer(string server)
            {
                cp.Server = server;
            }

            public static void SetPort(int port)
            {
                cp.Port = port;
            }

            public static void SetPassive(bool passive)
            {
                cp.Passive = passive;
            }

            public static void SetBinary(bool binary)
            {
                cp.Binary = binary;
            }

            public static void SetUsername(string username)
            {
                cp.Username = username;
            }

            public static void SetPassword(string password)
            {
                cp.Password = password;
            }

            public static string GetLastError()
            {
                return cp.Lasterror;
            }

            public static bool Connect()
            {
                return cp.Connect();
            }

            public static void Disconnect()
            {
                cp.Disconnect();
            }

            public static bool ChangeFolder(string folder)
            {
                return cp.Cwd(folder);
            }

            public static string[] GetFolders()
            {
                return cp.ListFolders();
            }

            public static string[] GetFiles()
            {
                return cp.ListFiles();
            }

            public static bool DownloadFile(string file, string output)
            {
                return cp.Download(file, output);
            }

            public static bool DeleteFile(string file)
            {
                return cp.Delete(file);
            }
            
            public static bool UploadFile(string source, string destination)
            {
                return cp.Upload(source, destination);
            }
        }
    }
}
