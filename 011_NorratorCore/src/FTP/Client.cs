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
        public Ftp Ftpclient { get { return this.ftpclient; } set { this.ftpclient = value; } }

        private string lasterror;

        /// <summary>
        /// Last error
        /// </summary>
        public string Lasterror { get { return this.lasterror; } set { this.lasterror = value; } }

        private string server;

        /// <summary>
        /// Server
        /// </summary>
        public string Server { get { return this.server; } set { this.server = value; ftpclient.Server = value; } }

        private int port;

        /// <summary>
        /// Port
        /// </summary>
        public int Port { get { return this.port; } set { this.port = value; ftpclient.Port = value; } }

        private string username;

        /// <summary>
        /// Username
        /// </summary>
        public string Username { get { return this.username; } set { this.username = value; ftpclient.UserName = value; } }

        private string password;

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get { return this.password; } set { this.password = value; ftpclient.Password = value; } }

        private bool passive;

        /// <summary>
        /// Passive mode
        /// </summary>
        public bool Passive { get { return this.passive; } set { this.passive = value; ftpclient.PassiveMode = value; } }

        private bool binary;

        /// <summary>
        /// Binary mode
        /// </summary>
        public bool Binary
        {
            get { return this.binary; }
            set
            {
                this.binary = value;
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
            this.ftpclient = new Ftp();
            this.ftpclient.Opened += this.ClientOpened;
            this.ftpclient.Closed += this.ClientClosed;
            this.ftpclient.DirectoryListing += this.ClientDirectoryListing;
            this.directorylisting = new List<string>();
        }

        /// <summary>
        /// Client on opened event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        private void ClientOpened(object sender, EventArgs e)
        {
            Log.General.Debug(string.Format(Resource.FTP_Opened, this.server));
        }

        /// <summary>
        /// Client on closed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments</param>
        private void ClientClosed(object sender, EventArgs e)
        {
            Log.General.Debug(string.Format(Resource.FTP_Closed, this.server));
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
            if (this.listfolders)
            {
                if (e.FileInfo.IsDirectory)
                {
                    this.directorylisting.Add(e.FileInfo.FileName);
                }
            }
            else
            {
                if (!e.FileInfo.IsDirectory && !e.FileInfo.IsLink)
                {
                    this.directorylisting.Add(e.FileInfo.FileName);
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
                this.ftpclient.Open();
                return this.ftpclient.Active;
            }
            catch(Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.ftpclient.Close();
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
                this.ftpclient.ChangeCurrentDir(folder);
                return true;
            }
            catch (Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.directorylisting.Clear();
                this.listfolders = true;
                this.ftpclient.GetDirectoryListing(".");
                return this.directorylisting.ToArray();
            }
            catch (Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.directorylisting.Clear();
                this.listfolders = false;
                this.ftpclient.GetDirectoryListing(".");
                return this.directorylisting.ToArray();
            }
            catch (Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.ftpclient.GetFile(file, output);
                return true;
            }
            catch(Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.ftpclient.Delete(file);
                return true;
            }
            catch (Exception ex)
            {
                this.lasterror = ex.Message;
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
                this.ftpclient.PutFile(source, destination);
                return true;
            }
            catch (Exception ex)
            {
                this.lasterror = ex.Message;
                return false;
            }
        }
    }
}
