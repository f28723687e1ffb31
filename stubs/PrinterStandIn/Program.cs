// Stands in for a DRADEVIO multifunction printer: the console entry that starts one Printer on loopback.
using System;
using System.Net;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        /// <summary>
        /// PrinterStandIn [--http PORT] [--ssdp PORT] [--snmp PORT] [--folder ID=APPLICATIONID]...
        /// Runs until stdin closes or Ctrl+C.
        /// </summary>
        public static int Main(string[] args)
        {
            int http = 8080, ssdp = 1900, snmp = 16100;
            Printer printer = null;
            var folders = new System.Collections.Generic.List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http": http = int.Parse(args[i + 1]); break;
                    case "--ssdp": ssdp = int.Parse(args[i + 1]); break;
                    case "--snmp": snmp = int.Parse(args[i + 1]); break;
                    case "--folder": folders.Add(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            printer = new Printer(IPAddress.Loopback, http, ssdp, snmp);
            foreach (string f in folders)
            {
                int eq = f.IndexOf('=');
                printer.AddFolder(f.Substring(0, eq), f.Substring(eq + 1));
            }
            printer.Start();
            Console.WriteLine("PrinterStandIn on 127.0.0.1: http {0}, ssdp {1}, snmp {2}", printer.HttpPort, printer.SsdpPort, printer.SnmpPort);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
            printer.Dispose();
            return 0;
        }
    }
}
