/*
 * Defines a single delegate type for event handlers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>
    /// Handlers get the raising object and its event arguments, returning nothing.
    /// </summary>
    public delegate void NotifyConnectionResultInfoEventHandler(Object sender, DevExtNotifyConnectionResultInfoEventArgs e);
}
