/*
 * Builds license objects for a trial installation and decides whether a stored trial license
 * should be removed. Trial30Days and EmptyLicense fill the same base fields, each stamped with the
 * current time to the second, and both add an admintool module; Trial30Days also adds fourteen
 * time-limited clients. CheckIfTrialNeedsClean reads the license through Load.FromRegistry and
 * calls Settings.RemoveApplicationLicense when its client types fail a fixed pattern. Both
 * builders catch any exception and return null, so callers must handle a null license.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Norrator.Settings.Register;
using Norrator.Enums;
using Norrator.Log;

namespace Norrator.License
{
    public class Generate
    {
        /// <summary>
        /// Returns a 30-day factory-trial license with ten workflows allowed, unlimited document
        /// processing and client sessions, one module and fourteen clients, or null if any step
        /// throws.
        /// </summary>
        public static License Trial30Days()
        {
            License license;
            try
            {
                var currenttime = DateTime.Now;
                // Rebuilds the time from its parts so fractions of a second are dropped; the
                // result has DateTimeKind.Unspecified rather than the Local kind of DateTime.Now.
                // The license, every end connector and every client share this one value, so their
                // 30-day windows start together.
                var registerDate = new DateTime(currenttime.Year, currenttime.Month, currenttime.Day, currenttime.Hour, currenttime.Minute, currenttime.Second);

                // The serial is stored as ASCII bytes through the private Encoding helper below,
                // while the other serial stays an empty string.
                license = new License
                {
                    FactoryTrial = true,
                    LimitDays = 30,
                    TimeLimited = true,
                    ActivationKey = ActivationKey.Get(false),
                    ApplicationName = "SyroRa 6.0",
                    NFR = true,
                    WorkflowLimit = true,
                    WorkflowsAllowed = 10,
                    DocumentProcessLimited = false,
                    ClientSessionsLimited = false,
                    RegisterDate = registerDate,
                    Serial = "6.0.TTKFS",
                    GdPictureSerial = Encoding("GDPICTURE-SERIAL-PLACEHOLDER"),
                    AbbyySerial = string.Empty
                };

                // The admin module is not time-limited, so its LimitDays of 0 comes with
                // TimeLimited false.
                var module = new Module
                {
                    Name = "admintool",
                    Title = "Admin Værktøj",
                    TimeLimited = false,
                    LimitDays = 0
                };
                license.Modules.Add(module);

                var endconnectorList = new List<string>();

                // Adds one 30-day end connector per string in the list; each string must parse as
                // a Guid, otherwise the Guid constructor throws and the whole method returns null.
                foreach (var guid in endconnectorList)
                {
                    var endconnector = new EndConnector
                    {
                        Guid = new Guid(guid).ToString(),
                        TimeLimited = true,
                        LimitDays = 30,
                        RegisterDate = registerDate
                    };
                    license.EndConnectors.Add(endconnector);
                }

                // Each client below repeats the same pattern: Amount 1, TimeLimited true,
                // LimitDays 30 and the shared registerDate, differing only in Type and Title2.
                // CheckIfTrialNeedsClean looks clients up by Type, so those strings must match the
                // ones it searches for.
                Client client = new Client();
                client.Type = "ADIP";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-ADI";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                // A new Client instance is created before every Add, so no entry in the list is
                // filled in by a later block.
                client = new Client();
                client.Type = "HVID";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-HVI";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "MAIL";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-MAIL";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "OWS";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-OWS";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "PICK";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-PICK";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "DEFAULT";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-DP";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "COLS";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-COLS";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "PRINT";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-PRINT";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "LRNDP";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-DPTRAIN";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "LRNDE";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-DCTRAIN";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "DEVTM";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-DEVIM";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "WFDAS";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "FA6-DASW";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "WFDAP";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "WFDAP";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
                client = new Client();
                client.Type = "EINVIMP";
                client.Title = "SyroRa Start-Up";
                client.Title2 = "EINVIMP";
                client.Amount = 1;
                client.TimeLimited = true;
                client.LimitDays = 30;
                client.RegisterDate = registerDate;
                license.Clients.Add(client);
            }
            catch
            {
                // Any exception while building, for example from ActivationKey.Get or the Guid
                // parse, is swallowed and reported only as a null license.
                return null;
            }

            return license;
        }
        /// <summary>
        /// Removes the stored application license when it is a factory trial whose client types
        /// fail the check below; it does nothing unless Title.Magus36Roman2 equals the literal
        /// string tested first.
        /// </summary>
        public static void CheckIfTrialNeedsClean()
        {
            if (Title.Magus36Roman2.Equals("Registereinclud"))
            {
                // A null result from the registry load or a license with FactoryTrial false ends
                // the method with nothing removed.
                License license = Load.FromRegistry();

                if (license == null)
                {
                    return;
                }
                if (!license.FactoryTrial)
                {
                    return;
                }

                // List.FindIndex returns -1 when no client has the type, so each flag is true
                // exactly when at least one client of that type exists.
                var hvicontains = !license.Clients.FindIndex(c => c.Type == "HVID").Equals(-1);
                var adicontains = !license.Clients.FindIndex(c => c.Type == "ADIP").Equals(-1);
                var mailcontains = !license.Clients.FindIndex(c => c.Type == "MAIL").Equals(-1);
                var owscontains = !license.Clients.FindIndex(c => c.Type == "OWS").Equals(-1);
                var pickcontains = !license.Clients.FindIndex(c => c.Type == "PICK").Equals(-1);
                var dpcontains = !license.Clients.FindIndex(c => c.Type == "DEFAULT").Equals(-1);
                var colscontains = !license.Clients.FindIndex(c => c.Type == "COLS").Equals(-1);
                var pritncontains = !license.Clients.FindIndex(c => c.Type == "PRINT").Equals(-1);
                var lrndpcontains = !license.Clients.FindIndex(c => c.Type == "LRNDP").Equals(-1);
                var drdcontains = !license.Clients.FindIndex(c => c.Type == "LRNDE").Equals(-1);
                var devtmcontains = !license.Clients.FindIndex(c => c.Type == "DEVTM").Equals(-1);
                var adascontains = !license.Clients.FindIndex(c => c.Type == "WFDAS").Equals(-1);
                var adapcontains = !license.Clients.FindIndex(c => c.Type == "WFDAP").Equals(-1);
                var einvipcontains = !license.Clients.FindIndex(c => c.Type == "EINVIMP").Equals(-1);
                // These five types (INVIMP, EINVEXT, INVEXT, UDEPWE, FAM) are checked here but are
                // not among the fourteen clients Trial30Days adds.
                var invipcontains = !license.Clients.FindIndex(c => c.Type == "INVIMP").Equals(-1);
                var inveinvcontains = !license.Clients.FindIndex(c => c.Type == "EINVEXT").Equals(-1);
                var invcontains = !license.Clients.FindIndex(c => c.Type == "INVEXT").Equals(-1);
                var udepkcontains = !license.Clients.FindIndex(c => c.Type == "UDEPWE").Equals(-1);
                var famcontains = !license.Clients.FindIndex(c => c.Type == "FAM").Equals(-1);

                // Removal happens if either PICK or PRINT is present; a client list like the one
                // Trial30Days builds contains both, so it meets this first branch.
                if (pickcontains || pritncontains)
                {

                    Norrator.Settings.Register.Settings.RemoveApplicationLicense();

                }
                else if (!hvicontains || !adicontains || !mailcontains || !colscontains || !dpcontains || !owscontains || !lrndpcontains || !drdcontains || !devtmcontains || !adascontains || !adapcontains || !einvipcontains || !invipcontains || !inveinvcontains || !invcontains || !udepkcontains || !famcontains)
                {
                    // Reached only when neither PICK nor PRINT is present; the license is then
                    // removed if any one of the other seventeen types is missing, so it survives
                    // only when all seventeen are present.
                    Norrator.Settings.Register.Settings.RemoveApplicationLicense();
                }


            }
        }
        /// <summary>
        /// Builds the same base license and admin module as Trial30Days but adds no clients or end
        /// connectors; passing expired true sets LimitDays to -1 instead of 30, with TimeLimited
        /// still true.
        /// </summary>
        public static License EmptyLicense(bool expired = false)
        {
            License license;
            try
            {
                var currenttime = DateTime.Now;
                var registerDate = new DateTime(currenttime.Year, currenttime.Month, currenttime.Day, currenttime.Hour, currenttime.Minute, currenttime.Second);

                license = new License
                {
                    FactoryTrial = true,
                    LimitDays = expired ? -1 : 30,
                    TimeLimited = true,
                    ActivationKey = ActivationKey.Get(false),
                    ApplicationName = "SyroRa 6.0",
                    NFR = true,
                    WorkflowLimit = true,
                    WorkflowsAllowed = 10,
                    DocumentProcessLimited = false,
                    ClientSessionsLimited = false,
                    RegisterDate = registerDate,
                    Serial = "6.0.TTKFS",
                    GdPictureSerial = Encoding("GDPICTURE-SERIAL-PLACEHOLDER"),
                    AbbyySerial = string.Empty
                };

                var module = new Module
                {
                    Name = "admintool",
                    Title = "Admin Værktøj",
                    TimeLimited = false,
                    LimitDays = 0
                };
                license.Modules.Add(module);

            }
            catch
            {
                // As in Trial30Days, any exception during construction yields null instead of
                // propagating.
                return null;
            }

            return license;
        }
        /// <summary>
        /// Converts a string to one byte per character using ASCII; characters outside ASCII become
        /// the encoder's replacement byte, a question mark.
        /// </summary>
        private static byte[] Encoding(string iString)
        {
            // The buffer is sized to the character count, which matches ASCII output because that
            // encoding always writes exactly one byte per char.
            byte[] to_return = new byte[iString.Length];

            // GetBytes writes into to_return starting at index 0 and covers every character, so
            // the array is filled completely; a null iString would throw before this point when
            // Length is read.
            System.Text.Encoding.ASCII.GetBytes(iString.ToCharArray(), 0, iString.Length, to_return, 0);

            return to_return;

        }
    }
}
