/*
 * Prompts for one person's weight at a time and keeps a running total until it passes 350, then
 * prints a closing message and beeps five times, calling WaitForKey(0.5) before each beep.
 */
namespace BaltieProject {
    using System;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;

    using SGP.XUtility;

    public class BaltieConsole {
        [DebuggerHidden]
        public BaltieConsole() {
            InitializeInstance();
            MainThread();
        }

        [DebuggerHidden]
        public static void Main() {
            // With a debugger attached, exceptions are not caught and break into the debugger.
            if (Debugger.IsAttached) {
                new BaltieConsole();
                return;
            }

            // Thread-abort exceptions end the program silently; any other exception is printed,
            // then the console waits for a key.
            try {
                new BaltieConsole();
            } catch (ThreadAbortException) {
            } catch (XThreadAbortException) {
            } catch (Exception exc) {
                Console.WriteLine(exc.ToString());
                XConsoleUtility.WaitForKey();
            }
        }

        [DebuggerHidden]
        private void InitializeInstance() {
        }

        public void MainThread() {
            XConsoleUtility.ConsoleTitle = "Výtah";

            int osoba = 1;
            int celkovahmotnost = 0;

            // The total is tested after each entry, so at least one weight is read: 200 then 151
            // makes 351 and stops, while 200 then 150 makes 350 and prompts again.
            do {
                XConsoleUtility.Write("Zadej váhu " + osoba + ". osoby: ");
                // Non-numeric input throws a FormatException, which Main catches outside the
                // debugger.
                int hmotnostosoby = Convert.ToInt32(Console.ReadLine());
                // The counter advances before the message, so the message prints osoba - 1.
                osoba++;
                celkovahmotnost = celkovahmotnost + hmotnostosoby;
                Console.WriteLine("Nastoupila osoba č. " + (osoba - 1) + ", která má " + hmotnostosoby + ". Celkově už mají " + celkovahmotnost + ".");
            } while (celkovahmotnost <= 350);

            Console.WriteLine("Vystupovat!");

            for (int i = 0; i < 5; i++) {
                XConsoleUtility.WaitForKey(0.5);
                XApplicationUtility.Beep();
            }

            XConsoleUtility.WaitForKey();
        }
    }
}
