// Stand-in for the DALI gateway, which this machine lacks: listens on 127.0.0.1 at the port given
// on the command line and answers the program's frames from a simulated bus (see Bus.cs).
// Typed commands: "list" shows the devices, "press <id>" presses a button on the input device
// with that id, "quit" stops.
using System;

namespace DaliGateway
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: DaliGateway.exe <port>");
                return 2;
            }
            Bus bus = Bus.CreateDefault(new Random());
            using (Server server = new Server(bus, port, Console.Out))
            {
                Console.WriteLine("Gateway on 127.0.0.1:" + server.Port);
                Console.WriteLine(bus.Describe());
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int id;
                    if (words.Length == 0)
                    {
                        continue;
                    }
                    if (words[0] == "quit")
                    {
                        break;
                    }
                    if (words[0] == "list")
                    {
                        Console.WriteLine(bus.Describe());
                    }
                    else if (words[0] == "press" && words.Length == 2 && int.TryParse(words[1], out id) && bus.Press(id))
                    {
                        Console.WriteLine("pressed " + id);
                    }
                    else
                    {
                        Console.WriteLine("commands: list, press <id>, quit");
                    }
                }
            }
            return 0;
        }
    }
}
