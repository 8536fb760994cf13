// Stand-in for SGP.XUtility, Baltie's runtime library from its maker: only what BaltieConsole.cs calls.
namespace SGP.XUtility {
    using System;
    using System.Threading;

    public class XThreadAbortException : Exception {
    }

    public static class XConsoleUtility {
        public static string ConsoleTitle {
            set { Console.Title = value; }
        }

        public static void Write(string text) {
            Console.Write(text);
        }

        public static void WaitForKey() {
            if (Console.IsInputRedirected) {
                Console.In.Read();
            } else {
                Console.ReadKey(true);
            }
        }

        public static void WaitForKey(double seconds) {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end) {
                if (!Console.IsInputRedirected && Console.KeyAvailable) {
                    Console.ReadKey(true);
                    return;
                }
                Thread.Sleep(10);
            }
        }
    }

    public static class XApplicationUtility {
        public static void Beep() {
            Console.Write('\a');
        }
    }
}
