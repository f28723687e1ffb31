/*
 * Fetches a device's description over HTTP and returns it either as a deserialized
 * DeviceDescription model or as raw XML, each with a ResultStatus. Both GetDeviceDescription
 * overloads build the request the same way. The URI is the setting's UriPath or, when that is
 * null, one built from its IP address via IPv6Normalize, and proxy details come from ProxySetting.
 * A retrieved document is wrapped in a "root" element when its top element has another name.
 * Failures are reported as a Failed status with an Error.Code.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// Shares its name with the model type in IF.DeviceDescriptionNS, so that type is written
	/// qualified wherever it is used here.
	/// </summary>
	class DeviceDescription
	{
		public DeviceDescription()
		{
		}

		/// <summary>
		/// deviceDescription is assigned only on success, so on failure the caller's value is left
		/// as it was. Code "2" means no document came back, and "1" means the document could not be
		/// turned into the model.
		/// </summary>
		public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription)
		{
			ResultStatus resultStatus = new ResultStatus();

			String proxyUriString = "";
			String UriPath = "";
			String userName = "";
			String password = "";

			if (deviceDescriptionSetting.UriPath == null)
			{
				UriPath = "http://" + IPv6Normalize(deviceDescriptionSetting.IPAddress) + "/OpenAPI/DeviceDescription/";
			}
			else
			{
				UriPath = deviceDescriptionSetting.UriPath;
			}

			// The proxy address is used only when Enable is true, yet credentials are read
			// whenever ProxySetting exists; values that are not set are passed on as empty
			// strings.
			if (deviceDescriptionSetting.ProxySetting != null)
			{
				if (deviceDescriptionSetting.ProxySetting.Enable)
				{
					proxyUriString = deviceDescriptionSetting.ProxySetting.ProxyAddress;
				}

				if (deviceDescriptionSetting.ProxySetting.Credentials != null)
				{
					userName = deviceDescriptionSetting.ProxySetting.Credentials.UserName;
					password = deviceDescriptionSetting.ProxySetting.Credentials.Password;
				}
			}

			XmlDocument xmlDocument = DRADEVIO.OpenAPISDK.BaseLayer.Discovery.DeviceDescription.GetDeviceCapabilityByHttp(proxyUriString, UriPath, 3000, DRADEVIO.OpenAPISDK.BaseLayer.Discovery.DeviceDescription.DEFAULT_USERAGENT, userName, password);

			if (xmlDocument != null)
			{
				try
				{
					IF.DeviceDescriptionNS.DeviceDescription dd = new IF.DeviceDescriptionNS.DeviceDescription();
					XmlElement xmlElement = xmlDocument.DocumentElement;
					// The old top element must be moved under the new root before the root is
					// appended, because an XmlDocument holds only one document element. Example:
					// <Device>…</Device> becomes <root><Device>…</Device></root>.
					if (!xmlElement.Name.Equals("root"))
					{
						XmlElement newElement = xmlDocument.CreateElement("root");
						newElement.AppendChild(xmlElement);
						xmlDocument.AppendChild(newElement);
					}

					deviceDescription = dd.XmlDeserialize(xmlDocument.OuterXml);
					resultStatus.ResultStatusInfo = EnumResultStatus.Succeed;
				}
				catch
				{
					resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
					resultStatus.Error = new Error();
					resultStatus.Error.Code = "1";
				}
			}
			else
			{
				resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
				resultStatus.Error = new Error();
				resultStatus.Error.Code = "2";
			}

			return resultStatus;
		}

		/// <summary>
		/// xmlDocument is always overwritten, so the caller gets null when nothing was retrieved; a
		/// document without a top element also yields code "2".
		/// </summary>
		public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref XmlDocument xmlDocument)
		{
			ResultStatus resultStatus = new ResultStatus();

			String proxyUriString = "";
			String UriPath = "";
			String userName = "";
			String password = "";

			if (deviceDescriptionSetting.UriPath == null)
			{
				UriPath = "http://" + IPv6Normalize(deviceDescriptionSetting.IPAddress) + "/OpenAPI/DeviceDescription/";
			}
			else
			{
				UriPath = deviceDescriptionSetting.UriPath;
			}

			if (deviceDescriptionSetting.ProxySetting != null)
			{
				if (deviceDescriptionSetting.ProxySetting.Enable)
				{
					proxyUriString = deviceDescriptionSetting.ProxySetting.ProxyAddress;
				}

				if (deviceDescriptionSetting.ProxySetting.Credentials != null)
				{
					userName = deviceDescriptionSetting.ProxySetting.Credentials.UserName;
					password = deviceDescriptionSetting.ProxySetting.Credentials.Password;
				}
			}

			xmlDocument = DRADEVIO.OpenAPISDK.BaseLayer.Discovery.DeviceDescription.GetDeviceCapabilityByHttp(proxyUriString, UriPath, 3000, DRADEVIO.OpenAPISDK.BaseLayer.Discovery.DeviceDescription.DEFAULT_USERAGENT, userName, password);

			if (xmlDocument == null)
			{
				resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
				resultStatus.Error = new Error();
				resultStatus.Error.Code = "2";
			}
			else
			{
				XmlElement xmlElement = xmlDocument.DocumentElement;
				if (xmlElement != null)
				{
					if (!xmlElement.Name.Equals("root"))
					{
						XmlElement newElement = xmlDocument.CreateElement("root");
						newElement.AppendChild(xmlElement);
						xmlDocument.AppendChild(newElement);
					}
					resultStatus.ResultStatusInfo = EnumResultStatus.Succeed;
				}
				else
				{
					resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
					resultStatus.Error = new Error();
					resultStatus.Error.Code = "2";
				}
			}

			return resultStatus;
		}

		private string IPv6Normalize(string ipOrHostName)
		{
			string result = null;
			bool isFlg = false;

			System.Net.IPAddress ipAddress = null;

			try
			{
				ipAddress = System.Net.IPAddress.Parse(ipOrHostName);
			}
			catch (FormatException)
			{
				result = ipOrHostName;
				isFlg = true;
			}

			if(!isFlg)
			{
				if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
				{
					if (ipOrHostName[0] == '[' && ipOrHostName[ipOrHostName.Length - 1] == ']')
					{
						result = ipOrHostName;
					}
					else
					{
						result = "[" + ipOrHostName + "]";
					}
				}
				else if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
				{
					result = ipOrHostName;
				}
			}

			return result;
		}
	}
}
