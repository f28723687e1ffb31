using System;
using System.Collections.Generic;

namespace Norrator.License
{
    /// <summary>
    /// This type is marked Serializable so the licence can be persisted and restored. Its lists
    /// hold Module, EndConnector, FrontConnector, Client, Cluster, Feature and User objects, which
    /// must also be serializable for that to work.
    /// </summary>
    [Serializable()]
    public class License
    {
        /// <summary>
        /// Gets or sets the serial.
        /// </summary>
        public string Serial { get; set; }
        /// <summary>
        /// Gets or sets the activation key.
        /// </summary>
        public string ActivationKey { get; set; }
        /// <summary>
        /// Gets or sets the NFR flag.
        /// </summary>
        public bool NFR { get; set; }
        /// <summary>
        /// Gets or sets the factory trial
        /// </summary>
        public bool FactoryTrial { get; set; }
        /// <summary>
        /// Gets or sets the Essentials hardware bundle
        /// </summary>
        public bool Essentials { get; set; }
        /// <summary>
        /// Gets or sets the VirtualMachine Hardware support
        /// </summary>
        public bool VirtualMachinesSupport { get; set; }
        /// <summary>
        /// Gets or sets the license is time limitted.
        /// </summary>
        public bool TimeLimited { get; set; }
        /// <summary>
        /// Gets or sets the day time limit.
        /// </summary>
        public int LimitDays { get; set; }
        /// <summary>
        /// Gets or sets the register date.
        /// </summary>
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// Gets or sets the number of documents processed exceeded flag.
        /// </summary>
        public bool DocumentProcessLimited { get; set; }
        /// <summary>
        /// Gets or sets the number of documents that could be processed.
        /// </summary>
        public int DocumentProcessLimitNumber { get; set; }
        /// <summary>
        /// Gets or sets the limited number of workflows.
        /// </summary>
        public bool WorkflowLimit { get; set; }
        /// <summary>
        /// Gets or sets the number of workflows allowed.
        /// </summary>
        public int WorkflowsAllowed { get; set; }
        /// <summary>
        /// Gets or sets the GdPicture serial.
        /// </summary>
        public byte[] GdPictureSerial { get; set; }
        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        public string ApplicationName { get; set; }
        /// <summary>
        /// Gets or sets the abbyy serial.
        /// </summary>
        public string AbbyySerial { get; set; }

        /// <summary>
        /// Gets or sets the abbyy status.
        /// </summary>
        public int AbbyyStatus { get; set; }

        /// <summary>
        /// Gets or sets the modules.
        /// </summary>
        public List<Module> Modules { get; set; }
        /// <summary>
        /// Gets or sets the end connectors.
        /// </summary>
        public List<EndConnector> EndConnectors { get; set; }
        /// <summary>
        /// Gets or sets the front connectors.
        /// </summary>
        public List<FrontConnector> FrontConnectors { get; set; }
        /// <summary>
        /// Gets or sets the clients.
        /// </summary>
        public List<Client> Clients { get; set; }
        /// <summary>
        /// Gets or sets the limited number of client sessions.
        /// </summary>
        public bool ClientSessionsLimited { get; set; }
        /// <summary>
        /// Gets or sets the number of client sessions allowed.
        /// </summary>
        public int ClientSessionsAllowed { get; set; }
        /// <summary>
        /// Gets or sets the clusters.
        /// </summary>
        public List<Cluster> Clusters { get; set; }
        /// <summary>
        /// Gets or sets the features.
        /// </summary>
        public List<Feature> Features { get; set; }
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public List<User> Users { get; set; }
        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="License"/> class.
        /// </summary>
        public License()
        {
            // Serial starts as null, while AbbyySerial and ApplicationName start as empty strings,
            // so callers must check Serial for null.
            this.Serial = null;
            this.AbbyySerial = string.Empty;
            this.AbbyyStatus = -2;
            this.TimeLimited = false;
            this.LimitDays = 0;
            // Year 1, January 1 is DateTime.MinValue and marks a date that has not been set.
            this.RegisterDate = new DateTime(01, 01, 01);
            this.DocumentProcessLimited = false;
            this.DocumentProcessLimitNumber = 0;
            this.WorkflowLimit = false;
            this.WorkflowsAllowed = 0;
            this.GdPictureSerial = null;
            this.ApplicationName = string.Empty;
            // Every list starts empty and is never null, so the Check methods can search them
            // right after construction.
            this.Modules = new List<Module>();
            this.EndConnectors = new List<EndConnector>();
            this.FrontConnectors = new List<FrontConnector>();
            this.Clients = new List<Client>();
            this.ClientSessionsLimited = false;
            this.ClientSessionsAllowed = 0;
            this.Clusters = new List<Cluster>();
            this.Users = new List<User>();
            this.Features = new List<Feature>();
            this.NFR = false;
            this.FactoryTrial = false;
            this.Essentials = false;
            this.VirtualMachinesSupport = false;
            this.Created = new DateTime(01, 01, 01);
        }

        /// <summary>
        /// Checks if a module name is valiad.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the module is valid; otherwise false</returns>
        public bool CheckModule(string name)
        {
            // FindIndex returns the first module whose Name equals the argument exactly, ordinal
            // and case-sensitive, or -1 when none matches.
            int index = this.Modules.FindIndex(x => x.Name.Equals(name));
            if (index.Equals(-1))
            {
                // With NFR set, a missing module is accepted without logging, and execution falls
                // through to the expiry test.
                if (!this.NFR)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseError, Language.Resource.Module, name));
                    return false;
                }
            }
            // When NFR is set this condition stops at the first operand, so a missing module
            // (index of -1) never reaches the indexer below. Without the NFR flag, a missing
            // module has already returned false.
            if (!this.NFR && this.Modules[index].TimeLimited)
            {
                // Expiry is RegisterDate plus LimitDays, compared with the local clock. For
                // example, registered on 1 March with LimitDays 30, it stays valid until 31 March
                // at the same time of day and fails after that. Equality still counts as valid.
                if (this.Modules[index].RegisterDate.AddDays(this.Modules[index].LimitDays) < DateTime.Now)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseExpired, Language.Resource.Module, name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a connector name is valid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if connector is valid; otherwise false</returns>
        public bool CheckConnector(string name)
        {
            int index = this.EndConnectors.FindIndex(x => x.Name.Equals(name));
            if (index.Equals(-1))
            {
                // With NFR set, an unknown connector is accepted without an error being logged.
                if (!this.NFR)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseError, Language.Resource.Connector, name));
                    return false;
                }
            }
            // Same short-circuit as in CheckModule: with NFR set, an unknown connector skips the
            // expiry test, so the index of -1 is never used. Only EndConnectors are searched;
            // FrontConnectors play no part here.
            if (!this.NFR && this.EndConnectors[index].TimeLimited)
            {
                if (this.EndConnectors[index].RegisterDate.AddDays(this.EndConnectors[index].LimitDays) < DateTime.Now)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseExpired, Language.Resource.Connector, name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a feature name is valid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the feature is valid; otherwise false</returns>
        public bool CheckFeature(string name)
        {
            // Unlike modules and connectors, features ignore NFR. An unknown feature is always
            // rejected and logged.
            int index = this.Features.FindIndex(x => x.Name.Equals(name));
            if (index.Equals(-1))
            {
                Log.Process.Error(string.Format(Language.Resource.ModuleLicenseError, Language.Resource.Feature, name));
                return false;
            }
            // A time-limited feature is checked for expiry even under NFR, using the same
            // RegisterDate plus LimitDays rule as modules.
            if (this.Features[index].TimeLimited)
            {
                if (this.Features[index].RegisterDate.AddDays(this.Features[index].LimitDays) < DateTime.Now)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseExpired, Language.Resource.Feature, name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a user name is valid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the user is valid; otherwise false</returns>
        public bool CheckUser(string name)
        {
            // Users ignore NFR as well. The name must match exactly, because string.Equals is
            // ordinal and case-sensitive, and the first match wins when names are duplicated.
            int index = this.Users.FindIndex(x => x.Name.Equals(name));
            if (index.Equals(-1))
            {
                Log.Process.Error(string.Format(Language.Resource.ModuleLicenseError, Language.Resource.User, name));
                return false;
            }
            // Time-limited users expire after RegisterDate plus LimitDays, compared with
            // DateTime.Now.
            if (this.Users[index].TimeLimited)
            {
                if (this.Users[index].RegisterDate.AddDays(this.Users[index].LimitDays) < DateTime.Now)
                {
                    Log.Process.Error(string.Format(Language.Resource.ModuleLicenseExpired, Language.Resource.User, name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public License Clone()
        {
            License result = new License();
            result.Serial = this.Serial;
            result.AbbyySerial = this.AbbyySerial;
            result.AbbyyStatus = this.AbbyyStatus;
            result.TimeLimited = this.TimeLimited;
            result.LimitDays = this.LimitDays;
            result.RegisterDate = this.RegisterDate;
            result.DocumentProcessLimited = this.DocumentProcessLimited;
            result.DocumentProcessLimitNumber = this.DocumentProcessLimitNumber;
            result.WorkflowLimit = this.WorkflowLimit;
            result.WorkflowsAllowed = this.WorkflowsAllowed;
            // The byte array is shared by reference, so changing its contents through the copy
            // also changes this licence.
            result.GdPictureSerial = this.GdPictureSerial;
            result.ApplicationName = this.ApplicationName;
            // Each list is replaced by a new instance, so adding or removing items on the copy
            // leaves this licence's lists untouched.
            result.Modules = new List<Module>();
            result.EndConnectors = new List<EndConnector>();
            result.FrontConnectors = new List<FrontConnector>();
            result.Clients = new List<Client>();
            result.ClientSessionsLimited = this.ClientSessionsLimited;
            result.ClientSessionsAllowed = this.ClientSessionsAllowed;
            result.Clusters = new List<Cluster>();
            result.Features = new List<Feature>();
            result.Users = new List<User>();
            result.NFR = this.NFR;
            result.FactoryTrial = this.FactoryTrial;
            result.Essentials = this.Essentials;
            result.VirtualMachinesSupport = this.VirtualMachinesSupport;
            result.Created = this.Created;
            // ActivationKey is not set in the constructor, so it starts as null until it is copied
            // here.
            result.ActivationKey = this.ActivationKey;
            // The lists are filled after all scalar fields are set. The element objects themselves
            // are shared, not copied, so editing a Module or User through the copy changes the
            // original too.
            result.Clients.AddRange(this.Clients);
            result.Modules.AddRange(this.Modules);
            result.EndConnectors.AddRange(this.EndConnectors);
            result.FrontConnectors.AddRange(this.FrontConnectors);
            result.Clusters.AddRange(this.Clusters);
            result.Features.AddRange(this.Features);
            result.Users.AddRange(this.Users);
            return result;
        }
    }
}
