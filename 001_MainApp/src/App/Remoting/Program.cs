/*
 * Runs Service1 in one of two ways. In an interactive session it starts the service itself, waits
 * for Enter, then stops it and prints a message at each stage; otherwise it hands the service to
 * ServiceBase.Run under the service control manager.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Management;
using System.Net.Sockets;
using NetFwTypeLib;
using BatteryCapacityMappingTable;
using DataConnection;
using WindowsService1;
using DataOBJ;
using System.IO.Ports;

namespace App.Remoting
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (Environment.UserInteractive)
            {
                Service1 service_Main = new Service1();
                service_Main.Start(null);
                Console.WriteLine(StringTable.CachedText161());
                Console.ReadLine();
                service_Main.Stop();
                Console.WriteLine(StringTable.CachedText162());
            }
            else
            {
                ServiceBase[] ServicesToRun = new ServiceBase[] { new Service1() };
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
}
