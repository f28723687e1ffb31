// Stands in for the printer SDK's message library of function version 4.5 (DRADEVIO.OpenAPISDK.MessageSetup4_5Library), written from
// 022's callers (SequenceSetupLibrary V4_5): only the types and members they use, in the shapes of 4_12.
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_5Library
{
    /// <summary>
    /// Creates this library's types by full name and views arrays as object arrays, for 022's
    /// reflection copy between its own types and these.
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                return type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.GetType().IsArray)
            {
                return (object[])obj;
            }
            return null;
        }
    }
}
