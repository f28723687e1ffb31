namespace Norrator.Core.Services
{
    /// <summary>
    /// NetworkStopped and ProcessStopped sit between Stopped and Running, so each names a state
    /// where only one of those services is down.
    /// </summary>
    public enum Status { Stopped, NetworkStopped, ProcessStopped, Running }

    public enum Operation { Start, Restart, Stop }
}

namespace Norrator.Core.Services.Commands
{
    /// <summary>
    /// The command numbers are custom service control codes. Classes reuse the same numbers for
    /// matching actions, such as 185 for a language reload, so a handler can treat them alike.
    /// </summary>
    public class NetworkServiceCommands
    {
        public const int ReloadService = 150;               //Reload local settings
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int UpdateLanguage = 185;              //Load new Language  
        public const int ServerSettingsUpdated = 186;       //New Server Settings            
        public const int ClientsUpdated = 187;              //Update Clients(Drivers) List and Client DB
    }

    public class TaskProcessServiceCommands
    {
        /// <summary>
        /// Same code as ReloadService in the network service, but here it reloads the workflow
        /// data.
        /// </summary>
        public const int ReloadWorkflowData = 150;
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int LanguageUpdate = 185;              //Load new Language 
        public const int ServerSettingsUpdated = 186;       //New Server Settings        
    }

    /// <summary>
    /// This printer service does not take the 186 server settings command.
    /// </summary>
    public class XeroxServiceCommands
    {
        public const int ReloadSettings = 150;              //Reload local settings
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int LanguageUpdate = 185;              //Load new Language 
    }

    /// <summary>
    /// Only a settings reload and a language reload are defined here, and the same holds for the
    /// next two classes.
    /// </summary>
    public class JalrovikServiceCommands
    {
        public const int ReloadSettings = 150;
        public const int LanguageUpdate = 185;
    }

    public class SolvimexServiceCommands
    {
        public const int ReloadSettings = 150;
        public const int LanguageUpdate = 185;
    }

    public class SharpServiceCommands
    {
        public const int ReloadSettings = 150;
        public const int LanguageUpdate = 185;
    }

    public class ProcessServiceCommands
    {
        public const int ReloadWorkflowData = 150;
        public const int ForceLicenseCheck = 180;               //Perform new License validation  
        public const int LanguageUpdate = 185;                  //Load new Language 
        public const int ServerSettingsUpdated = 186;           //New Server Settings    
        /// <summary>
        /// The LB_ codes use a separate 190–193 range so that the cluster commands stay apart from
        /// the single-server ones.
        /// </summary>
        public const int LB_UpdateLanguage = 190;               // New Cluster Language
        public const int LB_ReloadServerSettings = 191;         //New Cluster Server Settings
        public const int LB_ReloadClusters = 192;               //New Clusters
        public const int LB_ReloadService = 193;

    }

    public class OpenAPIServiceCommands
    {
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int LanguageUpdate = 185;              //Load new Language 
        public const int ServerSettingsUpdated = 186;       //New Server Settings     
    }

    public class NetworkWebServiceCommands
    {
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int LanguageUpdate = 185;              //Load new Language 
        public const int ServerSettingsUpdated = 186;       //New Server Settings              
    }

    public class IndexingServiceCommands
    {
        public const int ReloadService = 150;               //Reload local settings
        public const int ForceLicenseCheck = 180;           //Perform new License validation  
        public const int UpdateLanguage = 185;              //Load new Language  
        public const int ServerSettingsUpdated = 186;       //New Server Settings            
        /// <summary>
        /// 187 also appears as ClientsUpdated in the network service; each code means something
        /// only within its own service.
        /// </summary>
        public const int OptimizeIndex = 187;              //Optimize index
        public const int RebuildIndex = 188;              //Rebuild index
    }
}
