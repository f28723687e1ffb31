/*
 * Checks the data layer's conversion helpers: the binary round trip of a network packet that
 * carries a workflow list, the fallback that returns unreadable bytes as Unicode text, XML round
 * trips of a packet and a store document, and the encrypted variable file a workflow builds. Each
 * test builds an object, converts it out and back, and compares the fields that matter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Norrator.Network.Service.Data;
using Norrator.Network.Service.Data.CommandData;
using Norrator.Network.Service.Data.Commands;
using Xunit;
using Convert = Norrator.Network.Service.Data.Convert;

namespace Backend.Tests
{
    public class NetworkServiceDataTests
    {
        /// <summary>
        /// Builds a typed question whose many constructor values are fixed, so only the id and the
        /// variable name differ between callers.
        /// </summary>
        private static Question NewQuestion(int id, string variable)
        {
            return new Question(id, "Invoice number?", "Invoice", string.Empty, true, variable, QuestionType.Typed,
                string.Empty, string.Empty, string.Empty, 0, 20, 0, null, 0, 0, 0, true, true, string.Empty,
                string.Empty, QuestionDateTime.DateDefaultType.NoDefault, DateTime.MinValue, false,
                QuestionDateTime.DateMaxSelect.NoMax, QuestionDateTime.DateMinSelect.NoMin, DateTime.MinValue,
                DateTime.MinValue, "yes", "no", false);
        }

        [Fact]
        public void PacketRoundTripsThroughBytes()
        {
            var workflow = new Workflow { Id = 7, Name = "Scan to folder" };
            // Questions are keyed by question id; key 1 is what the assertions below look up.
            workflow.Questions.Add(1, NewQuestion(1, "invoice"));
            // Samsung members come from two files (Workflow.RicohAndSamsungCaptureSettings.cs and
            // Workflow.SamsungAndSharpCaptureSettings.cs).
            workflow.CaptureSamsungSettings.ScanSizeAuto = true;
            workflow.CaptureSamsungSettings.OneClickScan = true;
            var list = new GetWorkflowList(false);
            list.Workflows.Add(workflow);
            var packet = new NetworkPacket { CommandCode = 12, Message = "GetWorkflowList", Data = list };

            byte[] bytes = Convert.ObjectToByteArray(packet);
            // ByteArrayToObject returns a plain object, so IsType both checks that a packet came
            // back and casts it.
            var back = Assert.IsType<NetworkPacket>(Convert.ByteArrayToObject(bytes));

            Assert.Equal(12, back.CommandCode);
            Assert.Equal("GetWorkflowList", back.Message);
            Workflow got = Assert.IsType<GetWorkflowList>(back.Data).Workflows[0];
            Assert.Equal(7, got.Id);
            Assert.Equal("Scan to folder", got.Name);
            Assert.Equal("invoice", got.Questions[1].VariableName);
            Assert.True(got.CaptureSamsungSettings.ScanSizeAuto);
            Assert.True(got.CaptureSamsungSettings.OneClickScan);
            // The mobile capture settings are never set above, yet they must still exist on the
            // copy that was read back.
            Assert.NotNull(got.CaptureMobileSettings);
        }

        [Fact]
        public void BytesThatAreNoObjectComeBackAsUnicodeText()
        {
            // Unicode bytes of "PING" are not a serialised object, so the converter returns them
            // decoded as a string instead of throwing; a null object likewise gives null bytes.
            Assert.Equal("PING", Convert.ByteArrayToObject(Encoding.Unicode.GetBytes("PING")));
            Assert.Null(Convert.ObjectToByteArray(null));
        }

        [Fact]
        public void BytesOfAnUnlistedTypeComeBackAsText()
        {
            // A Version as packet data still serialises, but reading it back falls to the same
            // text fallback, so the result equals the whole buffer decoded as UTF-16.
            byte[] bytes = Convert.ObjectToByteArray(new NetworkPacket { CommandCode = 1, Message = "Version", Data = new Version(1, 2) });

            Assert.Equal(Encoding.Unicode.GetString(bytes), Convert.ByteArrayToObject(bytes));
        }

        [Fact]
        public void PacketRoundTripsThroughXml()
        {
            var packet = new NetworkPacket { CommandCode = 3, Message = "UserLogin", Data = "payload" };

            string xml = Convert.ObjectToString(packet, typeof(NetworkPacket));
            var back = (NetworkPacket)Convert.StringToObject(xml, typeof(NetworkPacket));

            Assert.Equal(3, back.CommandCode);
            Assert.Equal("UserLogin", back.Message);
            Assert.Equal("payload", back.Data);

            // The byte array field must survive the XML form unchanged, element by element.
            var store = new StoreDocument { WorkflowId = 9, Filename = "scan.pdf", FileData = new byte[] { 1, 2, 3 } };
            var storeBack = (StoreDocument)Convert.StringToObject(Convert.ObjectToString(store, typeof(StoreDocument)), typeof(StoreDocument));
            Assert.Equal(9, storeBack.WorkflowId);
            Assert.Equal("scan.pdf", storeBack.Filename);
            Assert.Equal(new byte[] { 1, 2, 3 }, storeBack.FileData);
        }

        [Fact]
        public void VariableFileContentIsTheEncryptedVariableFile()
        {
            var workflow = new Workflow { Id = 42 };
            workflow.Questions.Add(1, NewQuestion(1, "invoice"));
            workflow.Questions[1].VariableValue = "INV-100";

            // The last argument is a pipe-separated list of name=value pairs; the entry without
            // '=' is dropped, and the null MAC address becomes an empty value, as the expected
            // list shows.
            string content = workflow.VariableFileContent("127.0.0.1", null, "jdoe", "secret", "CORP", "Sales",
                @"\\srv\home\jdoe", "jdoe@example.com", "costcenter=12|malformed|project=X");

            // The content is encrypted, so no plain variable name may appear in it.
            Assert.DoesNotContain("scannerhostname", content);
            // Decrypting with the test's fixed key must yield XML that parses as a VariableFile.
            string xml = TiBran_Framework.Crypt.TripleDESUnicode.DecryptString(content, "Txhh45B42");
            var file = (VariableFile)Convert.StringToObject(xml, typeof(VariableFile));

            Assert.Equal(42, file.WorkflowId);
            var pairs = new List<KeyValuePair<string, string>>();
            foreach (VariableFile.Variable variable in file.Variables)
                pairs.Add(new KeyValuePair<string, string>(variable.Name, variable.Value));
            // Order matters: scanner and originator values come first, then the extra pairs in the
            // order given, then each question's variable.
            Assert.Equal(new[]
            {
                new KeyValuePair<string, string>("scannerhostname", "127.0.0.1"),
                new KeyValuePair<string, string>("scannermacaddress", string.Empty),
                new KeyValuePair<string, string>("originatorusername", "jdoe"),
                new KeyValuePair<string, string>("originatorpassword", "secret"),
                new KeyValuePair<string, string>("originatordomain", "CORP"),
                new KeyValuePair<string, string>("originatordepartment", "Sales"),
                new KeyValuePair<string, string>("originatorhomefolder", @"\\srv\home\jdoe"),
                new KeyValuePair<string, string>("originatoremail", "jdoe@example.com"),
                new KeyValuePair<string, string>("costcenter", "12"),
                new KeyValuePair<string, string>("project", "X"),
                new KeyValuePair<string, string>("invoice", "INV-100"),
            }, pairs);
        }
    }
}
