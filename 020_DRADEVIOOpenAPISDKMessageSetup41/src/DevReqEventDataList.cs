using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>
    /// Event registration information (internal)
    /// </summary>
    internal struct DevReqEventData
    {
        /// <summary>
        /// Message name
        /// </summary>
        public string MessageName;
        /// <summary>
        /// Message type
        /// </summary>
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// Event handler
        /// </summary>
        public object EventHandlerObject;

        /// <summary>
        /// Constructor of the DevReqEventData structure
        /// </summary>
        /// <param name="messageName">Message name</param>
        /// <param name="messageType">Message type</param>
        /// <param name="eventHandlerObject">Event handler</param>
        public DevReqEventData(string messageName,
                               MessageInfo.enumMessageType messageType,
                               object eventHandlerObject)
        {
            // This is a value type, so each copy carries its own name, type and handler reference.
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    /// <summary>
    /// Collection of event registration information (internal)
    /// </summary>
    internal class DevReqEventDataList : CollectionBase
    {
        /// <summary>
        /// Adds event registration information
        /// </summary>
        /// <param name="messageName">Message name</param>
        /// <param name="messageType">Message type</param>
        /// <param name="eventHandlerObject">Event handler</param>
        /// <returns>Index of the added element</returns>
        public int Add(string messageName,
                       MessageInfo.enumMessageType messageType,
                       object eventHandlerObject)
        {
            // The struct is boxed into the list. Add order is the order that both foreach and
            // ToArray return.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Converts the registered events into an array of message information
        /// </summary>
        /// <returns>Array of message information</returns>
        public MessageInfo[] ToArray()
        {
            // The handler object is left out, so the result holds only name and type. An empty
            // list gives a zero-length array, not null.
            MessageInfo[] result = new MessageInfo[List.Count];
            int index = 0;
            MessageInfo info;
            foreach (DevReqEventData eventData in List)
            {
                info = new MessageInfo();
                info.MessageName = eventData.MessageName;
                info.MessageType = eventData.MessageType;
                result[index++] = info;
            }
            return result;
        }
    }
}
