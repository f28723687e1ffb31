/*
 * Loads the FTP capture settings: status, scan index, subfolder and passive-mode flags, a folder,
 * credentials, port and server address, with text values decoded by Base64.DecodeFrom64. Loading
 * runs from the constructor and stops at the first exception, which is logged.
 */
using System;
using Base64 = TiBran_Framework.Base64;

namespace Norrator.Settings.V3.CaptureSettings
{
    public class FTP
    {
		public Boolean Status;
		
        public Int32 Index;

	    public Boolean SubFolders;

		public String Address;
		
		public Int32 Port;
		
		public String Username;
		
		public String Password;
		
		public String Folder;
		
		public Boolean Passive;

		public FTP(String[] settinglines)
		{
			InitializeAtrib();
			
			LoadSettings(settinglines);			
		}

		private void InitializeAtrib()
		{
		}
		
		private void LoadSettings(string[] fileContent)
		{
			Log.General.Debug("");
			
			string Tag = null;
			int TagIndex = 0;
			
			try
			{
				Tag = String.Format("{0}1", Iniciales.FTP);
				
				TagIndex = ((string[])fileContent).Length;
				
                Log.General.Debug("CEI: " + TagIndex);
				

                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Int32.Parse throws on a missing or non-numeric value, so only Status is loaded
                // when this entry is bad.
                Index = System.Int32.Parse(Tools.GetTagValue(Tag, TAGS.EScanType, ((string[])fileContent)));
                SubFolders = Tools.GetTagValue(Tag, TAGS.EWorkflowFTPCreateSubFolders, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
				Folder = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowFTPFolder, ((string[])fileContent)));
				Username = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EUsername, ((string[])fileContent)));
				Password = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EPassword, ((string[])fileContent)));
				Passive = Tools.GetTagValue(Tag, TAGS.EWorkflowFTPPassive, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
				// Port and Address are read last, using the TCP-port and server-address tag
				// constants that Email also reads. A bad port leaves Address null.
				Port = System.Int32.Parse(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailTCPPort, ((string[])fileContent)));
				Address = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailSMTPServerAddress, ((string[])fileContent)));
			}
			catch(Exception Exc)
			{
                Log.General.Error("CEI: " + Exc.Message);
			}
			
			Log.General.Debug("");
			
		}
    }
}
