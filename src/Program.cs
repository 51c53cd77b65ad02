using System;
using System.Threading;
using System.Diagnostics;

namespace tdu2_ll
{
    class Program
    {
        static void Main(string[] args)
        {
            string mtxName = "44938b8f";
            Mutex mtx = new Mutex(false, mtxName);
            // A second copy blocks here until the first one releases the named mutex after Enter,
            // so only one launcher runs past this point at a time.
            mtx.WaitOne();
            Console.WriteLine("------------------------------\n" +
                              "|  TDU2 Light Launcher v0.1  |\n" +
                              "| by Taltelio / i-Taltelio.ru  | \n" +
                              "------------------------------");
            Console.WriteLine("| - Launching TestDrive2.exe |\n" +
                              "| - Please, wait...          |");
            ProcessStartInfo proc = new ProcessStartInfo();
            // The relative name is resolved against the current working directory.
            proc.FileName = "TestDrive2.exe";
            Process.Start(proc);
            Console.WriteLine("------------------------------\n" +
                              "|    2011 (C) i-Taltelio.ru   |\n" +
                              "------------------------------");
            // The mutex stays held until Enter is pressed, even after the game starts.
            Console.ReadLine();
            mtx.ReleaseMutex();
        }
    }
}
