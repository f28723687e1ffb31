/*
 * Wraps each operation on the online license service in its own short-lived client: every public
 * method gets a client for the fixed endpoint, makes one or two service calls, and closes the
 * client in a finally block. Some handlers abort the client before that close. Results come back
 * as a bool or a SerialKeyState. Details are left in the ErrorMessage, LicenseData and
 * UpdateAllowanceData properties, which keep their values across calls on the same instance. Where
 * an activation key is sent, the license loaded from the registry decides whether the
 * virtual-machine variant is used. Register and Update request update-allowance data only after
 * their first call succeeds.
 */
using System;
using System.Management;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using TiBran_Framework;
using Norrator.Log;
using Crypt;



namespace Norrator.License.Online
{
	public class Check
	{
		/// <summary>
		/// Client-side view of the integer that the service's CheckValidSerial returns;
		/// CheckValidSerial below does the mapping.
		/// </summary>
		public enum SerialKeyState
		{
			Unkown=0,
			InUse=1,
			Valid=2
		}

		/// <summary>
		/// Sent to CanIConnect2 and compared with its reply, so the service must echo this exact
		/// value.
		/// </summary>
		private const string ConnectionKey="connection-key-placeholder";
		private const string LicenseEndpoint="license-endpoint-placeholder";

		private string _errorMessage = null;
		private string _licenseData = null;
		private string _updateAllowanceData = null;




		/// <summary>
		/// Starts ErrorMessage as empty rather than null, so callers can read it before any failure
		/// without a null check.
		/// </summary>
		public Check()
		{
			ErrorMessage=string.Empty;
		}


		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage=value; }
		}


		/// <summary>
		/// Filled by Register and Update from the service response; Update also compares against it
		/// to decide whether the license changed.
		/// </summary>
		public string LicenseData
		{
			get { return _licenseData; }
			set { _licenseData=value; }
		}

		/// <summary>
		/// Filled only when a GetUpdateAllowance call on the service reports Succeeded.
		/// </summary>
		public string UpdateAllowanceData
		{
			get { return _updateAllowanceData; }
			set { _updateAllowanceData=value; }
		}


		/// <summary>
		/// Returns true only when the service answers with the same key that was sent; any
		/// exception leaves it false and puts the exception text into ErrorMessage.
		/// </summary>
		public bool ContactLicenseServer()
		{
			bool IsSucceeded=false;
			string key=ConnectionKey;
			License currentLicense;

			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);


			try {
				currentLicense=Load.FromRegistry();
				// The virtual-machine activation key is used when no license is stored, or when
				// the stored license has VirtualMachinesSupport set.
				IsSucceeded=_SO.CanIConnect2(key, ActivationKey.Get(currentLicense==null || currentLicense.VirtualMachinesSupport)).Equals(key);
			}
			catch(EndpointNotFoundException ex) {
				ErrorMessage=string.Format(Language.Resource.License_CantConnect, ex.Message);
				_SO.Abort();
			}
			catch(Exception ex) {
				ErrorMessage=string.Format(Language.Resource.License_CantConnect, ex.Message);
				_SO.Abort();
			}
			finally {
				// Close runs even after Abort in the handlers above, so every path ends with a
				// close call.
				_SO.Close();
			}

			return IsSucceeded;
		}





		/// <summary>
		/// Maps the service result: -1 gives InUse, 1 gives Valid, and any other value, for example
		/// 0, gives Unkown.
		/// </summary>
		public SerialKeyState CheckValidSerial(string serial)
		{

			int resultNumber;

			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);

			try {
				resultNumber=_SO.CheckValidSerial(serial);


				if(resultNumber==-1) return SerialKeyState.InUse;
				else if(resultNumber==1) return SerialKeyState.Valid;
				else return SerialKeyState.Unkown;

			}
			catch {
				// Exceptions are swallowed and ErrorMessage is not set, so control falls through
				// to the final return of Unkown.
				_SO.Abort();
			}
			finally {
				_SO.Close();
			}


			return Online.Check.SerialKeyState.Unkown;
		}





		/// <summary>
		/// Returns true only when both the registration call and the following update-allowance
		/// call report Succeeded. LicenseData stays set if the second call fails.
		/// </summary>
		public bool Register(string serial, string appVersion)
		{

			WS_License.RegisterRequest _registerRequest=new WS_License.RegisterRequest();
			WS_License.RegisterResponse _registerResponse;
			WS_License.RegisterResponse _updAllowanceResponse;
			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);

			bool isSuccess=false;

			try {
				// Both activation keys, the plain one and the virtual-machine one, are sent so the
				// service receives either form.
				_registerRequest.ActivationKey=ActivationKey.Get(false);
				_registerRequest.ActivationKey_Virtual=ActivationKey.Get(true);
				_registerRequest.ApplicationVersionNumber=appVersion;
				_registerRequest.SerialKey=serial;


				_registerResponse=_SO.Register(_registerRequest);
				if(_registerResponse.Result==WS_License.RegisterResponse.Results.Succeeded) {
					LicenseData=_registerResponse.LicenseData;

					_updAllowanceResponse=_SO.GetUpdateAllowance(serial);

					if(_updAllowanceResponse.Result==WS_License.RegisterResponse.Results.Succeeded) {
						UpdateAllowanceData=_updAllowanceResponse.LicenseData;
						isSuccess=true;
					}

					else {
						// Maps an update-allowance failure to a localized message; any result not
						// listed falls to the invalid-serial text.
						switch(_updAllowanceResponse.Result) {
							case WS_License.RegisterResponse.Results.Failed_AlreadyRegistered: {
								ErrorMessage=Language.Resource.License_SerialAlreadyRegistered;
								break;
							}
							case WS_License.RegisterResponse.Results.Failed_InvalidSerial: {
								ErrorMessage=Language.Resource.License_SerialInvalid;
								break;
							}
							case WS_License.RegisterResponse.Results.Failed_SerialSuspended: {
								ErrorMessage=Language.Resource.License_SerialSuspended;
								break;
							}
							case WS_License.RegisterResponse.Results.Failed_ServerError: {
								ErrorMessage=Language.Resource.License_RegisterServerError;
								break;
							}
							default: {
								ErrorMessage=Language.Resource.License_SerialInvalid;
								break;
							}
						}
					}
				}
				else {
					// Same mapping as above, applied to the registration result itself.
					switch(_registerResponse.Result) {
						case WS_License.RegisterResponse.Results.Failed_AlreadyRegistered: {
							ErrorMessage=Language.Resource.License_SerialAlreadyRegistered;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_InvalidSerial: {
							ErrorMessage=Language.Resource.License_SerialInvalid;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_SerialSuspended: {
							ErrorMessage=Language.Resource.License_SerialSuspended;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_ServerError: {
							ErrorMessage=Language.Resource.License_RegisterServerError;
							break;
						}
						default: {
							ErrorMessage=Language.Resource.License_SerialInvalid;
							break;
						}
					}
				}
			}
			catch {
				// Any exception, including a failing service call, is swallowed; ErrorMessage
				// keeps its earlier value and the method returns false.
				_SO.Abort();
			}
			finally {
				_SO.Close();
			}

			return isSuccess;
		}



		/// <summary>
		/// Returns true in two cases: a Succeeded response whose data differs from LicenseData and
		/// whose allowance fetch also succeeds, or a SucceededServiceContract response. Every other
		/// path returns false.
		/// </summary>
		public bool Update(string serialKey, string extraKey)
		{

			WS_License.RegisterResponse _response;
			WS_License.RegisterResponse _updAllowanceResponse;
			License currentLicense;
			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);

			bool isSuccess=false;


			try {
				currentLicense=Load.FromRegistry();
				// Unlike ContactLicenseServer, a missing stored license is passed as true;
				// otherwise the stored VirtualMachinesSupport flag decides.
				_response=_SO.UpdateLicense(serialKey,
				                            ActivationKey.Get(currentLicense!=null?currentLicense.VirtualMachinesSupport:true),
				                            extraKey);


				if(_response.Result==WS_License.RegisterResponse.Results.Succeeded) {
					// When the returned data equals what this instance already holds, nothing is
					// stored or fetched and the method ends with false.
					if(LicenseData!=_response.LicenseData) {
						LicenseData=_response.LicenseData;

						_updAllowanceResponse=_SO.GetUpdateAllowance(serialKey);
						if(_updAllowanceResponse.Result==WS_License.RegisterResponse.Results.Succeeded) {
							UpdateAllowanceData=_updAllowanceResponse.LicenseData;
							// Persists the new license and allowance together, and only after both
							// were received.
							Load.StoreLicense(LicenseData, UpdateAllowanceData);

							return true;
						}
						else {
							switch(_updAllowanceResponse.Result) {
								case WS_License.RegisterResponse.Results.Failed_AlreadyRegistered: {
									ErrorMessage=Language.Resource.License_SerialAlreadyRegistered;
									break;
								}
								case WS_License.RegisterResponse.Results.Failed_InvalidSerial: {
									ErrorMessage=Language.Resource.License_SerialInvalid;
									break;
								}
								case WS_License.RegisterResponse.Results.Failed_SerialSuspended: {
									ErrorMessage=Language.Resource.License_SerialSuspended;
									break;
								}
								case WS_License.RegisterResponse.Results.Failed_ServerError: {
									ErrorMessage=Language.Resource.License_RegisterServerError;
									break;
								}
								default: {
									ErrorMessage=Language.Resource.License_SerialInvalid;
									break;
								}
							}
						}
					}
				}
				else {
					// A service-contract success returns true without touching LicenseData or
					// storing anything.
					if(_response.Result==WS_License.RegisterResponse.Results.SucceededServiceContract) {
						return true;
					}
					else {
						if(_response.Result==WS_License.RegisterResponse.Results.Failed_InvalidExtraSerial) {
							ErrorMessage=Language.Resource.License_ExtraKeyNotFound;
						}
						else if(_response.Result==WS_License.RegisterResponse.Results.Failed_LicenseNotFound ||
						        _response.Result==WS_License.RegisterResponse.Results.Failed_InvalidSerial) {
							ErrorMessage=Language.Resource.License_UpdateFailLicenseNotFound;
						}
						else if(_response.Result==WS_License.RegisterResponse.Results.Failed_InvalidActivationKey) {
							ErrorMessage=Language.Resource.License_UpdateFailInvalidActKey;
						}
						else {
							// Results without a dedicated message use the enum name as
							// ErrorMessage, and the service's own error text goes to the log.
							ErrorMessage=_response.Result.ToString();
							Norrator.Log.General.Error(string.Format("(License.Update_License) {0}", _response.ErrorMessage));
						}
					}
				}
			}
			catch(Exception ex) {
				// Exceptions are logged but not copied to ErrorMessage, and the client is closed
				// without an abort.
				Norrator.Log.General.Error(string.Format("(License.\"Exception\") {0}", ex.Message));
			}
			finally {
				_SO.Close();
			}

			return isSuccess;
		}


		/// <summary>
		/// Refreshes UpdateAllowanceData on its own, using the same result-to-message mapping as
		/// Register.
		/// </summary>
		public bool GetUpdateAllowance(string serial)
		{


			WS_License.RegisterResponse _updAllowanceResponse;
			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);

			bool IsSucceeded=false;




			try {
				_updAllowanceResponse=_SO.GetUpdateAllowance(serial);

				if(_updAllowanceResponse.Result==WS_License.RegisterResponse.Results.Succeeded) {
					UpdateAllowanceData=_updAllowanceResponse.LicenseData;
					IsSucceeded=true;
				}
				else {
					switch(_updAllowanceResponse.Result) {
						case WS_License.RegisterResponse.Results.Failed_AlreadyRegistered: {
							ErrorMessage=Language.Resource.License_SerialAlreadyRegistered;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_InvalidSerial: {
							ErrorMessage=Language.Resource.License_SerialInvalid;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_SerialSuspended: {
							ErrorMessage=Language.Resource.License_SerialSuspended;
							break;
						}
						case WS_License.RegisterResponse.Results.Failed_ServerError: {
							ErrorMessage=Language.Resource.License_RegisterServerError;
							break;
						}
						default: {
							ErrorMessage=Language.Resource.License_SerialInvalid;
							break;
						}
					}
				}
			}
			catch {
				_SO.Abort();
			}
			finally {
				_SO.Close();
			}

			return IsSucceeded;
		}



		/// <summary>
		/// Returns the service's answer directly; an exception is logged and gives false. The
		/// activation key follows the same rule as in Update.
		/// </summary>
		public bool Clear(string serialKey)
		{
			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);
			License currentLicense;
			bool _success;





			try {
				currentLicense=Load.FromRegistry();
				_success=_SO.ClearLicense(serialKey,
				                          ActivationKey.Get(currentLicense!=null?currentLicense.VirtualMachinesSupport:true));
				return _success;
			}
			catch(Exception ex) {
				Norrator.Log.General.Error(string.Format("(License.\"Exception\") {0}", ex.Message));
			}
			finally {
				_SO.Close();
			}

			return false;
		}




		/// <summary>
		/// Reports the fixed version string to the service and returns true on Succeeded or
		/// SucceededServiceContract. Failures use the same messages as Update.
		/// </summary>
		public bool RegisterVersion(string serialKey)
		{

			WS_License.RegisterResponse _response;
			WS_License.LicenseClient _SO=Management.GetLicenseClient(LicenseEndpoint);



			try {

				_response=_SO.CheckFirstInstalledVersion(serialKey, "4.2.0.0");
				if(_response.Result==WS_License.RegisterResponse.Results.Succeeded) {
					return true;
				}
				else {
					if(_response.Result==WS_License.RegisterResponse.Results.SucceededServiceContract) {
						return true;
					}
					else {
						if(_response.Result==WS_License.RegisterResponse.Results.Failed_InvalidExtraSerial) {
							ErrorMessage=Language.Resource.License_ExtraKeyNotFound;
						}
						else if(_response.Result==WS_License.RegisterResponse.Results.Failed_LicenseNotFound ||
						        _response.Result==WS_License.RegisterResponse.Results.Failed_InvalidSerial) {
							ErrorMessage=Language.Resource.License_UpdateFailLicenseNotFound;
						}
						else if(_response.Result==WS_License.RegisterResponse.Results.Failed_InvalidActivationKey) {
							ErrorMessage=Language.Resource.License_UpdateFailInvalidActKey;
						}
						else {
							ErrorMessage=_response.Result.ToString();
							Norrator.Log.General.Error(string.Format("(License.CheckFirstInstalledVersion) {0}", _response.ErrorMessage));
						}
					}
				}
			}
			catch(Exception ex) {
				Norrator.Log.General.Error(string.Format("(License.\"Exception\") {0}", ex.Message));
			}
			finally {
				_SO.Close();
			}

			return false;

		}


	}
}
