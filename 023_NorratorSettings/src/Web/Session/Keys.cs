/*
 * Holds the names used as keys for values kept in a web session, as constants shared by the code
 * that reads or writes them. Most values are the lower-case form of the member name, and the same
 * text must be used on both sides for an entry to be found. Since const values are compiled into
 * callers, changing one needs those callers rebuilt.
 */
using System.Web;

namespace Norrator.Settings.Web.Session {
	/// <summary>
	/// Shares its class name with the settings Keys in Norrator.Settings.Register, so code
	/// importing both namespaces must qualify one of them.
	/// </summary>
	public class Keys {
		public const string LicenseCode = "licensecode";
		public const string ErrorMessage = "errormessage";

		public const string UpdaterCheck = "updatercheck";
		public const string DisplayGroups = "displaygroups";

		public const string SelectedUser = "selecteduser";
		public const string SelectedClient = "selectedclient";

		public const string OpenApiWebClientWarning = "openapiwebclientwarning";
		public const string OpenApiWebClientIp = "openapiwebclientip";

		public const string OpenApibESTLinkWarning = "openapibestlinkwarning";
		public const string OpenApiEmbeddedSSOWarning = "openapiembeddedssowarning";

		public const string SelectedGroup = "selectedgroup";
		public const string SelectedWorkflow = "selectedworkflow";
		/// <summary>
		/// Singular and plural keys are distinct strings, so the two session entries never
		/// overwrite each other.
		/// </summary>
		public const string SelectedWorkflows = "selectedworkflows";

        public const string SelectedQuestion = "selectedquestion";
		public const string SelectedItemList = "selecteditemlist";
        public const string SelectedItemListItems = "selecteditemlistitems";

		public const string SelectedOutputProfile = "selectedoutputprofile";

		public const string AvailableClientTypes = "availableclienttypes";
		public const string AvailableUserTypes = "availableusertypes";
		public const string AvailableSSOTypes = "availablessotypes";
		public const string SelectedSSOProfile = "selectedssoprofile";

		public const string SelectedTrigger = "selectedtrigger";

		public const string LoadBalancingServerMap = "loadbalancingservermap";
		public const string LoadBalancingInstaller = "loadbalancinginstaller";

		public const string SelectedWorkflowModulesToDelete = "selectedworkflowmodulestodelete";
		public const string SelectedFreeFormProfile = "selectedfreeformprofile";
		public const string SelectedFreeFormProfiles = "selectedfreeformprofiles";
        public const string AvailableFreeFormProfileTypes = "availablefreeformprofiletypes";
		public const string SelectedProperties = "selectedproperties";

		public const string VerificationDocuments = "verificationdocuments";
		public const string SelectedVerificationDocument = "selectedverificationdocument";
		/// <summary>
		/// Stored key reads selecteverificationdocuments, not the lower-case member name, yet it
		/// still differs from the SelectedVerificationDocument key, so the two entries stay
		/// separate.
		/// </summary>
		public const string SelectedVerificationDocuments = "selecteverificationdocuments";
		public const string ViewerDocumentFilename = "viewerdocumentfilename";

		public const string RepositoryObjects = "repositoryobjects";
		public const string SelectedRepositoryObject = "selectedrepositoryobject";
		public const string SelectedRepositoryObjects = "selectedrepositoryobjects";
		public const string SelectedRepositoryDocument = "selectedrepositorydocument";
		public const string RepositorySorting = "repositorysorting";
		public const string RepositoryOldMasterPassword = "repositoryoldmasterpassword";
	}
}
