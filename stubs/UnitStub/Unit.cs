// Stand-in for the ELMEVIO-7082 video unit. This is NOT the real device:
// it listens on 127.0.0.1 over TCP and answers the tool's text commands
// (CR-terminated ASCII) from its own in-memory state, so the tool can be
// exercised and tested without hardware.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UnitStub
{
    public class Unit
    {
        // ---- behaviour switches (settable by tests) ----
        public bool PowerOn;                // false = standby, true = on
        public bool Silent;                 // read commands but never answer
        public string Model = "ISW-7082";   // reply to NAME?
        public string Version = "Ver1.00";  // "?" reply is Model + " " + Version
        public string FpgaVersion = "FPGA 1.00.00 2.00.00";
        public string KeyVersion = "KEY 1.00";

        // ---- records (raw bytes; see Hex() for the text form) ----
        public byte[] UserRecord = new byte[128];
        public byte[] FpgaRecord = new byte[32];
        public byte[] EdidSel = { 3, 1, 1, 1, 1, 1, 1, 1, 1 };
        public byte[][] Projector = { new byte[] { 1, 2 }, new byte[] { 3, 4 }, new byte[] { 5, 6 }, new byte[] { 7, 8 } };
        public byte[] Settings = new byte[29];

        // ---- single items ----
        public int OutFormat;       // 0 HDMI, 1 DVI
        public int OutSize = 13;    // output size code
        public int Overscan;        // 0..2
        public int ScalerOn;        // 0/1
        public int ScalerSize;      // 0..15
        public int Aspect;          // 0/1
        public int AutoScan = 1;    // 0/1
        public int InputReso = 13;  // 0..31
        public int VgaSelect = 1;   // 0..2
        public int HShift;
        public int Phase;
        public int CurrentInput;    // 0..2, which per-input tracking/position live adjustments change

        // ---- input signal shown by INSIZE? ----
        public int InFormat;
        public int InWidth = 1920, InHeight = 1080;
        public string InFreq = "60.00";
        public int InVTotal = 1125, InHTotal = 2200;

        // ---- statistics for tests ----
        public int CommandCount;                    // commands received (all clients)
        public string LastCommand;                  // last command line received
        public int ConnectionCount;                 // clients accepted

        public const int TrackingDefault = 0x10, PositionDefault = 0x20;

        readonly object gate = new object();
        TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();
        volatile bool running;

        public Unit()
        {
            UserRecord[0] = 1;
            UserRecord[41] = 9; UserRecord[42] = 10; UserRecord[43] = 11;
            for (int i = 44; i <= 87; i++) UserRecord[i] = 6;

            FpgaRecord[0] = 13; FpgaRecord[1] = 0; FpgaRecord[3] = 1;

            Settings[2] = 13;
            Settings[13] = 0x10; Settings[14] = 0x11; Settings[15] = 0x12;
            Settings[16] = 0x20; Settings[17] = 0x21; Settings[18] = 0x22;
            byte[] sdi = { 1, 9, 2, 0, 1, 0, 8, 0 };
            Array.Copy(sdi, 0, Settings, 19, 8);
            Settings[3] = Settings[13];
            Settings[4] = Settings[16];
        }

        // Hex text helpers: two upper-case hex chars per byte.
        public static string Hex(byte[] b)
        {
            var sb = new StringBuilder(b.Length * 2);
            foreach (byte x in b) sb.Append(x.ToString("X2"));
            return sb.ToString();
        }

        public static byte[] ParseHex(string s, int bytes)
        {
            if (s == null || s.Length != bytes * 2) return null;
            var r = new byte[bytes];
            for (int i = 0; i < bytes; i++)
            {
                int hi = HexVal(s[2 * i]), lo = HexVal(s[2 * i + 1]);
                if (hi < 0 || lo < 0) return null;
                r[i] = (byte)(hi * 16 + lo);
            }
            return r;
        }

        static int HexVal(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            return -1;
        }

        public string UserHex { get { lock (gate) return Hex(UserRecord); } }
        public string FpgaHex { get { lock (gate) return Hex(FpgaRecord); } }
        public string EdidHex { get { lock (gate) return Hex(EdidSel); } }
        public string SettingsHex { get { lock (gate) return Hex(Settings); } }
        public string ProjectorHex(int slot) { lock (gate) return Hex(Projector[slot]); }

        // ---- server ----
        public int Port { get; private set; }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            new Thread(AcceptLoop) { IsBackground = true, Name = "UnitStub accept" }.Start();
            return Port;
        }

        public void Stop()
        {
            running = false;
            try { listener?.Stop(); } catch { }
            lock (clients)
            {
                foreach (var c in clients) { try { c.Close(); } catch { } }
                clients.Clear();
            }
        }

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch { break; }
                lock (clients) clients.Add(c);
                Interlocked.Increment(ref ConnectionCount);
                new Thread(() => Serve(c)) { IsBackground = true, Name = "UnitStub client" }.Start();
            }
        }

        void Serve(TcpClient c)
        {
            string pending = null;
            var line = new StringBuilder();
            var buf = new byte[4096];
            try
            {
                var s = c.GetStream();
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        char ch = (char)buf[i];
                        if (ch == '\n') continue;
                        if (ch != '\r') { line.Append(ch); continue; }
                        string cmd = line.ToString();
                        line.Clear();
                        if (cmd.Length == 0) continue;
                        string reply = Handle(cmd, ref pending);
                        if (Silent || reply == null) continue;
                        byte[] outb = Encoding.ASCII.GetBytes(reply + "\r");
                        s.Write(outb, 0, outb.Length);
                    }
                }
            }
            catch { }
            finally
            {
                lock (clients) clients.Remove(c);
                try { c.Close(); } catch { }
            }
        }

        // Handles one command line (without CR). Returns the reply text without CR.
        // pending is the per-connection two-step write state.
        public string Handle(string cmd, ref string pending)
        {
            lock (gate)
            {
                CommandCount++;
                LastCommand = cmd;
                if (Silent) { pending = null; return null; }
                if (pending != null)
                {
                    string p = pending;
                    pending = null;
                    return StoreRecord(p, cmd) ? "ACK" : "NAK";
                }
                return Command(cmd, ref pending);
            }
        }

        const string ACK = "ACK", NAK = "NAK";

        bool StoreRecord(string which, string data)
        {
            byte[] b;
            switch (which)
            {
                case "USRSET":
                    if ((b = ParseHex(data, 128)) == null) return false;
                    UserRecord = b; return true;
                case "FPGASET":
                    if ((b = ParseHex(data, 32)) == null) return false;
                    FpgaRecord = b; return true;
                case "EDIDSET":
                    if ((b = ParseHex(data, 2)) == null || b[0] > 8) return false;
                    EdidSel[b[0]] = b[1]; return true;
                default: // MKRSTn
                    if ((b = ParseHex(data, 2)) == null) return false;
                    Projector[which[5] - '1'] = b; return true;
            }
        }

        string Command(string cmd, ref string pending)
        {
            // answered in both power states
            switch (cmd)
            {
                case "NAME?": return Model;
                case "?": return Model + " " + Version;
                case "VER": return FpgaVersion;
                case "KEY?": return KeyVersion;
                case "USRREQ": return Hex(UserRecord);
                case "FPGAREQ": return Hex(FpgaRecord);
                case "EDIDREQ": return Hex(EdidSel);
                case "SETRECEIVE": return Hex(Settings);
            }
            if (cmd.Length == 7 && cmd.StartsWith("MKRREQ") && cmd[6] >= '1' && cmd[6] <= '4')
                return Hex(Projector[cmd[6] - '1']);

            // record writes: only in standby
            bool isMkr = cmd.Length == 6 && cmd.StartsWith("MKRST") && cmd[5] >= '1' && cmd[5] <= '4';
            if (cmd == "USRSET" || cmd == "FPGASET" || cmd == "EDIDSET" || isMkr)
            {
                if (PowerOn) return NAK;
                pending = cmd;
                return ACK;
            }
            if (cmd.StartsWith("SETSEND"))
            {
                if (PowerOn) return NAK;
                byte[] b = ParseHex(cmd.Substring(7), 29);
                if (b == null) return NAK;
                Array.Copy(b, 0, Settings, 0, 19);
                return ACK;
            }
            if (cmd.StartsWith("ALTRSFT"))
            {
                if (PowerOn) return NAK;
                byte[] b = ParseHex(cmd.Substring(7), 6);
                if (b == null) return NAK;
                Array.Copy(b, 0, Settings, 13, 6);
                return ACK;
            }

            // live items: only when on
            if (!PowerOn) return NAK;
            return Live(cmd) ?? NAK;
        }

        string Live(string cmd)
        {
            switch (cmd)
            {
                case "HDMI": OutFormat = 0; return ACK;
                case "DVI": OutFormat = 1; return ACK;
                case "SCLON": ScalerOn = 1; return ACK;
                case "SCLOFF": ScalerOn = 0; return ACK;
                case "ASPON": Aspect = 1; return ACK;
                case "ASPOFF": Aspect = 0; return ACK;
                case "SCANON": AutoScan = 1; return ACK;
                case "SCANOFF": AutoScan = 0; return ACK;
                case "SAVE": return ACK;
                case "HSHIFT -": HShift--; return ACK;
                case "HSHIFT 0": HShift = 0; return ACK;
                case "HSHIFT +": HShift++; return ACK;
                case "ISOU -": Phase--; return ACK;
                case "ISOU 0": Phase = 0; return ACK;
                case "ISOU +": Phase++; return ACK;
                case "FORMAT?": return "FORMAT " + OutFormat;
                case "DISP?": return "DISP " + OutSize.ToString("00");
                case "OVER?": return "OVER " + Overscan;
                case "SCL?": return "SCL " + ScalerOn;
                case "SCLSIZE?": return "SCLSIZE " + ScalerSize.ToString("00");
                case "ASP?": return "ASP " + Aspect;
                case "SCAN?": return "SCAN " + AutoScan;
                case "RESO?": return "RESO " + InputReso.ToString("00");
                case "SCANSIZE?": return "SCANSIZE " + InputReso.ToString("00");
                case "VGAREQ": return "VGA" + VgaSelect + AutoScan + InputReso.ToString("00");
                case "INSIZE?":
                    return "INSIZE" + Fit(InFormat.ToString(), 1) + " " + Fit(InWidth.ToString(), 4) + " "
                        + Fit(InHeight.ToString(), 4) + " " + Fit(InFreq, 5) + " "
                        + Fit(InVTotal.ToString(), 4) + " " + Fit(InHTotal.ToString(), 4);
            }
            int v;
            if (Arg(cmd, "DISP ", 99, out v)) { OutSize = v; return ACK; }
            if (Arg(cmd, "OVER ", 2, out v)) { Overscan = v; return ACK; }
            if (Arg(cmd, "SCLSIZE ", 15, out v)) { ScalerSize = v; return ACK; }
            if (Arg(cmd, "RESO ", 31, out v)) { InputReso = v; return ACK; }

            byte[] b;
            if (cmd.StartsWith("SETENC") && (b = ParseHex(cmd.Substring(6), 3)) != null)
            {
                OutFormat = b[0]; OutSize = b[1]; Overscan = b[2];
                FpgaRecord[1] = b[0]; FpgaRecord[0] = b[1];
                return ACK;
            }
            if (cmd.StartsWith("SETSCL") && (b = ParseHex(cmd.Substring(6), 3)) != null)
            {
                ScalerOn = b[0]; ScalerSize = b[1]; Aspect = b[2];
                return ACK;
            }
            if (cmd.StartsWith("SETDEC") && (b = ParseHex(cmd.Substring(6), 2)) != null)
            {
                AutoScan = b[0]; InputReso = b[1];
                return ACK;
            }
            if (cmd.Length == 8 && (cmd.StartsWith("TRASEND") || cmd.StartsWith("SCRSEND")))
            {
                bool tra = cmd[0] == 'T';
                int idx = (tra ? 13 : 16) + CurrentInput;
                int val = Settings[idx];
                switch (cmd[7])
                {
                    case '0': val++; break;
                    case '1': val--; break;
                    case '2': val = tra ? TrackingDefault : PositionDefault; break;
                    default: return null;
                }
                val = Math.Max(0, Math.Min(255, val));
                Settings[idx] = (byte)val;
                Settings[tra ? 3 : 4] = (byte)val;
                return val.ToString("X2") + CurrentInput.ToString("X2");
            }
            return null;
        }

        // "WORD n" / "WORD nn" with a decimal argument 0..max
        static bool Arg(string cmd, string word, int max, out int v)
        {
            v = 0;
            if (!cmd.StartsWith(word)) return false;
            string a = cmd.Substring(word.Length);
            return a.Length >= 1 && a.Length <= 2 && int.TryParse(a, out v) && v >= 0 && v <= max;
        }

        static string Fit(string s, int width)
        {
            s = s ?? "";
            return s.Length >= width ? s.Substring(0, width) : s.PadLeft(width);
        }
    }
}
