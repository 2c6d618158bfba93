/*
 * Exits with code 0 when a main process and a daemon process, each under either of two names, are
 * both running, and with code 1 otherwise.
 */
using System;
using System.Diagnostics;

namespace ZDSRStateChecker
{
    class Program
    {
        static void Main(string[] args)
        {
            // GetProcessesByName returns an empty array when nothing matches, so the Length checks
            // below need no null test.
            Process[] ZDSRMainProcess = Process.GetProcessesByName("ZDSRMain");
            Process[] ZDSRDaemonProcess = Process.GetProcessesByName("ZDSRDaemon");
            Process[] ZDSRDaemonMiniProcess = Process.GetProcessesByName("ZDSRDaemon_Mini");
            Process[] ZDSRMainx64Process = Process.GetProcessesByName("ZDSRMain_x64");

            if(ZDSRMainProcess.Length > 0 || ZDSRMainx64Process.Length > 0)
            {
                if(ZDSRDaemonProcess.Length > 0 || ZDSRDaemonMiniProcess.Length > 0)
                {
                    Environment.Exit(0);
                    return;
                }
            }
            // Reached when both main processes or both helpers are absent.
            Environment.Exit(1);
        }
    }
}
