/*
 * Static helpers that pull values out of device discovery text, with no shared state; each returns
 * null on null input. GetTagValue finds the first line starting with a tag and returns what
 * follows the tag and colon. UrlToIpaddress cuts a URL down to its host part. UsnToMacAddress
 * takes one hex segment of a "uuid:…::" USN and formats its first twelve characters as six
 * dot-separated pairs.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    internal class HttpMethods
    {
        /// <summary>
        /// wb_̓NgƁAw肵^O̒lԂ
        /// </summary>
        /// <param name="tag">^O</param>
        /// <param name="msg">bZ[WZNVp</param>
        /// <returns>w肵^O̒l</returns>
        public static string GetTagValue(string tag, string msg)
        {
            if (msg != null)
            {
                string targetStr = null;
                char[] delimiterChars = { '\r', '\n' };
                // Splitting on '\r' and '\n' one at a time leaves an empty entry between the two
                // characters of each CRLF pair. StartsWith is a case-sensitive, culture-sensitive
                // prefix test, so only the first line matching exactly is used.
                string[] lines = msg.Split(delimiterChars);
                foreach (string value in lines)
                {
                    if (value.StartsWith(tag))
                    {
                        targetStr = value;
                        break; ;
                    }
                }

                if (targetStr == null || targetStr == "")
                {
                    return null;
                }

                string delTags = tag + ":";
                // TrimStart treats the tag and ':' as a set of characters, not a fixed prefix, so
                // it removes every leading character found in that set. With tag "ST", the line
                // "ST: upnp" becomes " upnp", and Trim then gives "upnp".
                char[] charArray = delTags.ToCharArray(0, tag.Length + 1);
                targetStr = targetStr.TrimStart(charArray);

                if (targetStr != null)
                {
                    return targetStr.Trim();
                }
            }
            return null;
        }

        /// <summary>
        /// wb_̓NgƁAw肵URLppAhXԂ
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>w肵URLpAhX</returns>
        public static string UrlToIpaddress(string url)
        {
            if (url == null)
            {
                return null;
            }
            int position;
            string ipAddress = url;

            ipAddress = ipAddress.Replace("OpenAPI", "");
            ipAddress = ipAddress.Replace("DeviceDescription", "");
            position = ipAddress.IndexOf("://");
            if (position >= 0)
            {
                ipAddress = ipAddress.Substring(position + 3);
            }
            ipAddress = ipAddress.Replace("/", "");
            position = ipAddress.IndexOf(":");
            // The test is > 0, so a colon in the first position is not treated as a port separator
            // and is kept.
            if (position > 0)
            {
                ipAddress = ipAddress.Remove(position, ipAddress.Length - position);
            }
            ipAddress = ipAddress.Trim();
            return ipAddress;
        }

        /// <summary>
        /// USN̏̉MACAhXԂ
        /// </summary>
        /// <param name="usn">USN̒l</param>
        /// <returns>ԂMACAhX@G[̏ꍇ͋</returns>
        public static string UsnToMacAddress(string usn)
        {
            if (usn == null)
            {
                return null;
            }
            // [2.0]wUSNx̒MACAhXɌX
            #region UPnP Ver1.0
            //NX̋K\쐬
            Regex regex1 = new Regex("^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)::.+$");

            //NX̋K\Ƃ̃}b`
            if (regex1.IsMatch(usn))
            {
                //}b`O[vugroup1v̕Ԃ
                Match targetStr = regex1.Match(usn);
                usn = targetStr.Groups["group1"].Value;
            }
            else
            #endregion

            #region UPnP Ver2.0
            {
                // This is a five-segment UUID form, and the last segment (group5) is used. The
                // pattern has no end anchor, so anything may follow "::".
                Regex regex2 = new Regex("^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)-(?<group3>[0-9A-Z]*)-(?<group4>[0-9A-Z]*)-(?<group5>[0-9A-Z]*)::.*?");
                if (regex2.IsMatch(usn))
                {
                    //}b`O[vugroup5v̕Ԃ
                    Match targetStr = regex2.Match(usn);
                    usn = targetStr.Groups["group5"].Value;
                }
                else
                {
                    return null;
                }
            #endregion
            }

            // Fewer than twelve characters cannot fill six pairs, so the result is null.
            // Characters after the twelfth are ignored.
            if (usn == null || usn.Length < 12)
            {
                return null;
            }

            string macStr = null;
            string value = null;
            // Each pair gets a trailing dot, and TrimEnd then drops the last one. For example,
            // "0011AABBCCDD" gives "00.11.AA.BB.CC.DD".
            for (int i = 0; i < 12; i += 2)
            {
                value = usn.Substring(i, 2);
                macStr = macStr + value + ".";
            }

            char[] charArray = { '.' };
            return macStr.TrimEnd(charArray);
        }
    }
}
