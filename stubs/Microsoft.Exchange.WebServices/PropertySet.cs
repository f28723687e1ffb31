// Stands in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data):
// the properties a Load asks for. The local store reads the whole MIME message, and Load fills
// only the properties named in the set.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    public abstract class PropertyDefinitionBase
    {
        internal PropertyDefinitionBase(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }
    }

    public class PropertyDefinition : PropertyDefinitionBase
    {
        internal PropertyDefinition(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Only four item properties are defined in this stub; the managed API's ItemSchema defines
    /// many more, such as DateTimeReceived and Importance.
    /// </summary>
    public class ItemSchema
    {
        public static readonly PropertyDefinition Subject = new PropertyDefinition("Subject");
        public static readonly PropertyDefinition Body = new PropertyDefinition("Body");
        public static readonly PropertyDefinition TextBody = new PropertyDefinition("TextBody");
        public static readonly PropertyDefinition Attachments = new PropertyDefinition("Attachments");
    }

    /// <summary>
    /// The managed API's EmailMessageSchema also defines properties such as From and IsRead, which
    /// this stub lacks.
    /// </summary>
    public class EmailMessageSchema
    {
        public static readonly PropertyDefinition InternetMessageId = new PropertyDefinition("InternetMessageId");
        public static readonly PropertyDefinition Sender = new PropertyDefinition("Sender");
        public static readonly PropertyDefinition ToRecipients = new PropertyDefinition("ToRecipients");
        public static readonly PropertyDefinition CcRecipients = new PropertyDefinition("CcRecipients");
        public static readonly PropertyDefinition BccRecipients = new PropertyDefinition("BccRecipients");
    }

    public class PropertySet
    {
        private readonly List<PropertyDefinitionBase> m_Properties;

        public PropertySet(params PropertyDefinitionBase[] additionalProperties)
        {
            m_Properties = new List<PropertyDefinitionBase>(additionalProperties ?? new PropertyDefinitionBase[0]);
        }

        internal bool Contains(PropertyDefinitionBase property)
        {
            return m_Properties.Contains(property);
        }

        public override string ToString()
        {
            return string.Join(",", m_Properties.Select(p => p.Name));
        }
    }
}
