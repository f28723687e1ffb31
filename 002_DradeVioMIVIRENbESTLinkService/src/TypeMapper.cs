namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.Collections.Generic;

    public static class TypeMapper
    {
        /// <summary>
        /// Lookup tables built on first use that map a type name to a case number in the switch;
        /// they are null until the first call.
        /// </summary>
        private static Dictionary<string, int> xsdTypeIndices;
        private static Dictionary<string, int> dotNetTypeIndices;

        /// <summary>
        /// Matches the XSD name case-sensitively: "integer" gives typeof(int), while "Integer"
        /// returns false.
        /// </summary>
        public static bool ToDotNetType(string XSDType, out Type DotNetType)
        {
            if (XSDType != null)
            {
                Dictionary<string, int> dictionary;
                if (xsdTypeIndices == null)
                {
                    // The capacity of 10 matches the ten names added.
                    dictionary = new Dictionary<string, int>(10);
                    dictionary.Add("string", 0);
                    dictionary.Add("short", 1);
                    dictionary.Add("long", 2);
                    dictionary.Add("integer", 3);
                    dictionary.Add("float", 4);
                    dictionary.Add("double", 5);
                    dictionary.Add("decimal", 6);
                    dictionary.Add("base64Binary", 7);
                    dictionary.Add("boolean", 8);
                    dictionary.Add("dateTime", 9);
                    xsdTypeIndices = dictionary;
                }
                int index;
                if (xsdTypeIndices.TryGetValue(XSDType, out index))
                {
                    switch (index)
                    {
                        case 0:
                            DotNetType = typeof(string);
                            return true;

                        case 1:
                            DotNetType = typeof(short);
                            return true;

                        case 2:
                            DotNetType = typeof(long);
                            return true;

                        // XSD integer reads back as Int32, so a uint that ToXSDType sent as
                        // "integer", for example 7, comes back as the Int32 7.
                        case 3:
                            DotNetType = typeof(int);
                            return true;

                        case 4:
                            DotNetType = typeof(float);
                            return true;

                        case 5:
                            DotNetType = typeof(double);
                            return true;

                        case 6:
                            DotNetType = typeof(decimal);
                            return true;

                        // base64Binary maps to Byte, the same type ToXSDType sends as base64Binary
                        // alongside sbyte.
                        case 7:
                            DotNetType = typeof(byte);
                            return true;

                        case 8:
                            DotNetType = typeof(bool);
                            return true;

                        case 9:
                            DotNetType = typeof(DateTime);
                            return true;
                    }
                }
            }
            // Reached for a null name or any name not in the table; the out value is set to object
            // here, so it is non-null on every return.
            DotNetType = typeof(object);
            return false;
        }

        /// <summary>
        /// Looks the type up by its full name: typeof(int).ToString() is "System.Int32", which
        /// finds index 8 and returns "integer".
        /// </summary>
        public static bool ToXSDType(Type DotNetType, out string XSDType)
        {
            // Set before anything else, so every false return leaves an empty string.
            XSDType = string.Empty;
            string typeName;
            if ((typeName = DotNetType.ToString()) != null)
            {
                Dictionary<string, int> dictionary;
                if (dotNetTypeIndices == null)
                {
                    // Fifteen entries, one per .NET type; related types get neighbouring indices
                    // so the switch can share cases.
                    dictionary = new Dictionary<string, int>(15);
                    dictionary.Add(typeof(string).ToString(), 0);
                    dictionary.Add(typeof(char).ToString(), 1);
                    dictionary.Add(typeof(ushort).ToString(), 2);
                    dictionary.Add(typeof(short).ToString(), 3);
                    dictionary.Add(typeof(ulong).ToString(), 4);
                    dictionary.Add(typeof(long).ToString(), 5);
                    dictionary.Add(typeof(float).ToString(), 6);
                    dictionary.Add(typeof(uint).ToString(), 7);
                    dictionary.Add(typeof(int).ToString(), 8);
                    dictionary.Add(typeof(decimal).ToString(), 9);
                    dictionary.Add(typeof(double).ToString(), 10);
                    dictionary.Add(typeof(byte).ToString(), 11);
                    dictionary.Add(typeof(sbyte).ToString(), 12);
                    dictionary.Add(typeof(bool).ToString(), 13);
                    dictionary.Add(typeof(DateTime).ToString(), 14);
                    dotNetTypeIndices = dictionary;
                }
                int index;
                if (dotNetTypeIndices.TryGetValue(typeName, out index))
                {
                    switch (index)
                    {
                        case 0:
                        case 1:
                            XSDType = "string";
                            return true;

                        // ushort joins short here, and ulong joins long below, so unsigned values
                        // read back as the signed type of the same XSD name.
                        case 2:
                        case 3:
                            XSDType = "short";
                            return true;

                        case 4:
                        case 5:
                            XSDType = "long";
                            return true;

                        // uint and int both become "integer"; float, index 6, is handled on its
                        // own below.
                        case 7:
                        case 8:
                            XSDType = "integer";
                            return true;

                        case 6:
                            XSDType = "float";
                            return true;

                        case 9:
                            XSDType = "decimal";
                            return true;

                        case 10:
                            XSDType = "double";
                            return true;

                        case 11:
                        case 12:
                            XSDType = "base64Binary";
                            return true;

                        case 13:
                            XSDType = "boolean";
                            return true;

                        case 14:
                            XSDType = "dateTime";
                            return true;
                    }
                }
            }
            // Reached for types not in the table, such as byte[] (whose name is "System.Byte[]")
            // or Guid; XSDType stays empty.
            return false;
        }
    }
}
