/*
 * Loads the email capture settings from one section. These are the server address and port,
 * credentials, authentication mode, mailbox flags, and a set of Exchange filters, each with an
 * on/off flag and a decoded text. The constructor runs the load once, and any exception is logged
 * and stops loading at that field. Integer fields use two different parsers, which matters when a
 * value is missing.
 */
using System;
using Base64 = TiBran_Framework.Base64;

namespace Norrator.Settings.V3.CaptureSettings
{
    public class Email
    {
		public Boolean Status;
		
        public Int32 Index;

		public String Address;
		
		public Int32 Port;
		
		public String Username;
		
		public String Password;
		
		public Int32 Authentication;
		
        public Boolean UsersCheck;
		
        public Boolean EmtpyMB;
		
        public String ExchangeProfile;
		
        public String ExchangeMailBox;
		
		public Boolean ExchangeSizeFilterStatus;
		
		public Boolean ExchangeBodyFilterStatus;
		
		public Boolean ExchangeSenderFilterStatus;
		
		public Boolean ExchangeSubjectFilterStatus;
		
		public Boolean ExchangeSubjectExtensionStatus;
		
        public String ExchangeSizeFilter;
		
        public String ExchangeBodyFilter;
		
        public String ExchangeSenderFilter;
		
        public String ExchangeSubjectFilter;
		
        public String ExchangeExtensionFilter;
        

		public Email(String[] settinglines)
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
				Tag = String.Format("{0}1", Iniciales.EMAIL);
				
				TagIndex = ((string[])fileContent).Length;
				
                Log.General.Debug("CEI: " + TagIndex);
				                

                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Int32.Parse throws on a null or empty value. A missing scan-type entry therefore
                // ends loading here and leaves every field after Status at its default.
                Index = System.Int32.Parse(Tools.GetTagValue(Tag, TAGS.EScanType, ((string[])fileContent)));
                // Unlike Index and Port, Convert.ToInt32 maps a null value to 0 instead of
                // throwing, so a missing authentication entry gives 0 and loading continues.
                Authentication = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailAuthentication, ((string[])fileContent)));
                UsersCheck = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailUsersCheck, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
				Username = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EUsername, ((string[])fileContent)));
				Password = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EPassword, ((string[])fileContent)));
                EmtpyMB = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailMailboxEmpty, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Port is parsed after the credentials. A bad port leaves Username and Password
                // loaded, but Address and all Exchange settings unset.
                Port = System.Int32.Parse(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailTCPPort, ((string[])fileContent)));
				Address = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailSMTPServerAddress, ((string[])fileContent)));
				ExchangeProfile = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeProfile, ((string[])fileContent)));
				ExchangeMailBox = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeMailbox, ((string[])fileContent)));
				// The five status flags are read first and the five filter texts after them. Each
				// flag shares its name stem with one text field below, and a flag's value does not
				// decide whether that text is read.
				ExchangeSizeFilterStatus = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSizeFilterStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                ExchangeBodyFilterStatus = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeBodyFilterStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                ExchangeSenderFilterStatus = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSenderFilterStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                ExchangeSubjectFilterStatus = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSubjectFilterStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
				ExchangeSubjectExtensionStatus = Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSubjectExtensionFilterStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
				
				ExchangeSizeFilter = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSizeFilter, ((string[])fileContent)));
				ExchangeBodyFilter = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeBodyFilter, ((string[])fileContent)));
				ExchangeSenderFilter = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSenderFilter, ((string[])fileContent)));
				ExchangeSubjectFilter = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSubjectFilter, ((string[])fileContent)));
				ExchangeExtensionFilter = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EWorkflowEmailExchangeSubjectExtensionFilter, ((string[])fileContent)));
                
                
			}
			catch(Exception Exc)
			{
                // Only the exception message is logged, so the failing key has to be worked out
                // from which fields stayed at their defaults.
                Log.General.Error("CEI: " + Exc.Message);
			}
			
			Log.General.Debug("");
			
		}
    }
}
