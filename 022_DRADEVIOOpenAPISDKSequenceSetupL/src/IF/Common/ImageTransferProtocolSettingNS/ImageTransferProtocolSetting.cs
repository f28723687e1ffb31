/*
 * Models the image-transfer protocol settings: an ImageTransfer element, a Type string and
 * optional FTP and WebDAV configuration objects, plus a Security wrapper around an Encription
 * element. Both classes copy deeply through the Clone methods of their nested members and compare
 * through those members' Equals, so their results depend on those nested implementations. A null
 * nested member is allowed; it is copied as null and equals only another null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    //単一要素**********************************************************
    //  Security用クラス*********************************************************
    public class Security
    {
        private Encription m_Encription;

        public Security()
        {
            this.m_Encription = null;
        }

        /// <summary>
        /// Stores the given object without copying it, so changes made through the caller's
        /// reference show up here.
        /// </summary>
        public Security(Encription encription)
        {
            this.m_Encription = encription;
        }

        /// <summary>
        /// A null Encription stays null in the copy; otherwise the nested Clone gives the copy its
        /// own instance.
        /// </summary>
        public Security Clone()
        {
            Security ret = new Security();
            if (this.m_Encription != null)
            {
                ret.Encription = this.m_Encription.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Null on both sides counts as equal. When both are set, the result is whatever
        /// Encription.Equals reports. A null argument returns false.
        /// </summary>
        public bool Equals(Security obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_Encription == null && obj.Encription != null)
                 || (this.m_Encription != null && obj.Encription == null))
                {
                    return false;
                }
                if (this.m_Encription != null && obj.Encription != null)
                {
                    if (obj.Encription.Equals(this.m_Encription) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        public Encription Encription 
        {
            get { return m_Encription; }
            set { m_Encription = value; }
        }
    }

    //Objectクラス直下のクラス群*************************************************
    //  ImageTransferProtocolSetting用クラス*************************************************
    public class ImageTransferProtocolSetting
    {
        /// <summary>
        /// All four members may be null; Clone and Equals check each one before using it.
        /// </summary>
        private ImageTransfer m_ImageTransfer;
        private String m_Type;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration m_FtpConfiguration;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration m_WebDavConfiguration;

        public ImageTransferProtocolSetting()
        {
            this.m_ImageTransfer = null;
            this.m_FtpConfiguration = null;
            this.m_WebDavConfiguration = null;
        }

        /// <summary>
        /// 指定された値でImageTransferProtocolSetting構造体クラスのインスタンスを初期化します。 
        /// </summary>
        /// <param name="imageTransfer">ImageTransfer要素</param>
        /// <param name="type">Type要素(Account-Type属性)</param>
        /// <param name="ftpConfiguration">FtpConfiguration要素</param>
        /// <param name="webDavConfiguration">WebDavConfiguration要素</param>
        public ImageTransferProtocolSetting(ImageTransfer imageTransfer, String type, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration ftpConfiguration, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration webDavConfiguration)
        {
            // References are kept as given, not cloned, so this instance shares the nested objects
            // with the caller until Clone is used.
            this.m_ImageTransfer = imageTransfer;
            this.m_Type = type;
            this.m_FtpConfiguration = ftpConfiguration;
            this.m_WebDavConfiguration = webDavConfiguration;
        }

        /// <summary>
        /// Nested objects are cloned only when present. Type is copied by reference, which is
        /// enough for an immutable string. Editing the clone's FtpConfiguration therefore leaves
        /// this instance's FtpConfiguration untouched.
        /// </summary>
        public ImageTransferProtocolSetting Clone()
        {
            ImageTransferProtocolSetting ret = new ImageTransferProtocolSetting();
            if (this.m_ImageTransfer != null)
            {
                ret.ImageTransfer = this.m_ImageTransfer.Clone();
            }
            ret.Type = this.m_Type;
            if (this.m_FtpConfiguration != null)
            {
                ret.FtpConfiguration = this.m_FtpConfiguration.Clone();
            }
            if (this.m_WebDavConfiguration != null)
            {
                ret.WebDavConfiguration = this.m_WebDavConfiguration.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Checks ImageTransfer, Type, FtpConfiguration and WebDavConfiguration in that order and
        /// stops at the first mismatch. For each member, null against non-null is a mismatch and
        /// two nulls match; Type uses ordinal, case-sensitive comparison. An FTP-only setting and a
        /// WebDAV-only setting with the same other fields therefore differ, because one side's
        /// FtpConfiguration is null.
        /// </summary>
        public bool Equals(ImageTransferProtocolSetting obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_ImageTransfer == null && obj.ImageTransfer != null)
                 || (this.m_ImageTransfer != null && obj.ImageTransfer == null))
                {
                    return false;
                }
                if (this.m_ImageTransfer != null && obj.ImageTransfer != null)
                {
                    if (obj.ImageTransfer.Equals(this.m_ImageTransfer) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_Type == null && obj.Type != null)
                 || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    if (obj.Type.Equals(this.m_Type) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_FtpConfiguration == null && obj.FtpConfiguration != null)
                 || (this.m_FtpConfiguration != null && obj.FtpConfiguration == null))
                {
                    return false;
                }
                if (this.m_FtpConfiguration != null && obj.FtpConfiguration != null)
                {
                    if (obj.FtpConfiguration.Equals(this.m_FtpConfiguration) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_WebDavConfiguration == null && obj.WebDavConfiguration != null)
                 || (this.m_WebDavConfiguration != null && obj.WebDavConfiguration == null))
                {
                    return false;
                }
                if (this.m_WebDavConfiguration != null && obj.WebDavConfiguration != null)
                {
                    if (obj.WebDavConfiguration.Equals(this.m_WebDavConfiguration) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public ImageTransfer ImageTransfer
        {
            get { return this.m_ImageTransfer; }
            set { this.m_ImageTransfer = value; }
        }

        /// <summary>
        /// Documented on the constructor as the Account-Type attribute; it is stored as free text
        /// with no validation.
        /// </summary>
        public String Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration FtpConfiguration
        {
            get { return this.m_FtpConfiguration; }
            set { this.m_FtpConfiguration = value; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration WebDavConfiguration
        {
            get { return this.m_WebDavConfiguration; }
            set { this.m_WebDavConfiguration = value; }
        }
    }
}
