/*
 * Converts server details between the service's Server shape and a local form whose extra data is
 * a dictionary of parsed AdditionalDataItem values keyed by name. The constructor that takes a
 * Server reads them in. ToServiceFormat writes them back out, with each value serialized to XML
 * together with its type name.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;
    using System.Collections.Generic;

    public class ServerInformation
    {
        private string _Address;
        private string _Type;
        private Dictionary<string, AdditionalDataItem> _AdditionalData;

        public ServerInformation()
        {
            this.Address = string.Empty;
            this.Type = string.Empty;
            this.AdditionalData = new Dictionary<string, AdditionalDataItem>();
        }

        /// <summary>
        /// Server must be non-null. An item is kept only when it has a Value and ParseXML returns
        /// non-null; other items are dropped. A repeated key keeps the last item read, because the
        /// indexer overwrites.
        /// </summary>
        public ServerInformation(Server Server) : this()
        {
            this.Address = Server.Address;
            this.Type = Server.Type;
            if ((Server.AdditionalData != null) && (Server.AdditionalData.AdditionalDataItem != null))
            {
                foreach (DradeVio.MIVIREN.bESTLink.Service.AdditionalDataItem item in Server.AdditionalData.AdditionalDataItem)
                {
                    AdditionalDataItem dataItem = (item.Value == null) ? null : AdditionalDataItem.ParseXML(item.Value.Value, item.Value.Type);
                    if (dataItem != null)
                    {
                        this.AdditionalData[item.Key] = dataItem;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new Server on each call; AdditionalData and every value in it must be non-null.
        /// ArraySize is the entry count as text: three entries give "3", and an empty dictionary
        /// gives "0" with an empty array. Item order follows dictionary enumeration.
        /// </summary>
        public Server ToServiceFormat()
        {
            List<DradeVio.MIVIREN.bESTLink.Service.AdditionalDataItem> list = new List<DradeVio.MIVIREN.bESTLink.Service.AdditionalDataItem>();
            foreach (KeyValuePair<string, AdditionalDataItem> pair in this.AdditionalData)
            {
                string typeName;
                string xml = pair.Value.ToXML(out typeName);
                list.Add(new DradeVio.MIVIREN.bESTLink.Service.AdditionalDataItem { 
                    Key = pair.Key,
                    Value = new DradeVio.MIVIREN.bESTLink.Service.ValueType { Type = typeName, Value = xml }
                });
            }
            return new Server { 
                Address = this.Address,
                Type = this.Type,
                AdditionalData = new AdditionalData { ArraySize = list.Count.ToString(), AdditionalDataItem = list.ToArray() }
            };
        }

        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this._Address = value;
            }
        }

        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }

        public Dictionary<string, AdditionalDataItem> AdditionalData
        {
            get
            {
                return this._AdditionalData;
            }
            set
            {
                this._AdditionalData = value;
            }
        }
    }
}
