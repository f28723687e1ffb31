namespace Norrator.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Lets a BinaryFormatter read only the types the product stores and sends: primitives, strings, enums,
    /// decimal, DateTime, TimeSpan, Guid, the product's own types (assemblies named Norrator.*), arrays of these,
    /// and List, Dictionary and KeyValuePair of these with the comparers a Dictionary writes. Any other type
    /// is refused with a SerializationException, as bad data is.
    /// </summary>
    public class SerializationAllowList : SerializationBinder
    {
        private static readonly HashSet<string> s_Generics = new HashSet<string>
        {
            "System.Collections.Generic.List`1",
            "System.Collections.Generic.Dictionary`2",
            "System.Collections.Generic.KeyValuePair`2",
            "System.Collections.Generic.GenericEqualityComparer`1",
            "System.Collections.Generic.ObjectEqualityComparer`1",
            "System.Collections.Generic.EnumEqualityComparer`1"
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !Allowed(type))
            {
                throw new SerializationException("The type " + typeName + ", " + assemblyName + " may not be read.");
            }
            return type;
        }

        private static bool Allowed(Type type)
        {
            if (type.IsArray)
            {
                return Allowed(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                if (!s_Generics.Contains(type.GetGenericTypeDefinition().FullName))
                {
                    return false;
                }
                foreach (Type argument in type.GetGenericArguments())
                {
                    if (!Allowed(argument))
                    {
                        return false;
                    }
                }
                return true;
            }
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) ||
                type == typeof(TimeSpan) || type == typeof(Guid) || type.Assembly.GetName().Name.StartsWith("Norrator.", StringComparison.Ordinal);
        }
    }
}
