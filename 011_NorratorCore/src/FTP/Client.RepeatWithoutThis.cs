using PelsaLio.InetSuite;
using Norrator.Language;
using System;
using System.Collections.Generic;

namespace Norrator.Core.FTP
{
    /// <summary>
    /// Class that represents a FTP client
    /// </summary>
    public class Client
    {
        private Ftp ftpclient;

        /// <summary>
        /// Public get and set accessor for ftp client
        /// </summary>
        public Ftp Ftpclient { get { return ftpclient; } set { ftpclient = value; } }

        private string lasterror;

        /// <summary>
        /// Last error
        /// </summary>
        public string Lasterror { get { return lasterror; } set { lasterror = value; } }

        private string server;

        /// <summary>
        /// Server
        /// </summary>
        public string Server { get { return server; } set { server = value; ftpclient.Server = value; } }

        private int port;

        /// <summary>
        /// Port
        /// </summary>
        public int Port { get { return port; } set { port = value; ftpclient.Port = value; } }

        private string username;

        /// <summary>
        /// Username
        /// </summary>
        public string Username { get { return username; } set { username = value; ftpclient.UserName = value; } }

        private string password;

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get { return password; } set { password = value; ftpclient.Password = value; } }

        private bool passive;

        /// <summary>
        /// Passive mode
        /// </summary>
        public bool Passive { get { return passive; } set { passive = value; ftpclient.PassiveMode = value; } }

        private bool binary;

        /// <summary>
        /// Binary mode
        /// </summary>
        public bool Binary
        {
            get { return binary; }
            set
            {
                binary = value;
                if (binary)
                {
                    ftpclient.TransferType = FtpTransferType.Binary;
                }
                else
                {
                    ftpclient.TransferType = FtpTransferType.Ascii;
                }
            }
        }

        /// <summary>
        /// Constructs a new client
        /// </summary>
        public Client()
        {
            ftpclient = new Ftp();
            ftpclient.Opened += ClientOpened;
            ftpclient.Closed += ClientClosed;
            ftpclient.DirectoryListing += ClientDirectoryListing;
            directorylisting = new List<string>();
        }

        /// <summary>
        /// Client on opened event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        private void ClientOpened(object sender, EventArgs e)
        {
            Log.General.Debug(string.Format(Resource.FTP_Opened, server));
        }

        /// <summary>
        /// Client on closed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        private void ClientClosed(object sender, EventArgs e)
        {
            Log.General.Debug(string.Format(Resource.FTP_Closed, server));
        }

        private bool listfolders;
        private List<string> directorylisting;

        /// <summary>
        /// Client on directory listing event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        private void ClientDirectoryListing(object sender, DirectoryListingEventArgs e)
        {
            if (listfolders)
            {
                if (e.FileInfo.IsDirectory)
                {
                    directorylisting.Add(e.FileInfo.FileName);
                }
            }
            else
            {
                if (!e.FileInfo.IsDirectory && !e.FileInfo.IsLink)
                {
                    directorylisting.Add(e.FileInfo.FileName);
                }
            }
        }

        /// <summary>
        /// Connects to the ftp server
        /// </summary>
        /// <returns>True if connected</returns>
        public bool Connect()
        {
            try
            {
                ftpclient.Open();
                return ftpclient.Active;
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Disconnects from the server
        /// </summary>
        public void Disconnect()
        {
            try
            {
                ftpclient.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Changes directory
        /// </summary>
        /// <param name="folder">Folder</param>
        /// <returns>True if changed directory</returns>
        public bool Cwd(string folder)
        {
            try
            {
                ftpclient.ChangeCurrentDir(folder);
                return true;
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Lists folders in current directory, if none will return NULL
        /// </summary>
        /// <returns>List of folders or null</returns>
        public string[] ListFolders()
        {
            try
            {
                directorylisting.Clear();
                listfolders = true;
                ftpclient.GetDirectoryListing(".");
                return directorylisting.ToArray();
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Lists files in current directory, if none will return NULL
        /// </summary>
        /// <returns>List of files or null</returns>
        public string[] ListFiles()
        {
            try
            {
                directorylisting.Clear();
                listfolders = false;
                ftpclient.GetDirectoryListing(".");
                return directorylisting.ToArray();
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Downloads file on the current directory
        /// </summary>
        /// <param name="file">File</param>
        /// <param name="output">Output file</param>
        /// <returns>True if downloaded the file</returns>
        public bool Download(string file, string output)
        {
            try
            {
                ftpclient.GetFile(file, output);
                return true;
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes file on the current directory
        /// </summary>
        /// <param name="file">File</param>
        /// <returns>True if deleted the file</returns>
        public bool Delete(string file)
        {
            try
            {
                ftpclient.Delete(file);
                return true;
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Uploads file on the current directory
        /// </summary>
        /// <param name="source">Source</param>
        /// <param name="destination">Destination</param>
        /// <returns>True if uploaded the file</returns>
        public bool Upload(string source, string destination)
        {
            try
            {
                ftpclient.PutFile(source, destination);
                return true;
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
        }
    }
}
