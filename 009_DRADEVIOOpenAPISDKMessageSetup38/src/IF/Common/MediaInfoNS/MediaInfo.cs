using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS
{
    /// <summary>Type of paper.</summary>
    public class MediaInfo
    {
        /// <summary>Type of paper name.</summary>
        private string m_Type;

        /// <summary>Weight of paper.</summary>
        private string m_Weight;

        /// <summary>Index of paper.</summary>
        private string m_Index;

        /// <summary>Color.</summary>
        private string m_Color;

        /// <summary>Other.</summary>
        private string m_Other;

        /// <summary>Initializes a new instance of the MediaInfo class.</summary>
        public MediaInfo()
        {
        }

        #region PulicFunction
        /// <summary>Creates a copy of this MediaInfo object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public MediaInfo Clone()
        {
            // All five fields are strings, so plain assignment gives an independent copy.
            MediaInfo obj = new MediaInfo();

            obj.Type = this.m_Type;

            obj.Weight = this.m_Weight;

            obj.Index = this.m_Index;

            obj.Color = this.m_Color;

            obj.Other = this.m_Other;

            return obj;
        }

        /// <summary>Gets or sets the type.</summary>
        ///
        /// <value>Type of paper name.</value>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        /// <summary>Gets or sets the weight.</summary>
        ///
        /// <value>Weight of paper.</value>
        public string Weight
        {
            get { return this.m_Weight; }
            set { this.m_Weight = value; }
        }

        /// <summary>Gets or sets the index.</summary>
        ///
        /// <value>Index of paper.</value>
        public string Index
        {
            get { return this.m_Index; }
            set { this.m_Index = value; }
        }

        /// <summary>Gets or sets the color.</summary>
        ///
        /// <value>Color.</value>
        public string Color
        {
            get { return this.m_Color; }
            set { this.m_Color = value; }
        }

        /// <summary>Gets or sets the other.</summary>
        ///
        /// <value>Other.</value>
        public string Other
        {
            get { return this.m_Other; }
            set { this.m_Other = value; }
        }
        #endregion
    }
}
