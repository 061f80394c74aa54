// Stand-in for the FENRINIX DTMB wireless module, a device that is not here.
// It plays the module on the far side of a pseudo-terminal pair (see stubs/with-module.sh):
// in data mode it prints what it receives (what the module would send over the air) and
// answers the "+++", "a", "+OK" exchange; in command mode it answers the AT commands
// that MainForm sends, with the parameters it holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DtmbModule
{
    class Program
    {
        const string Version = "DTMB-STANDIN-1.0";

        //出厂参数：MainForm 的默认值，DTMBFRANGE 只读
        static Dictionary<string, string> FactoryValues()
        {
            return new Dictionary<string, string>
            {
                ["DTMBID"] = "1024,16,0",
                ["DTMBBASE"] = "9600,0,0,0",
                ["DTMBRELAY"] = "0,3,0",
                ["DTMBRF"] = "0,0,0,0",
                ["DTMBCACHE"] = "128",
                ["DTMBSLOT"] = "16",
                ["DTMBFREQ"] = "845000000",
                ["DTMBPSW"] = "12345678123456781234567812345678",
                ["WKMODE"] = "0",
                ["UART"] = "230400,8,1,NONE",
                ["SOCK"] = "TCPC,192.168.10.8,5001",
                ["WANN"] = "STATIC,192.168.10.101,255.255.255.0,192.168.10.1",
                ["DNS"] = "192.168.10.1",
                ["DTMBFRANGE"] = "470000000,862000000",
            };
        }

        enum Mode { Data, WaitA, Command }

        static Dictionary<string, string> values = FactoryValues();
        static Mode mode = Mode.Data;
        static string command = string.Empty;
        static FileStream output;

        static void Main(string[] args)
        {
            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("DTMB module stand-in ready on " + args[0]);
                byte[] buffer = new byte[4096];
                int len;
                while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    Receive(Encoding.UTF8.GetString(buffer, 0, len));
                }
            }
        }

        static void Reply(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        static void Receive(string text)
        {
            if (mode == Mode.WaitA)
            {
                if (text == "a")
                {
                    Reply("+OK");
                    mode = Mode.Command;
                    command = string.Empty;
                    return;
                }
                mode = Mode.Data;
            }
            if (mode == Mode.Data)
            {
                int escape = text.IndexOf("+++", StringComparison.Ordinal);
                Console.Write(escape < 0 ? text : text.Substring(0, escape));
                Console.Out.Flush();
                if (escape >= 0)
                {
                    Reply("a");
                    mode = Mode.WaitA;
                }
                return;
            }
            command += text;
            int end;
            while (mode == Mode.Command && (end = command.IndexOf('\r')) >= 0)
            {
                string line = command.Substring(0, end).Trim();
                command = command.Substring(end + 1).TrimStart('\n');
                Reply(Execute(line));
            }
        }

        //执行一条 AT 指令，返回应答
        static string Execute(string line)
        {
            if (!line.StartsWith("AT+"))
                return "+ERR=" + line + "\r\n";
            string name = line.Substring(3);
            string arguments = null;
            int equals = name.IndexOf('=');
            if (equals >= 0)
            {
                arguments = name.Substring(equals + 1);
                name = name.Substring(0, equals);
            }
            switch (name)
            {
                case "VER":
                    return "+OK=" + Version + "\r\n";
                case "CLEAR":
                    values = FactoryValues();
                    return "+OK\r\n";
                case "Z":
                case "ENTM":
                    mode = Mode.Data;
                    return "+OK\r\n";
            }
            string held;
            if (!values.TryGetValue(name, out held))
                return "+ERR=" + line + "\r\n";
            if (arguments == null)
                return "+OK=" + held + "\r\n";
            if (name == "DTMBFRANGE" || arguments.Split(',').Length != held.Split(',').Length)
                return "+ERR=" + line + "\r\n";
            values[name] = arguments;
            return "+OK\r\n";
        }
    }
}
