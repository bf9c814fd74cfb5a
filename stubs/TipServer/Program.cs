// Stand-in for the maker's tip-of-the-day service (a server, not served here): the command that runs it until it is stopped (Ctrl+C).
using System;

namespace TipServer
{
    /// <summary>
    /// mono TipServer.exe ADDRESS [Tip=TEXT] [Url=ADDRESS] [TipId=ID]
    /// ADDRESS is the program's TipServiceAddress setting (its default: http://127.0.0.1/tip/GetTip).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: TipServer.exe ADDRESS [Tip=TEXT] [Url=ADDRESS] [TipId=ID]");
                return 2;
            }
            using (var service = new TipService(args[0]))
            {
                for (int i = 1; i < args.Length; i++)
                {
                    int eq = args[i].IndexOf('=');
                    string name = eq < 0 ? args[i] : args[i].Substring(0, eq);
                    string value = eq < 0 ? "" : args[i].Substring(eq + 1);
                    if (name == "Tip") service.Tip = value;
                    else if (name == "Url") service.Url = value;
                    else if (name == "TipId") service.TipId = value;
                    else { Console.Error.WriteLine("unknown field: " + name); return 2; }
                }
                Console.WriteLine("serving " + service.Answer() + " at " + args[0] + " (Ctrl+C stops)");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }
    }
}
