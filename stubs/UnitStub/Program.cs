// Console host for the ELMEVIO-7082 stand-in (see Unit.cs).
// Usage: UnitStub.exe [port] [standby|on]   (default 50082 standby)
// Console lines: "standby" / "on" switch power, "quit" exits.
// On end of input it keeps serving until killed (so it can run with </dev/null).
using System;
using System.Threading;

namespace UnitStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 50082;
            var unit = new Unit();
            foreach (string a in args)
            {
                if (a.Equals("on", StringComparison.OrdinalIgnoreCase)) unit.PowerOn = true;
                else if (a.Equals("standby", StringComparison.OrdinalIgnoreCase)) unit.PowerOn = false;
                else if (!int.TryParse(a, out port))
                {
                    Console.Error.WriteLine("usage: UnitStub.exe [port] [standby|on]");
                    Environment.Exit(2);
                }
            }
            port = unit.Start(port);
            Console.WriteLine("listening on 127.0.0.1:" + port + " (" + State(unit) + ")");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                switch (line.Trim().ToLowerInvariant())
                {
                    case "standby": unit.PowerOn = false; Console.WriteLine(State(unit)); break;
                    case "on": unit.PowerOn = true; Console.WriteLine(State(unit)); break;
                    case "quit": unit.Stop(); return;
                    case "": break;
                    default: Console.WriteLine("commands: standby | on | quit"); break;
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static string State(Unit u) => u.PowerOn ? "on" : "standby";
    }
}
