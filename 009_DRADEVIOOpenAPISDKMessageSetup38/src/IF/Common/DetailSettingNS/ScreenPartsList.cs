/*
 * Wraps a ScreenParts array for XML, with each item written as a repeated ScreenParts element.
 * ArraySize gives the item count as a string that is worked out from the array on every read.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using OpenAPI = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;
using OpenAPIA = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceLoginInfoNS;
using OpenAPIBrowser = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserHardKeySettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
public class ScreenPartsList
{
    private ScreenParts[] m_ScreenParts;
        public ScreenPartsList()
        {
            m_ScreenParts = null;
        }
        /// <summary>
        /// The array is stored by reference. Passing null gives the same state as the parameterless
        /// constructor, and ArraySize then reports "0".
        /// </summary>
        public ScreenPartsList(ScreenParts[] screenParts)
        {
            m_ScreenParts = screenParts;
        }
        /// <summary>
        /// ScreenParts array's size
        /// </summary>
        public string ArraySize
        {
            // For example, a two-item array gives "2". Null and empty arrays both give "0".
            get
            {
                if (this.m_ScreenParts == null)
                {
                    return "0";
                }
                return this.m_ScreenParts.Length.ToString();
            }
            // A value written here, for instance by a reader filling properties from input, is
            // dropped. The count always comes from the array.
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Screen information array
        /// </summary>
        [XmlElement("ScreenParts")]
        public ScreenParts[] ScreenParts
        {
            get
            {
                return this.m_ScreenParts;
            }
            set
            {
                this.m_ScreenParts = value;
            }
        }
    }
}
