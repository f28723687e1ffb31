// The connectors' GUIDs are not in the first commit: these are stable GUIDs made from the
// constant names (MD5), standing until the connectors' own GUIDs are known.
namespace Norrator.Settings.V3
{
    public partial class Connector
    {
        /// <summary>
        /// GUIDs of V3 connectors as a V3 workflow names them.
        /// </summary>
        public static class Constants
        {
            public const string DOCUMENTUM = "4ea999a5-8cd7-631c-99c8-9edee21cd380";
            public const string DOCUMENTUM_CUSTOM = "c2b042d2-60f0-5001-59e4-da036ebe1e20";
            public const string EMAIL_WORKAROUND = "5050e6f2-41b7-3816-97ac-64be3272c988";
            public const string ENDORSEMENT = "fdbe2fd9-7eae-3e84-b2f5-e9e32c1676a2";
            public const string IM_HOME_SOLUTIONS_DOCUMENT_LOCATOR = "06471712-6009-6a1d-638c-6c670240fc72";
            public const string IM_HOME_SOLUTIONS_INVOICE = "bfde8d02-c418-54be-5e4d-c044ae50fd9e";
            public const string IM_HOME_SOLUTIONS_ORDER_CONFIRMATION = "ae585771-14a8-4d1f-c853-b37d6725fe45";
            public const string IM_HOME_SOLUTIONS_ORDER_CONFIRMATION_OLD = "b03223a4-7b83-6765-3b58-8f099bd52f86";
            public const string IM_SENDCLOUD = "53272be4-3c85-aabc-9034-c78b38932441";
            public const string KOFAX_CSV = "130e97a5-2c3a-8cb3-bdf0-a06c4c13394f";
            public const string KOFAX_VRS_UDMF = "1df8ec25-72bf-454f-44ef-20491d01be3f";
            public const string LDAP = "f66010c3-610c-f977-7a7e-b1ed6a6a50df";
            public const string MOVEit = "53f6d118-427c-81d2-84e7-c017492ac77c";
            public const string RICOH_XST = "227b53d1-1b0f-2eeb-acc5-f83a71db8b56";
            public const string SCANNET = "8867153b-57cc-2f70-f1d1-533c87bb362a";
            public const string SFTP = "cd119f5f-5647-2c20-48cb-ea891539bc33";
            public const string SOLVIMEX_DMS = "14d6d754-32de-dbd0-a10b-fdefd8aa4550";
        }
    }
}
