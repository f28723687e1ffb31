/*
 * Pairs an index number with a parsed Uri. The string is parsed in the constructor, so a null
 * string throws ArgumentNullException and a malformed or relative one throws UriFormatException.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class IppUriInfo
    {
        private int m_Index;
        private Uri m_Uri;

        public IppUriInfo(int index, string uriString)
        {
            this.m_Index = index;
            this.m_Uri = new Uri(uriString);
        }

        public int Index
        {
            get
            {
                return this.m_Index;
            }
        }

        public Uri Uri
        {
            get
            {
                return this.m_Uri;
            }
        }
    }
}
