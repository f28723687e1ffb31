/*
 * Checks a helper that turns objects into text with ObjectToString, reads them back with
 * StringToObject and makes independent copies with CopyObject. The tests show that reading back
 * accepts only certain stored types and gives null for others, even when writing them succeeded.
 * They also show that bad input on either side gives an empty string or null instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using Norrator.Utility;
using Xunit;

namespace Backend.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// It has no [Serializable] attribute, so ObjectToString cannot write it and must return
        /// string.Empty for it.
        /// </summary>
        private class NotSerializable
        {
        }

        /// <summary>
        /// It is marked serializable, so writing succeeds. It is not one of the types
        /// StringToObject accepts, though, so reading the text back gives null.
        /// </summary>
        [Serializable]
        private class Unlisted
        {
            public string Text = "x";
        }

        [Fact]
        public void BinarySerializationRoundTripsAndCopiesDeep()
        {
            var list = new List<string> { "a", "b" };
            string text = BinarySerialization.ObjectToString(list);
            var back = (List<string>)BinarySerialization.StringToObject(text);
            Assert.Equal(list, back);

            // Adding to the copy and then finding the original still has two items shows that
            // CopyObject returns a separate list, not the same reference.
            var copy = (List<string>)BinarySerialization.CopyObject(list);
            copy.Add("c");
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void StringToObjectReadsTheStoredTypesAndGivesNullForOthers()
        {
            // Builds one value of each settings type the reader is expected to accept. Nested
            // lists and collections are filled so the round trip must restore inner members as
            // well as the outer object.
            var modules = new List<Norrator.Settings.LoadBalancing.ServerModule> { new Norrator.Settings.LoadBalancing.ServerModule { Name = "m1", Ip = "127.0.0.1", Port = 9, Active = true } };
            var clusters = new List<Norrator.Settings.LoadBalancing.ServerCluster> { new Norrator.Settings.LoadBalancing.ServerCluster { Name = "c1", Modules = modules } };
            var permissions = new List<Norrator.Settings.Users.SSO.Permissions> { new Norrator.Settings.Users.SSO.Permissions { Item = "i", Name = "n" } };
            permissions[0].Workflows.Add(4);
            var workflowModules = new List<Norrator.Settings.Workflows.WorkflowModule> { new Norrator.Settings.Workflows.WorkflowModule { Id = "w1", Type = 2 } };
            var trigger = new Norrator.Settings.Triggers.Settings { Subject = "Scan" };
            trigger.AllowedEntities.Add(new Norrator.Settings.Triggers.Settings.AllowedEntity { Id = 5, IsGroup = true });

            Assert.Equal(9, ((List<Norrator.Settings.LoadBalancing.ServerModule>)BinarySerialization.StringToObject(BinarySerialization.ObjectToString(modules)))[0].Port);
            Assert.Equal("m1", ((List<Norrator.Settings.LoadBalancing.ServerCluster>)BinarySerialization.StringToObject(BinarySerialization.ObjectToString(clusters)))[0].Modules[0].Name);
            Assert.Equal(4, ((List<Norrator.Settings.Users.SSO.Permissions>)BinarySerialization.StringToObject(BinarySerialization.ObjectToString(permissions)))[0].Workflows[0]);
            Assert.Equal("w1", ((List<Norrator.Settings.Workflows.WorkflowModule>)BinarySerialization.StringToObject(BinarySerialization.ObjectToString(workflowModules)))[0].Id);
            var triggerBack = (Norrator.Settings.Triggers.Settings)BinarySerialization.StringToObject(BinarySerialization.ObjectToString(trigger));
            Assert.Equal("Scan", triggerBack.Subject);
            Assert.Equal(5, triggerBack.AllowedEntities[0].Id);

            // Version, a lone Unlisted and a List<Unlisted> all serialize, yet each reads back as
            // null. So the accepted set is checked per type, including the element type of a list.
            Assert.Null(BinarySerialization.StringToObject(BinarySerialization.ObjectToString(new Version(1, 2))));
            Assert.Null(BinarySerialization.StringToObject(BinarySerialization.ObjectToString(new Unlisted())));
            Assert.Null(BinarySerialization.StringToObject(BinarySerialization.ObjectToString(new List<Unlisted> { new Unlisted() })));
        }

        [Fact]
        public void BinarySerializationGivesEmptyOrNullOnBadInput()
        {
            Assert.Equal(string.Empty, BinarySerialization.ObjectToString(new NotSerializable()));
            // Malformed text gives null instead of throwing.
            Assert.Null(BinarySerialization.StringToObject("not base64!"));
        }
    }
}
