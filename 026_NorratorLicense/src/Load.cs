/*
 * Reads and writes the licence, update allowance, volume and trial records as encoded strings. The
 * licence and allowance go to local settings or, on a cluster node, to the shared settings
 * manager; volume and trial are kept only in local settings. Each writer serializes the object,
 * hashes the licence's activation key with MD5, picks hash characters through an index table to
 * form a Triple DES key, and encrypts. It then splices the Base64 form of the full hash into the
 * middle of the ciphertext and Base64-encodes the result. Each reader cuts the 44-character block
 * back out, rebuilds the key with the same table and decrypts. Licence and allowance use table_1,
 * while volume and trial use table_2, so a record must be read with the table that wrote it.
 */
namespace Norrator.License
{
    using System;
    using System.Net;
    using TiBran_Framework;
    using TiBran_Framework.Crypt;
    using Norrator.Settings.LoadBalancing;
    using Norrator.Log;
    using Norrator.Settings;
    using Norrator.Settings.Register;

    public static class Load
    {
        // Placeholder key index tables; the real values must be supplied.
        private static int[] table_1 = new int[] { 1, 3, 5, 7, 9, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29, 31, 2, 4, 6, 8, 10, 12, 14, 16 };
        /// <summary>
        /// Both tables hold 1-based character positions into the hash string, and the characters at
        /// those positions, joined in table order, form the Triple DES key. Any position past the
        /// end of the hash string makes Substring throw, so readers and writers fail on it alike.
        /// </summary>
        private static int[] table_2 = new int[] { 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 1, 3, 5, 7, 9, 11, 13, 15 };

        /// <summary>
        /// Returns the stored licence, or null when a non-cluster node has nothing stored. Decoding
        /// exceptions from FromString are not caught here, so they reach the caller.
        /// </summary>
        public static License FromRegistry()
        {
            if (Norrator.Settings.Register.Settings.ClusterNode)
            {
                // Cluster nodes read the licence from the Data field of the shared licence record
                // rather than from local settings.
                License result = Load.FromString(Norrator.Settings.MyData.settingsManager.GetLicenseData().Data);

                if (Norrator.Settings.Register.Settings.ClusterNode)
                {
                    // Searches the local host addresses for one whose text equals the name of
                    // exactly one cluster in the server map. On a match, the returned licence gets
                    // the activation key that ActivationKey.Get gives for its
                    // VirtualMachinesSupport value, so the in-memory licence can differ from the
                    // stored one.
                    ServerMap map = Norrator.Settings.MyData.settingsManager.GetServerMap();
                    // Resolves every address of the local host, which may include both IPv4 and
                    // IPv6 entries.
                    IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                    for (int i = 0; i < addressList.Length; i++)
                    {
                        // A fresh holder on each pass carries the current address into the
                        // anonymous cluster-name predicate below.
                        GetServerIPByAddresses gga = new GetServerIPByAddresses();
                        gga.ip = addressList[i];
                        Norrator.Log.General.Debug("VirtualMachinesSupport: " + gga.ip.ToString());
                        // Contains(".") keeps dotted addresses and passes over typical IPv6 text,
                        // which uses colons. Zero matching clusters, or two or more, leave the
                        // activation key as loaded.
                        if (gga.ip.ToString().Contains(".") && map.Clusters.FindAll(delegate(ServerCluster cluster) { return cluster.Name == gga.ip.ToString(); }).Count == 1)
                        {
                            result.ActivationKey = ActivationKey.Get(result.VirtualMachinesSupport);
                            // The first qualifying address wins, and later addresses are not
                            // checked.
                            break;
                        }
                    }
                }
                return result;
            }
            else
            {
                  // Non-cluster nodes keep the encoded licence as bytes in local settings.
                  byte[] buffer = Norrator.Settings.Register.Settings.ApplicationLicense;
                if (buffer == null)
                {
                    // Null means no licence has been stored on this node.
                    return null;
                }
                // The bytes are turned back into the string that StoreLicense(string, string)
                // stored with StringToByteArray.
                return Load.FromString(TiBran_Framework.Convert.ByteArrayToString(buffer));
            }
        }

        /// <summary>
        /// Returns the stored update allowance, or null when a non-cluster node has nothing stored.
        /// It follows the same cluster or local split as FromRegistry.
        /// </summary>
        public static UpdateAllowance UpdateAllowanceFromRegistry()
        {
            if (Norrator.Settings.Register.Settings.ClusterNode)
            {
                // Reads the Allowance field of the same shared record whose Data field holds the
                // licence.
                return UpdateAllowanceFromString(Norrator.Settings.MyData.settingsManager.GetLicenseData().Allowance);
            }
            else
            {
                byte[] buffer = Norrator.Settings.Register.Settings.ApplicationUpdateAllowance;
                if (buffer == null)
                {
                    return null;
                }
                return UpdateAllowanceFromString(TiBran_Framework.Convert.ByteArrayToString(buffer));
            }
        }

        /// <summary>
        /// Load the license from the EncryptedString
        /// </summary>
        /// <param name="value">The Encrypted string</param>
        /// <returns>A licence</returns>
        public static License FromString(string value)
        {
            // Removes the outer Base64 layer added by the writers. A null value throws at Trim.
            string Data = Base64.Base64ToString(value.Trim());

            #region Get matrix string key

            string matrixString;
            // Finds where the key block starts. The writer inserted it at half the ciphertext
            // length, so half of what remains without the block's 44 characters is the same
            // position. Example: a 101-character ciphertext was split at 50, the stored text is
            // 145 characters long, and (145 - 44) / 2 = 50. The division is integer, so the
            // rounding leaves the value unchanged.
            int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble((Data.Length - 44) / 2)), 0, MidpointRounding.ToEven));
            // Decoded data shorter than 44 characters makes Substring throw here.
            matrixString = Data.Substring(pos, 44);
            // Removing the block leaves only the ciphertext.
            Data = Data.Replace(matrixString, string.Empty);
            // The block decodes to the MD5 hash string of the activation key that the writer used.
            matrixString = Base64.Base64ToString(matrixString);

            string key = string.Empty;
            // Rebuilds the writer's key by taking the character at each table_1 position of the
            // hash string.
            foreach (int number in table_1)
            {
                key += matrixString.Substring(number - 1, 1);
            }

            #endregion
            // The decrypted text is the serialized License that ToString or StoreLicense produced.
            Data = TripleDESUnicode.DecryptString(Data, key);
            object license = Serialize.DeserializeObject(Data, typeof(License));
            return (License)license;
        }

        /// <summary>
        /// Load the UpdateAllowance from the EncryptedString
        /// </summary>
        /// <param name="value">The Encrypted string</param>
        /// <returns>An update allowance</returns>
        public static UpdateAllowance UpdateAllowanceFromString(string value)
        {
            // Decodes an allowance the same way FromString decodes a licence, with the same
            // table_1 key positions.
            string Data = Base64.Base64ToString(value.Trim());

            #region Get matrix string key

            string matrixString;
            // Same key-block position rule as in FromString: (total length - 44) / 2.
            int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble((Data.Length - 44) / 2)), 0, MidpointRounding.ToEven));
            matrixString = Data.Substring(pos, 44);
            Data = Data.Replace(matrixString, string.Empty);
            matrixString = Base64.Base64ToString(matrixString);

            string key = string.Empty;
            // table_1 is used here because the allowance writers use table_1.
            foreach (int number in table_1)
            {
                key += matrixString.Substring(number - 1, 1);
            }

            #endregion
            Data = TripleDESUnicode.DecryptString(Data, key);

            // After deserializing, Releases is replaced with ReleaseVersions.GetAllReleases(), so
            // callers never see a release list stored in the record.
            object license = Serialize.DeserializeObject(Data, typeof(UpdateAllowance));
            ((UpdateAllowance)license).Releases = ReleaseVersions.GetAllReleases();
            return (UpdateAllowance)license;
        }
                     
        /// <summary>
        /// Generate an encryted string from a License for storage
        /// </summary>
        /// <param name="license">the licence to encrypt</param>
        /// <returns>the encryted licence (string)</returns>
        public static string ToString(License license)
        {
            // Any exception, for example from a null license, is caught and turns into a null
            // result.
            try
            {
                string Data = Serialize.SerializeToUnicodeString(license, typeof(License));
                TripleDESUnicode des = new TripleDESUnicode();
                // The activation key drives the encryption key, and its hash is embedded in the
                // output, so FromString needs only the output and table_1 to decrypt.
                string nmd5 = license.ActivationKey;
                // Matrix key
                string matrixKey = MD5.CreateHashString(nmd5);
                string matrixString = string.Empty;
                // The characters chosen by table_1 become the encryption key, matching the
                // positions FromString reads.
                foreach (int number in table_1)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                // MATRIS INITIAL GIZLI KEY BASE 64
                string key = Base64.StringToBase64(matrixKey);

                // The ciphertext is encrypted with the chosen characters, while the full hash is
                // what gets embedded below.
                Data = TripleDESUnicode.EncryptString(Data, matrixString);

                // MATRIX GIZLI KEYI BÖLÜYORUM BASE 64'DE VE BÖLDÜÐÜM ORTAYA MATRIX GÝTLÝ KEYÝ EKLÝYORUM!! 
                int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data.Length / 2)), 0, MidpointRounding.ToEven));
                // Inserts the Base64 hash block at half the ciphertext length, using integer
                // division (for example, 101 gives 50). FromString locates it again at (total -
                // 44) / 2.
                Data = Data.Insert(pos, key);

                // Base64 bastir
                Data = Base64.StringToBase64(Data);

                // The result is Base64 text that can go to StoreLicense(string, string) or back
                // into FromString.
                return Data;
            }
            catch
            {
                // Null signals that encoding failed.
                return null;
            }
        }

        /// <summary>
        /// Generate an encryted string from an UpdateAllowance for storage
        /// </summary>
        /// <param name="license">the licence whose activation key is used</param>
        /// <param name="updateAllowance">the update allowance to encrypt</param>
        /// <returns>the encryted update allowance (string)</returns>
        public static string UpdateAllowanceToString(License license, UpdateAllowance updateAllowance)
        {
            // Encodes an allowance with the same scheme and table as ToString, keyed on the given
            // licence's activation key. UpdateAllowanceFromString reads the result back, and any
            // exception yields null.
            try
            {
                // The allowance is serialized before encryption, in the same way the licence is in
                // ToString.
                string Data = Serialize.SerializeToUnicodeString(updateAllowance, typeof(UpdateAllowance));
                TripleDESUnicode des = new TripleDESUnicode();
                string nmd5 = license.ActivationKey;
                // Matrix key
                string matrixKey = MD5.CreateHashString(nmd5);
                string matrixString = string.Empty;
                foreach (int number in table_1)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                // MATRIS INITIAL GIZLI KEY BASE 64
                string key = Base64.StringToBase64(matrixKey);

                Data = TripleDESUnicode.EncryptString(Data, matrixString);

                // MATRIX GIZLI KEYI BÖLÜYORUM BASE 64'DE VE BÖLDÜÐÜM ORTAYA MATRIX GÝTLÝ KEYÝ EKLÝYORUM!! 
                int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data.Length / 2)), 0, MidpointRounding.ToEven));
                // Key-block insertion at half the ciphertext length, as in ToString.
                Data = Data.Insert(pos, key);

                // Base64 bastir
                Data = Base64.StringToBase64(Data);

                return Data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Store the license and the update allowance
        /// </summary>
        /// <param name="license">The license</param>
        /// <param name="updateAllowance">The update allowance</param>
        /// <returns>True if succesful</returns>
        public static bool StoreLicense(License license, UpdateAllowance updateAllowance)
        {
            // Encodes the licence and the allowance, each keyed on the licence's activation key
            // through table_1, then stores both together. An exception during encoding returns
            // false before anything is written.
            try
            {
                string Data = Serialize.SerializeToUnicodeString(license, typeof(License));
                TripleDESUnicode des = new TripleDESUnicode();
                string nmd5 = license.ActivationKey;
                // Matrix key
                string matrixKey = MD5.CreateHashString(nmd5);
                string matrixString = string.Empty;
                foreach (int number in table_1)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                // MATRIS INITIAL GIZLI KEY BASE 64
                string key = Base64.StringToBase64(matrixKey);

                Data = TripleDESUnicode.EncryptString(Data, matrixString);

                // MATRIX GIZLI KEYI BÖLÜYORUM BASE 64'DE VE BÖLDÜÐÜM ORTAYA MATRIX GÝTLÝ KEYÝ EKLÝYORUM!! 
                int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data.Length / 2)), 0, MidpointRounding.ToEven));
                Data = Data.Insert(pos, key);

                // Base64 bastir
                Data = Base64.StringToBase64(Data);

                // The second pass encodes the allowance exactly as UpdateAllowanceToString would.
                string Data2 = Serialize.SerializeToUnicodeString(updateAllowance, typeof(UpdateAllowance));
                new TripleDESUnicode();
                matrixKey = MD5.CreateHashString(license.ActivationKey);
                matrixString = string.Empty;
                foreach (int number in table_1)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                key = Base64.StringToBase64(matrixKey);
                Data2 = TripleDESUnicode.EncryptString(Data2, matrixString);

                pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data2.Length / 2)), 0, MidpointRounding.ToEven));
                Data2 = Data2.Insert(pos, key);
                Data2 = Base64.StringToBase64(Data2);

                // Both encoded strings are handed over together, so the licence and allowance are
                // always stored as a pair.
                return Load.StoreLicense(Data, Data2);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// On a cluster node, both strings go to the settings manager in one ApplicationData
        /// record, and a null or empty reply counts as success. On a local node, both are written
        /// to settings and the result is always true.
        /// </summary>
        public static bool StoreLicense(string content, string content2)
        {
            if (Norrator.Settings.Register.Settings.ClusterNode)
            {
                Norrator.Settings.Manager mgr = Norrator.Settings.MyData.settingsManager;
                Manager.ApplicationData data = new Manager.ApplicationData() { Data = content, Allowance = content2 };
                if (string.IsNullOrEmpty(mgr.UpdateLicenseData(data)))
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // Stored as bytes; FromRegistry and UpdateAllowanceFromRegistry convert them back
                // with ByteArrayToString.
                Norrator.Settings.Register.Settings.ApplicationLicense = TiBran_Framework.Convert.StringToByteArray(content);
                Norrator.Settings.Register.Settings.ApplicationUpdateAllowance = TiBran_Framework.Convert.StringToByteArray(content2);
                return true;
            }
        }

        /// <summary>
        /// Stores only an encoded allowance. The cluster record sent here leaves Data at its
        /// default value, and the local path always returns true.
        /// </summary>
        public static bool StoreUpdateAllowance(string content)
        {
            if (Norrator.Settings.Register.Settings.ClusterNode)
            {
                Norrator.Settings.Manager mgr = Norrator.Settings.MyData.settingsManager;
                Manager.ApplicationData data = new Manager.ApplicationData() { Allowance = content };
                if (string.IsNullOrEmpty(mgr.UpdateLicenseData(data)))
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Norrator.Settings.Register.Settings.ApplicationUpdateAllowance = TiBran_Framework.Convert.StringToByteArray(content);
                return true;
            }
        }

        /// <summary>
        /// Load the Volume Parameter From Registry
        /// </summary>
        /// <returns>A volume</returns>
        public static Volume Volume_FromRegistry()
        {
            // Volume data exists only in local settings, with no cluster branch, and null means
            // none is stored.
            byte[] data = Norrator.Settings.Register.Settings.ApplicationVolume;
            if (data == null)
            {
                return null;
            }
            return Load.Volume_FromString(TiBran_Framework.Convert.ByteArrayToString(data));
        }

        /// <summary>
        /// Load the volume from the EncryptedString
        /// </summary>
        /// <param name="value">The Encrypted string</param>
        /// <returns>A Volume</returns>
        public static Volume Volume_FromString(string value)
        {
            // Decodes in the same way as FromString, but the key positions come from table_2.
            string Data = Base64.Base64ToString(value.Trim());

            #region Get matrix string key

            string matrixString;
            int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble((Data.Length - 44) / 2)), 0, MidpointRounding.ToEven));
            matrixString = Data.Substring(pos, 44);
            Data = Data.Replace(matrixString, string.Empty);
            matrixString = Base64.Base64ToString(matrixString);

            string key = string.Empty;
            // table_2 matches the table that StoreVolume uses.
            foreach (int number in table_2)
            {
                key += matrixString.Substring(number - 1, 1);
            }

            #endregion
            Data = TripleDESUnicode.DecryptString(Data, key);
            object license = Serialize.DeserializeObject(Data, typeof(Volume));
            return (Volume)license;
        }

        /// <summary>
        /// Store the Volume Parameters in to the registery
        /// </summary>
        /// <param name="license">The volume</param>
        /// <param name="mainLicense">The license whose activation key is used</param>
        /// <returns>True if succesful</returns>
        public static bool StoreVolume(Volume license, License mainLicense)
        {
            // Encodes the volume keyed on the main licence's activation key, using table_2 rather
            // than table_1, then stores it locally. Any exception returns false.
            try
            {
                string Data = Serialize.SerializeToUnicodeString(license, typeof(Volume));
                TripleDESUnicode des = new TripleDESUnicode();
                string nmd5 = mainLicense.ActivationKey;
                // Matrix key
                string matrixKey = MD5.CreateHashString(nmd5);
                string matrixString = string.Empty;
                // These table_2 positions must match the ones Volume_FromString uses.
                foreach (int number in table_2)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                // MATRIS INITIAL GIZLI KEY BASE 64
                string key = Base64.StringToBase64(matrixKey);

                Data = TripleDESUnicode.EncryptString(Data, matrixString);

                // MATRIX GIZLI KEYI BÖLÜYORUM BASE 64'DE VE BÖLDÜÐÜM ORTAYA MATRIX GÝTLÝ KEYÝ EKLÝYORUM!! 
                int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data.Length / 2)), 0, MidpointRounding.ToEven));
                Data = Data.Insert(pos, key);

                // Base64 bastir
                Data = Base64.StringToBase64(Data);
                // Storing happens only after encoding has succeeded.
                return Load.StoreVolume(Data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Store a Volume Params
        /// </summary>
        /// <param name="content">The encrypted volume</param>
        /// <returns>True</returns>
        public static bool StoreVolume(string content)
        {
            // Writes the content as given, without checking it, and always reports success.
            Norrator.Settings.Register.Settings.ApplicationVolume = TiBran_Framework.Convert.StringToByteArray(content);
            return true;
        }

        /// <summary>
        /// Remove Volume Params From Registry
        /// </summary>
        public static void RemoveVolume()
        {
            // Clears the stored volume, after which Volume_FromRegistry returns null.
            Norrator.Settings.Register.Settings.RemoveApplicationVolume();
        }

        /// <summary>
        /// Load the Trial date From Registry
        /// </summary>
        /// <returns>The trial date, or now if none is stored</returns>
        public static DateTime Trial_FromRegistry()
        {
            // When no trial record is stored, the current local time is returned in place of a
            // stored date.
            byte[] data = Norrator.Settings.Register.Settings.ApplicationTrial;
            if (data == null)
            {
                return DateTime.Now;
            }
            return Load.Trial_FromString(TiBran_Framework.Convert.ByteArrayToString(data));
        }

        /// <summary>
        /// Load the trial date from the EncryptedString
        /// </summary>
        /// <param name="value">The Encrypted string</param>
        /// <returns>The trial date</returns>
        public static DateTime Trial_FromString(string value)
        {
            // Decodes in the same way as Volume_FromString, with table_2 key positions.
            string Data = Base64.Base64ToString(value.Trim());

            #region Get matrix string key

            string matrixString;
            int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble((Data.Length - 44) / 2)), 0, MidpointRounding.ToEven));
            matrixString = Data.Substring(pos, 44);
            Data = Data.Replace(matrixString, string.Empty);
            matrixString = Base64.Base64ToString(matrixString);

            string key = string.Empty;
            // table_2 matches the table that StoreTrial uses.
            foreach (int number in table_2)
            {
                key += matrixString.Substring(number - 1, 1);
            }

            #endregion
            Data = TripleDESUnicode.DecryptString(Data, key);
            // The decrypted text is deserialized as a DateTime and then unboxed by the cast.
            object license = Serialize.DeserializeObject(Data, typeof(DateTime));
            return (DateTime)license;
        }

        /// <summary>
        /// Store the Trial date in to the registery
        /// </summary>
        /// <param name="license">The trial date</param>
        /// <param name="mainLicense">The license whose activation key is used</param>
        /// <returns>True if succesful</returns>
        public static bool StoreTrial(DateTime license, License mainLicense)
        {
            // Encodes the trial date keyed on the main licence's activation key through table_2,
            // then stores it locally. Any exception returns false.
            try
            {
                string Data = Serialize.SerializeToUnicodeString(license, typeof(DateTime));
                TripleDESUnicode des = new TripleDESUnicode();
                string nmd5 = mainLicense.ActivationKey;
                // Matrix key
                string matrixKey = MD5.CreateHashString(nmd5);
                string matrixString = string.Empty;
                foreach (int number in table_2)
                {
                    matrixString += matrixKey.Substring(number - 1, 1);
                }

                // MATRIS INITIAL GIZLI KEY BASE 64
                string key = Base64.StringToBase64(matrixKey);

                Data = TripleDESUnicode.EncryptString(Data, matrixString);

                // MATRIX GIZLI KEYI BÖLÜYORUM BASE 64'DE VE BÖLDÜÐÜM ORTAYA MATRIX GÝTLÝ KEYÝ EKLÝYORUM!! 
                int pos = System.Convert.ToInt32(Math.Round((System.Convert.ToDouble(Data.Length / 2)), 0, MidpointRounding.ToEven));
                Data = Data.Insert(pos, key);

                // Base64 bastir
                Data = Base64.StringToBase64(Data);
                return Load.StoreTrial(Data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Store the Trial date
        /// </summary>
        /// <param name="content">The encrypted trial date</param>
        /// <returns>True</returns>
        public static bool StoreTrial(string content)
        {
            // Always reports success once the bytes are assigned.
            Norrator.Settings.Register.Settings.ApplicationTrial = TiBran_Framework.Convert.StringToByteArray(content);
            return true;
        }

        /// <summary>
        /// Remove Trial date From Registry
        /// </summary>
        public static void RemoveTrial()
        {
            // Clears the stored trial, after which Trial_FromRegistry falls back to the current
            // time.
            Norrator.Settings.Register.Settings.RemoveTrial();
        }

        /// <summary>
        /// Carries one host address so that the anonymous cluster predicate in FromRegistry can
        /// compare against it.
        /// </summary>
        private sealed class GetServerIPByAddresses
        {
            public IPAddress ip;
        }
    }
}
