namespace Norrator.Utility
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    public class BinarySerialization
    {
        /// <summary>
        /// Convert an object to a string.  Using base 64 VS hex produces a string that's smaller despite also using characters...hex is all characters where are 64bases uses 26 for all upper and lower
        /// characters.
        /// </summary>
        public static string ObjectToString(object data)
        {
            MemoryStream ms = null;
            string r;

            DateTime BeginTime = DateTime.Now;

            try
            {
                ms = new MemoryStream();
                BinaryFormatter binFormatter = new BinaryFormatter();
                binFormatter.Serialize(ms, data);
                r = Convert.ToBase64String(ms.ToArray());
            }
            catch
            {
                r = String.Empty;
            }
            finally
            {
            }

            Debug.WriteLine($" - Class ObjectToString() process time: {DateTime.Now - BeginTime}");

            return r;
        }

        /// <summary>
        /// Convert back from a string to an object - mirrors ObjectToString above...kind of obvious.
        /// </summary>
        public static object StringToObject(string data)
        {
            MemoryStream ms = null;
            object retObject;

            DateTime BeginTime = DateTime.Now;

            try
            {
                ms = new MemoryStream(Convert.FromBase64String(data));
                BinaryFormatter binFormatter = new BinaryFormatter();
                // the text comes from storage: only the types the product stores are read, any other gives null
                binFormatter.Binder = new SerializationAllowList();
                retObject = binFormatter.Deserialize(ms);
            }
            catch
            {
                retObject = null;
            }
            finally
            {
            }

            Debug.WriteLine($" - Class StringToObject() process time: {DateTime.Now - BeginTime}");

            return retObject;
        }

        /// <summary>
        /// Copy an object
        /// </summary>
        public static object CopyObject(object objectToCopy)
        {
            MemoryStream memStream;
            object rObject;
            try
            {
                DateTime BeginTime = DateTime.Now;

                memStream = new MemoryStream();

                BinaryFormatter binFormatter = new BinaryFormatter();
                // Write the graph to the memory stream.
                binFormatter.Serialize(memStream, objectToCopy);
                //Reset the position to zero to read from the beginning.
                memStream.Position = 0;

                // Return the clone.
                rObject = binFormatter.Deserialize(memStream);

                Debug.WriteLine($" - Class CopyObject() process time: {DateTime.Now - BeginTime}");
            }
            catch (Exception)
            {
                rObject = null;
            }

            return rObject;
        }
    }
}
