using System;
using System.Collections.Generic;
using Norrator.Utility;
using Xunit;

namespace Backend.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// This class has no Serializable attribute, so serializing it fails.
        /// </summary>
        private class NotSerializable
        {
        }

        [Fact]
        public void BinarySerializationRoundTripsAndCopiesDeep()
        {
            var list = new List<string> { "a", "b" };
            string text = BinarySerialization.ObjectToString(list);
            var back = (List<string>)BinarySerialization.StringToObject(text);
            Assert.Equal(list, back);

            // Adding to the copy must leave the original at two items, which shows a separate list
            // and not the same reference.
            var copy = (List<string>)BinarySerialization.CopyObject(list);
            copy.Add("c");
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void BinarySerializationGivesEmptyOrNullOnBadInput()
        {
            // A failed serialization gives an empty string and a bad Base64 string gives null;
            // neither throws.
            Assert.Equal(string.Empty, BinarySerialization.ObjectToString(new NotSerializable()));
            Assert.Null(BinarySerialization.StringToObject("not base64!"));
        }
    }
}
