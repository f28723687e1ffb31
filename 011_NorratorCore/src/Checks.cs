/*
 * Answers licensing and installation questions as static, read-only checks over shared application
 * state. Most members read Data.ApplicationLicense and look for hard-coded GUID strings in its
 * Modules, Clients or EndConnectors lists; a few compare a Guid against a fixed set of values
 * without touching the license. The OCR members go further: they ask the FREngine instance for its
 * available licenses, and through CheckAbbyyLicense they can write an AbbyyStatus code back onto
 * the license and persist it with License.Load.StoreLicense, which changes what the status-based
 * getters return on their next read. The last group probes fixed paths under the program-files
 * application root for companion executables or folders. Nothing is cached, so every read
 * re-evaluates the current license object, clock, engine or file system.
 */
using System;
using System.IO;

namespace Norrator.Core
{
	/// <summary>
	/// Holds no state of its own. Callers must have loaded Data.ApplicationLicense first, because
	/// several getters dereference it, and its lists, without a null check.
	/// </summary>
	public static class Checks
	{

		#region Essentials

		/// <summary>
		/// Returns if the license has expired
		/// </summary>
		public static bool License_IsExpired
		{
			get
			{
				// A license that is not time-limited never expires, whatever its dates. For a
				// time-limited one, expiry is RegisterDate plus LimitDays, compared against local
				// time. For example, with LimitDays 30 the license turns expired once the clock
				// passes the registration time of day on day 30 after registering.
				if (Data.ApplicationLicense.TimeLimited)
				{
					if (Data.ApplicationLicense.RegisterDate.AddDays(Data.ApplicationLicense.LimitDays) < DateTime.Now)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Returns the number of days the License is still going to be enabled
		/// </summary>
		public static int License_DaysLeft
		{
			get
			{
				// TimeLimited is not consulted here, so a figure is produced even for unlimited
				// licenses. TimeSpan.Days truncates toward zero: 2 days 20 hours left gives 2,
				// anything under one day gives 0, and after expiry the value is negative, so -3
				// days 5 hours gives -3.
				TimeSpan daysLeft = Data.ApplicationLicense.RegisterDate.AddDays(Data.ApplicationLicense.LimitDays) - DateTime.Now;
				return daysLeft.Days;
			}
		}


		/// <summary>
		/// Checks if a guid is a part of the Essentials by checking known guids
		/// </summary>
		public static bool IsEssentialsConnector(Guid guid)
		{
			// Compares whole Guid values, so the caller's formatting or letter case is irrelevant
			// once it holds a Guid. The literals are parsed left to right on every call, and ||
			// stops at the first match, which returns true.
			if (guid == Guid.Parse("72B1484F-A825-4D70-B305-1E9034489E98") ||
			    guid == Guid.Parse("B25C5499-3AA3-4B45-B1D6-8789BF972F52") ||
			    guid == Guid.Parse("17AF0F50-5D88-451B-B11C-9D497AD719BE") ||
			    guid == Guid.Parse("DB42E775-F9AE-4BDC-9231-3C549B0C1401") ||
			    guid == Guid.Parse("552DF767-3B8F-436F-A2E3-AC331F8BF4B0") ||
			    guid == Guid.Parse("30E2D302-E1AF-406E-A8A3-9C20DC0B8E0B") ||
			    guid == Guid.Parse("601A4A49-C465-4D07-A2AB-F3CB5FBAD95B") ||
			    guid == Guid.Parse("33BA92A2-1A99-497F-AB2F-CD7F22FD5E4D") ||
			    guid == Guid.Parse("19EDA7A2-375A-473A-89DE-5CDEFE4DFB6C") ||
			    guid == Guid.Parse("3ACB0AF3-C21A-476B-9A87-AC68DB53B320") ||
			    guid == Guid.Parse("C1E6B16C-F0B8-47D8-81AF-5486054B2CDB") ||
				guid == Guid.Parse("B9AFAC0E-97D3-4878-8991-92118D7385BB") ||
				guid == Guid.Parse("3F079908-839C-4466-B33D-5A4D0680DAB1") ||
				guid == Guid.Parse("37F8056A-ECCE-4180-A904-9237FC853875"))
				return true;

			return false;
		}

		/// <summary>
		/// Checks if a guid is a part of the Essentials by checking known guids
		/// </summary>
		public static bool IsEssentialsModule(Guid guid)
		{
			// Same exact-match membership test as IsEssentialsConnector, over its own list of
			// values.
			if (guid == Guid.Parse("FFC587B5-3FA7-4242-92C5-3DC91BB0A22D") ||
			    guid == Guid.Parse("41E77EC8-08BB-4EE8-9D51-9F675A7D0D3E") ||
			    guid == Guid.Parse("EA7F0C53-C100-46DA-ADA6-112C17AE32CB") ||
			    guid == Guid.Parse("217520A8-1706-419F-B73F-9004096511AC") ||
			    guid == Guid.Parse("7BA1FD15-9750-4D8E-B215-84EFC1279945") ||
			    guid == Guid.Parse("2487CDF2-EF40-4D36-A827-88FA5BAD3927") ||
			    guid == Guid.Parse("A70C2BDB-DB3F-4849-BF42-067D93F7F685") ||
			    guid == Guid.Parse("00F18DA9-0B24-4FC9-88C2-02BBAB64DF94") ||
			    guid == Guid.Parse("2259AE6E-3F63-46C1-B631-6FCA43902BEB") ||
			    guid == Guid.Parse("1CA632D0-505C-45FF-9BA7-751B0639111C") ||
			    guid == Guid.Parse("580D809A-8CEB-436A-A4A2-5E598FBE7DF5"))
                return true;

			return false;
		}


		/// <summary>
		/// Checks if a guid is a part of the Capture pack
		/// </summary>
		public static bool IsCaptureModule(string guid)
		{
			// Lower-casing first lets upper- or mixed-case input match the lower-case literals
			// below. A null argument throws at this call before any comparison runs.
			guid = guid.ToLower();

			// Contains is a substring test, not equality. Any longer string that embeds one of
			// these GUIDs also matches, such as a file name or a braced GUID. This differs from
			// the Guid-typed checks in this class, which need an exact value.
			if (guid.Contains("67190d44-6898-495f-8183-98fcf2873452") ||
				guid.Contains("99b66964-8756-4c4d-97ef-a88a2d9fd727") ||
				guid.Contains("77b140fb-4783-47f2-8c35-3caa55973818") ||
				guid.Contains("b0e96499-1f0f-4c54-a94b-ddd1418b75a9") ||
				guid.Contains("fb268585-cac9-4b77-9f1c-4847564d9def") ||
				guid.Contains("cbb10a9f-925b-44b3-9b75-c6cde2bf7b64") ||
				guid.Contains("12ac88ea-a2ef-482b-8f2c-f27c27372792") ||
				guid.Contains("83c9ef4c-fd4e-43cf-a211-0c466281a580") ||
				guid.Contains("b36b42b4-2027-4b44-9f89-2a0c9bcb01bd") ||
				guid.Contains("b3cfdeef-4deb-4309-a3cf-2e5667057c88") ||
				guid.Contains("1c122b0a-4c8a-4eff-8f90-fbc3793340da") ||
                guid.Contains("57471355-b77c-43f2-ae00-5450e2f6418b") ||
                guid.Contains("213cd2ab-263d-4d68-a05b-7c9575714e8c") ||
                guid.Contains("250ec5a4-6c16-44f6-ad57-6ac83d53322b") ||
                guid.Contains("2a6fa86f-6340-4538-8b64-2574085917ff") ||
				guid.Contains("ca89a0d4-4815-4cf6-babf-def520b7e6c2") ||
				guid.Contains("c42c5a29-79e1-46fe-8b46-ac77b9a69ff1") ||
				guid.Contains("2ee75107-f5c4-498d-8b17-f06c294abd8d") ||
				guid.Contains("b38f25c4-5efb-4a12-99ba-04c0e96b6782") ||
                guid.Contains("28f03b89-7809-4931-99d0-fdb2a0795c8c"))
                return true;

			return false;
		}

		/// <summary>
		/// Checks if a Clients is installed on the machine
		/// </summary>
		public static bool CaptureModuleInstalled(Guid guid)
		{
			
			// These four values count as installed unconditionally, without consulting the license
			// at all.
			if (guid == Guid.Parse("B0E96499-1F0F-4C54-A94B-DDD1418B75A9") ||

			    guid == Guid.Parse("67190D44-6898-495F-8183-98FCF2873452") || guid == Guid.Parse("CBB10A9F-925B-44B3-9B75-C6CDE2BF7B64") ||
				guid == Guid.Parse("B3CFDEEF-4DEB-4309-A3CF-2E5667057C88"))
			{
				return true;
			}

			// Each remaining value counts only if its License_Contains_ property finds an entry in
			// the license's Clients list. Because && short-circuits, the license is read only when
			// the GUID itself matches, so a non-matching GUID never touches
			// Data.ApplicationLicense.
			if (guid == Guid.Parse("37F8056A-ECCE-4180-A904-9237FC853875") && License_Contains_OpenAPIClient)
				return true;

			if (guid == Guid.Parse("213CD2AB-263D-4D68-A05B-7C9575714E8C") && License_Contains_OlivettiClient)
				return true;

			if (guid == Guid.Parse("250EC5A4-6C16-44F6-AD57-6AC83D53322B") && License_Contains_OlivettiOpenAPIClient)
				return true;

			if (guid == Guid.Parse("1C122B0A-4C8A-4EFF-8F90-FBC3793340DA") && License_Contains_JalrovikClient)
                return true;

            if (guid == Guid.Parse("1C122B0A-4C8A-4EFF-8F90-FBC3793340DA") && License_Contains_JalrovikClient)
                return true;

            if (guid == Guid.Parse("8F17649E-74B4-4DCE-8C14-51165273309C") && License_Contains_PCClient)
				return true;

			if (guid == Guid.Parse("78C0CEAA-3E7C-4290-8F45-A72C2EFDFEEE") && License_Contains_PCClientPro)
				return true;

			if (guid == Guid.Parse("9F79E65B-1572-424D-9DE6-E7FFC6D55DDB") && License_Contains_PrinterClient)
				return true;

			if (guid == Guid.Parse("FFC587B5-3FA7-4242-92C5-3DC91BB0A22D") && License_Contains_RicohClient)
				return true;

			if (guid == Guid.Parse("41E77EC8-08BB-4EE8-9D51-9F675A7D0D3E") && License_Contains_SamsungClient)
				return true;

			if (guid == Guid.Parse("EA7F0C53-C100-46DA-ADA6-112C17AE32CB") && License_Contains_SharpClient)
				return true;

			if (guid == Guid.Parse("217520A8-1706-419F-B73F-9004096511AC") && License_Contains_SolvimexClient)
				return true;

			if (guid == Guid.Parse("7BA1FD15-9750-4D8E-B215-84EFC1279945") && License_Contains_XeroxClient)
				return true;

			if (guid == Guid.Parse("1CA632D0-505C-45FF-9BA7-751B0639111C") && License_Contains_LexmarkClient)
				return true;

			if (guid == Guid.Parse("B8CEE346-C252-4256-A443-D482F40D0442") && License_Contains_CanonClient)
				return true;

			if (guid == Guid.Parse("B24B7FE3-1C89-4A1F-AB82-167C1D928755") && License_Contains_OKIEWBClient)
				return true;

			if (guid == Guid.Parse("BBACD75A-704B-41EC-A939-5EF4A0C0A1CA") && License_Contains_MobileClient)
				return true;

			if (guid == Guid.Parse("41EDBDBB-BDA3-4754-9DF0-2DF49BA6B17D") && License_Contains_OKIClient)
				return true;

			if (guid == Guid.Parse("FBEECEE3-1746-45C0-BE3D-9A53A634AC3A") && License_Contains_PlustekClient)
				return true;

			if (guid == Guid.Parse("B89D50E4-143C-4B9B-9041-C71E51765B43") && License_Contains_HPClient)
				return true;


			// Reached for an unknown GUID, or for a known one whose client entry is absent from
			// the license.
			return false;
		}


		/// <summary>
		/// Checks if a Clients is installed on the machine
		/// </summary>
		public static bool CaptureModuleInstalled(Guid guid, Norrator.Settings.Clients.ClientType type)
		{
			// Unlike the single-argument overload, this one ignores the license entirely. It only
			// confirms that guid is the one identifier this method associates with the given
			// client type. The first branch whose type matches returns immediately, and any type
			// not listed falls through to false.
			if(type == Settings.Clients.ClientType.DradeVio)
				return guid == Guid.Parse("37F8056A-ECCE-4180-A904-9237FC853875");

			if (type == Settings.Clients.ClientType.OpenAPIWeb)
				return guid == Guid.Parse("41E77EC8-08BB-4EE8-9D51-9F675A7D0D3E");

			if (type == Settings.Clients.ClientType.Olivetti)
				return guid == Guid.Parse("213CD2AB-263D-4D68-A05B-7C9575714E8C");

			if (type == Settings.Clients.ClientType.OlivettiOpenAPI)
				return guid == Guid.Parse("C239BA9C-A3AD-4793-AE59-B32768CC01AE");

			if (type == Settings.Clients.ClientType.Jalrovik)
				return guid == Guid.Parse("1C122B0A-4C8A-4EFF-8F90-FBC3793340DA");

			if (type == Settings.Clients.ClientType.PCClient)
				return guid == Guid.Parse("8F17649E-74B4-4DCE-8C14-51165273309C");

			if (type == Settings.Clients.ClientType.PCClientPro)
				return guid == Guid.Parse("78C0CEAA-3E7C-4290-8F45-A72C2EFDFEEE");

			if (type == Settings.Clients.ClientType.PrinterClient)
				return guid == Guid.Parse("9F79E65B-1572-424D-9DE6-E7FFC6D55DDB");

			if (type == Settings.Clients.ClientType.Ricoh)
				return guid == Guid.Parse("FFC587B5-3FA7-4242-92C5-3DC91BB0A22D");

			if (type == Settings.Clients.ClientType.Samsung)
				return guid == Guid.Parse("41E77EC8-08BB-4EE8-9D51-9F675A7D0D3E");

			if (type == Settings.Clients.ClientType.Sharp)
				return guid == Guid.Parse("EA7F0C53-C100-46DA-ADA6-112C17AE32CB");

			if (type == Settings.Clients.ClientType.Solvimex)
				return guid == Guid.Parse("217520A8-1706-419F-B73F-9004096511AC");

			if (type == Settings.Clients.ClientType.Xerox)
				return guid == Guid.Parse("7BA1FD15-9750-4D8E-B215-84EFC1279945");

			if (type == Settings.Clients.ClientType.Lexmark)
				return guid == Guid.Parse("1CA632D0-505C-45FF-9BA7-751B0639111C");

			if (type == Settings.Clients.ClientType.Canon)
				return guid == Guid.Parse("B8CEE346-C252-4256-A443-D482F40D0442");

			if (type == Settings.Clients.ClientType.OKIEWB)
				return guid == Guid.Parse("B24B7FE3-1C89-4A1F-AB82-167C1D928755");

			if (type == Settings.Clients.ClientType.Mobile)
				return guid == Guid.Parse("BBACD75A-704B-41EC-A939-5EF4A0C0A1CA");

			if (type == Settings.Clients.ClientType.OKI)
				return guid == Guid.Parse("41EDBDBB-BDA3-4754-9DF0-2DF49BA6B17D");

			if (type == Settings.Clients.ClientType.Plustek)
				return guid == Guid.Parse("FBEECEE3-1746-45C0-BE3D-9A53A634AC3A");

			if (type == Settings.Clients.ClientType.HP)
				return guid == Guid.Parse("B89D50E4-143C-4B9B-9041-C71E51765B43");

			return false;
		}

		/// <summary>
		/// Checks if the a particular End Connector is installed on the machine
		/// </summary>
		public static bool ConnectorsInstalled(Guid guid)
		{
			// With no license loaded, no connector is reported as installed.
			if (Data.ApplicationLicense == null)
				return false;

            #region Checks for connector licensing/installation

			// This null check runs before the NFR test. An NFR license whose EndConnectors list is
			// null therefore still reports false.
			if (Data.ApplicationLicense.EndConnectors == null)
				return false;

            // An NFR license reports every connector as installed, without looking the guid up.
            if (Data.ApplicationLicense.NFR)
                return true;

			// Each entry's Equals is called with the Guid argument. FindIndex returns -1 when
			// nothing matches, so any index above -1 means found.
			if (Data.ApplicationLicense.EndConnectors.FindIndex(module => module.Equals(guid)) > -1)
				return true;

			#endregion

			return false;
		}


		#region Abbyy

		/// <summary>
		/// Returns if a Nuance license is installed
		/// </summary>
		public static bool NuanceLicenseInstalled
		{
			get
			{
				// Only the license itself is null-checked here. A loaded license with a null
				// Modules list would throw inside this getter.
				if (Data.ApplicationLicense != null)
				{
					return Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("9B099E0A-7D95-448E-A4BB-4E270DDF2DA8")) > -1;
				}

				return false;
			}
		}

		/// <summary>
		/// Checks if any Abbyy license is installed
		/// </summary>
		public static bool AbbyyLicenseInstalled
		{
			get
			{
				if (Data.ApplicationLicense != null)
				{
					// There are two routes to true, and they depend on both module presence and
					// the stored AbbyyStatus. Modules holding the first string with status 0 gives
					// true. Modules holding the second and third strings with status 97 also gives
					// true. Modules holding only the second string with status 97 gives false, and
					// the second and third strings with status 0 give false too.
					if (Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("ECF9593E-9681-4413-BCC6-9711D2E177AA")) > -1 && Data.ApplicationLicense.AbbyyStatus == 0)
						return true;

					if (Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("A8BAF579-08B8-403A-A751-1B92CFA1C540")) > -1 && Data.ApplicationLicense.AbbyyStatus != 0)
					{
						return Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("D237C291-8BBD-49DC-927D-D057B4471425")) > -1;
					}

					return false;
				}

				return false;
			}
		}

		/// <summary>
		/// Checks if Abbyy requires an extra license
		/// </summary>
		public static bool AbbyyExtraLicenseRequired
		{
			get
			{
				if (Data.ApplicationLicense != null)
				{
					// True only when the second module string is present, AbbyyStatus is exactly
					// 97, and the third string is present as well. 97 is the value
					// CheckAbbyyLicense writes when the image volume is used up. Any other status,
					// including 0 and 98, yields false.
					if (Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("A8BAF579-08B8-403A-A751-1B92CFA1C540")) > -1 && Data.ApplicationLicense.AbbyyStatus == 97)
						return Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("D237C291-8BBD-49DC-927D-D057B4471425")) > -1;

					return false;
				}

				return false;
			}
		}



		/// <summary>
		/// Returns true if any license is Abbyy OCR
		/// </summary>
		public static bool License_Contains_Abbyy
		{
			get
			{
				if (Data.ApplicationLicense != null)
				{
					// True when any one of the three OCR module strings is listed. Unlike
					// AbbyyLicenseInstalled, this getter ignores AbbyyStatus, so it answers
					// whether OCR is licensed at all rather than whether it is currently usable.
					if (!Data.ApplicationLicense.Modules.FindIndex(module => 
						module.Equals("ECF9593E-9681-4413-BCC6-9711D2E177AA") ||
						module.Equals("A8BAF579-08B8-403A-A751-1B92CFA1C540") ||
						module.Equals("D237C291-8BBD-49DC-927D-D057B4471425")).Equals(-1))
						return true;

					return false;
				}

				return false;
			}
		}

		public static bool AbbyyAnyLicenseInstalled
		{
			get
			{
				// The license-file check runs first and needs no engine. The engine is consulted
				// only when that check fails but at least one OCR module is still listed, for
				// example after a status change has disqualified the stored route.
				if (AbbyyLicenseInstalled)
					return true;

				if (!License_Contains_Abbyy)
					return false;

				try
				{
					// Engine creation and license enumeration can throw; the catch below turns any
					// such failure into false after logging the message.
					FREngine.ILicenses abbyyLicenses = Core.ABBYY.Engine.Instance.CurrentEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "password");
					Log.Process.Debug(string.Format(Language.Resource.ABBYY_AvailableLicenses, abbyyLicenses == null ? 0 : abbyyLicenses.Count));

					// If GetAvailableLicenses returned null, the logging line reports 0, this
					// foreach throws, and the catch returns false.
					foreach (FREngine.ILicense license in abbyyLicenses)
					{
						// update is false, so this probe never changes AbbyyStatus or rewrites the
						// stored license. The first license that passes ends the search with true.
						if (CheckAbbyyLicense(license, false))
						{
							_ = license.SerialNumber;
							return true;
						}
					}

					return false;
				}
				catch (Exception ex)
				{
					Log.Process.Debug(string.Format(Language.Resource.Process_LoadingEngineFailed, "Abbyy OCR Core", ex.Message));
					return false;
				}
			}
		}

        /// <summary>
        /// Sums the remaining image-count volume across every license the engine reports, skipping
        /// null entries. For example, two licenses with 500 and 1200 images left give 1700.
        /// </summary>
        public static int Abbyy_PagesLeft
        {
            get
            {
                // Returns 0 without a second engine query when no OCR license is recognised.
                // AbbyyAnyLicenseInstalled may itself already have queried the engine by this
                // point.
                if (!AbbyyAnyLicenseInstalled)
                    return 0;

                try
                {
                    FREngine.ILicenses abbyyLicenses = Core.ABBYY.Engine.Instance.CurrentEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "password");

                    int result = 0;

                    if (abbyyLicenses != null)
                    {
                        foreach (FREngine.ILicense license in abbyyLicenses)
                        {
                            if (license != null)
                            {
                                result += license.get_VolumeRemaining(FREngine.LicenseCounterTypeEnum.LCT_ImageCount);
                            }
                        }
                    }

                    return result;
                }
                catch(Exception ex)
                {
                    Log.Process.Debug(string.Format(Language.Resource.Process_LoadingEngineFailed, "Abbyy OCR Core", ex.Message));
                    return 0;
                }
            }
        }

		/// <summary>
		/// Checks if the Abbyy license is valid for converting documents
		/// </summary>
		public static bool CheckAbbyyLicense(FREngine.ILicense abbyyLicense, bool update = true)
		{
			DateTime now;
			// The result starts false, and only the two branches that reset a nonzero AbbyyStatus
			// set it true. A null license, an expired one or an exhausted one returns false. So
			// does a license that passes every check while AbbyyStatus is already 0, because no
			// branch assigns true then.
			bool abbyyLicenseValid = false;



			if (abbyyLicense != null)
			{
				Log.Process.Debug(string.Format(Language.Resource.ABBYY_CheckingLicense, abbyyLicense.SerialNumber));

				// When ExpirationDate returns true, the year, month and day it supplies are
				// checked before the volume. When it returns false, only the volume and status
				// steps in the outer else-if chain run.
				if (abbyyLicense.ExpirationDate(out int expirationYear, out int expirationMonth, out int expirationDay))
				{
					now = DateTime.Now;
					// The parts are compared year, then month, then day, so the expiry day itself
					// still counts as valid. With an expiry on day 10 of the current month and
					// year, the license passes on day 10 and fails from day 11 on. Any earlier
					// month or year fails regardless of the day.
					if (expirationYear < now.Year || (expirationYear == now.Year && expirationMonth < now.Month) || (expirationYear == now.Year && expirationMonth == now.Month && expirationDay < now.Day))
					{
						Log.Process.Error(string.Format(Language.Resource.ABBYY_Expired, expirationDay, expirationMonth, expirationYear));
						if (update)
						{
							// With update set, an expired license is recorded as status 98, and
							// the whole license is written back through StoreLicense along with
							// Data.UpdateAllowance. Data.ApplicationLicense must be non-null here.
							Data.ApplicationLicense.AbbyyStatus = 98;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						abbyyLicenseValid = false;
					}
					else if (abbyyLicense.get_VolumeRemaining(FREngine.LicenseCounterTypeEnum.LCT_ImageCount) == 0)
					{
						// A remaining image count of zero is recorded as status 97, the value
						// AbbyyExtraLicenseRequired tests for. The log message reports the total
						// volume taken from get_Volume.
						Log.Process.Error(string.Format(Language.Resource.ABBYY_LimitReached, abbyyLicense.get_Volume(FREngine.LicenseCounterTypeEnum.LCT_ImageCount)));
						if (update)
						{
							Data.ApplicationLicense.AbbyyStatus = 97;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						abbyyLicenseValid = false;
					}
					else if (Data.ApplicationLicense.AbbyyStatus != 0)
					{
						if (update)
						{
							// A license that passes clears a nonzero status back to 0 and persists
							// it. That reset is what lets AbbyyLicenseInstalled accept the first
							// module string again on its next read.
							Data.ApplicationLicense.AbbyyStatus = 0;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						abbyyLicenseValid = true;
					}
				}
				else if (abbyyLicense.get_VolumeRemaining(FREngine.LicenseCounterTypeEnum.LCT_ImageCount) == 0)
				{
					Log.Process.Error(string.Format(Language.Resource.ABBYY_LimitReached, abbyyLicense.get_Volume(FREngine.LicenseCounterTypeEnum.LCT_ImageCount)));
					if (update)
					{
						Data.ApplicationLicense.AbbyyStatus = 97;
						Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
					}
					abbyyLicenseValid = false;
				}
				else if (Data.ApplicationLicense.AbbyyStatus != 0)
				{
					if (update)
					{
						Data.ApplicationLicense.AbbyyStatus = 0;
						Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
					}
					abbyyLicenseValid = true;
				}
			}

			return abbyyLicenseValid;
		}

		#endregion

		#endregion

		#region Triggers


		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_FreeForm
		{

			get
			{
				// Unlike the client getters, each trigger getter wraps its lookup in try/catch. A
				// missing license or a null Modules list reports false instead of throwing.
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("DC2B84D2-4BAE-4466-9ADF-DDDF124F82B2"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_Repository
		{

			get
			{
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("3F853B8A-34E8-45C0-8438-3C22E17A4DB2"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_Verification
		{

			get
			{
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("46BEDBF2-4F24-4F44-BE36-DD513545AC25"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_ADR
		{

			get
			{
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("F016A414-8045-46AB-954C-D33F97860B57"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_Classification
		{

			get
			{
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("C59B5E55-7E0B-47F8-9894-283461B1B5A3"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Returns true if the license Trigger is available on the license file
		/// </summary>
		public static bool License_Contains_LoadBalancing
		{

			get
			{
				try
				{
					int moduleFlag = Data.ApplicationLicense.Modules.FindIndex(module => module.Equals("8167EB67-A5CD-4190-A1A7-4DA190A5D526"));

					return !moduleFlag.Equals(-1);
				}
				catch
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Returns true if license allows type
		/// </summary>
		public static bool License_Contains_Trigger(string type)
		{
			// FreeForm and Verification are both gated by a single Modules entry: the text that
			// FreeForm.ToString() produces. For example, passing the Verification text returns
			// true whenever that FreeForm entry is listed.
			if(type == Settings.Triggers.Type.FreeForm.ToString() || type == Settings.Triggers.Type.Verification.ToString())
				return !Data.ApplicationLicense.Modules.FindIndex(module => module.Equals(Norrator.Settings.Triggers.Type.FreeForm.ToString())).Equals(-1);

			// A non-NFR license, or an NFR license that is also Essentials, needs the type text
			// itself listed in Modules. Only an NFR license without Essentials skips the lookup
			// and allows every other type. This method has no null guard, so a loaded license is
			// required.
			if(!Data.ApplicationLicense.NFR || Data.ApplicationLicense.Essentials)
				return !Data.ApplicationLicense.Modules.FindIndex(module => module.Equals(type)).Equals(-1);

			return true;
		}

		#endregion

		#region Clients

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_PCClient
		{

			get
			{
				// The client getters have no try/catch and no null check. Data.ApplicationLicense
				// and its Clients list must both be loaded, or the read throws.
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("FFC587B5-3FA7-4242-92C5-3DC91BB0A22D"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_PCClientPro
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("41E77EC8-08BB-4EE8-9D51-9F675A7D0D3E"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_PrinterClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("EA7F0C53-C100-46DA-ADA6-112C17AE32CB"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_SolvimexClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("217520A8-1706-419F-B73F-9004096511AC"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_OpenAPIClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("37f8056a-ecce-4180-a904-9237fc853875"));

				return !moduleFlag.Equals(-1);
			}
		}

        /// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_MetroCaptureClient
        {

            get
            {
                int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("B3CFDEEF-4DEB-4309-A3CF-2E5667057C88"));

                return !moduleFlag.Equals(-1);
            }
        }

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_OlivettiClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("213CD2AB-263D-4D68-A05B-7C9575714E8C"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_OlivettiOpenAPIClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("250EC5A4-6C16-44F6-AD57-6AC83D53322B"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_XeroxClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("7BA1FD15-9750-4D8E-B215-84EFC1279945"));

				return !moduleFlag.Equals(-1);
			}
		}
		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_SamsungClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("2A6FA86F-6340-4538-8B64-2574085917FF"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_RicohClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("CA89A0D4-4815-4CF6-BABF-DEF520B7E6C2"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_SharpClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("28f03b89-7809-4931-99d0-fdb2a0795c8c"));

				return !moduleFlag.Equals(-1);
			}
		}


		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_JalrovikClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("b38f25c4-5efb-4a12-99ba-04c0e96b6782"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_LexmarkClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("1CA632D0-505C-45FF-9BA7-751B0639111C"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_CanonClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("B8CEE346-C252-4256-A443-D482F40D0442"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_OKIEWBClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("B24B7FE3-1C89-4A1F-AB82-167C1D928755"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_OKIClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("41EDBDBB-BDA3-4754-9DF0-2DF49BA6B17D"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_MobileClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("BBACD75A-704B-41EC-A939-5EF4A0C0A1CA"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_PlustekClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("FBEECEE3-1746-45C0-BE3D-9A53A634AC3A"));

				return !moduleFlag.Equals(-1);
			}
		}

		/// <summary>
		/// Returns true if the license contains client
		/// </summary>
		public static bool License_Contains_HPClient
		{

			get
			{
				int moduleFlag = Data.ApplicationLicense.Clients.FindIndex(module => module.Equals("B89D50E4-143C-4B9B-9041-C71E51765B43"));

				return !moduleFlag.Equals(-1);
			}
		}

      

        #endregion

        #region Check service exists

        /// <summary>
        /// Returns true if the Xerox service is installed
        /// </summary>
        public static bool XeroxServiceExists
		{

			get
			{
                // Two alternative install locations are probed, and either one is enough.
                // File.Exists returns false rather than throwing for missing, inaccessible or
                // malformed paths, so every getter in this group yields a plain boolean.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Norrator_Xerox.DAL\\Norrator_Xerox.DAL.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Norrator_Xerox\\Norrator_Xerox.exe"))
                    return true;

                return false;
			}
		}
        
        public static bool SolvimexServiceExists
        {

            get
            {
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Norrator_Solvimex\\Norrator_Solvimex.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Solvimex_Scanner_Utility\\SOLVIMEX Scanner Utility.exe"))
                    return true;

                return false;
            }
        }

        public static bool SamsungServiceExists
        {

            get
            {
                // Directory.Exists is used here, so only the folder's presence matters, not any
                // executable inside it.
                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\SCX-5X30_6X30_Series"))
                    return true;

                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Samsung_SCX-5x30_6x30_Series"))
                    return true;

                return false;
            }
        }

        public static bool RicohServiceExists
        {

            get
            {
                // Both candidates are subfolders of one shared parent folder under the application
                // root; finding either one returns true.
                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\RICOH\\RICOH_MPC"))
                    return true;

                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\RICOH\\RICOH_DSDK"))
                    return true;

                return false;
            }
        }

        public static bool SharpServiceExists
        {

            get
            {
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\SPVisionAPI\\SPVisionAPI.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\SPVisionAPI\\SPVisionAPI.exe"))
                    return true;

                return false;
            }
        }

        public static bool JalrovikServiceExists
        {

            get
            {
                // The first candidate is checked before the second, though the order does not
                // change the result because either one returns true.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Jalrovik_OpenAPIDAL\\Jalrovik_OpenAPIDAL.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Jalrovik_OpenAPI\\Jalrovik_OpenAPI.exe"))
                    return true;

                return false;
            }
        }

        public static bool OpenAPIServiceExists
        {

            get
            {
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OpenAPIDAL_DesktopClient\\OpenAPIDAL_DesktopClient.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OpenAPI_DesktopClient\\OpenAPI_DesktopClient.exe"))
                    return true;

                return false;
            }
        }

        public static bool OpenAPIWebClientExists
        {

            get
            {
                // These are the same folders whose executables OpenAPIServiceExists looks for. A
                // folder left behind without its executable therefore satisfies this check but not
                // that one.
                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OpenAPIDAL_DesktopClient"))
                    return true;

                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OpenAPI_DesktopClient"))
                    return true;

                return false;
            }
        }

        public static bool SamsungWebClientExists
        {

            get
            {
                // Folder-only test, like SamsungServiceExists, over a different pair of folder
                // names.
                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\SCX-XWebClient"))
                    return true;

                if (Directory.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\SCX_WebClient"))
                    return true;

                return false;
            }
        }

        public static bool WrapperServiceExists
        {

            get
            {
                // Both candidates live in the same folder. Either executable counts, so removing
                // only one of them still leaves this getter true.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Wrapper_IPC\\Wrapper_IPC.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Wrapper_IPC\\Wrapper_WCF.exe"))
                    return true;

                return false;
            }
        }

        public static bool LexmarkServiceExists
        {

            get
            {
                // The two candidates differ only in the folder and file naming style; either one
                // is enough.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Norrator.Lexmark\\Norrator.Lexmark.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Norrator_Lexmark\\Norrator_Lexmark.exe"))
                    return true;

                return false;
            }
        }

        public static bool OKIServiceExists
        {

            get
            {
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OKI_DocumentCaptureAction\\OKI_DocumentCaptureAction.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\OKI_DocumentCaptureAction.DAL\\OKI_DocumentCaptureAction.DAL.exe"))
                    return true;

                return false;
            }
        }

        public static bool PlustekServiceExists
        {

            get
            {
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Plustek_OpenAPIDAL\\Plustek_OpenAPIDAL.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Plustek_OpenAPI\\Plustek_OpenAPI.exe"))
                    return true;

                return false;
            }
        }

        public static bool HPServiceExists
        {

            get
            {
                // Any failure to find either file, including an unreadable application root, ends
                // as false rather than an exception.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\RH\\RH.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\HPAlternativeSolution\\HPAlternativeSolution.exe"))
                    return true;

                return false;
            }
        }

        public static bool CanonServiceExists
        {

            get
            {
                // Both candidates share the same executable name in two different folders; the
                // first one found returns true.
                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Canon_HP_Addon\\MFPDriver.exe"))
                    return true;

                if (File.Exists(Norrator.Naming.Path.ProgramFilesApplicationRoot + "\\Canon\\MFPDriver.exe"))
                    return true;

                return false;
            }
        }
        #endregion
	}
}
