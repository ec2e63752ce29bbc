// Stand-in for the WNJI fiscal printer: a console program that opens the serial port named on its
// command line and answers the WNJI tool (008) like the device would. Run with a socat pty pair:
//   gcc -shared -fPIC -o bin/ptymodem.so stubs/ptymodem/ptymodem.c -ldl
//   socat pty,raw,echo=0,link=/tmp/wnji-host pty,raw,echo=0,link=/tmp/wnji-dev &
//   LD_PRELOAD=$PWD/bin/ptymodem.so mono bin/WnjiDevice/WnjiDevice.exe /tmp/wnji-dev [settings.ini] [key=value ...]
// and give the tool's port box /tmp/wnji-host (the tool also runs with LD_PRELOAD=.../ptymodem.so,
// as Mono's SerialPort cannot open a pty without it). Identity (model, serial, firmware, released,
// fn, ...) comes from wnji-device.ini beside the program, then the settings files and key=value arguments given.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace stubs.wnji
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: WnjiDevice.exe PORT [settings.ini] [key=value ...]");
                return 2;
            }
            var settings = DeviceSettings.Read("wnji-device.ini", args.Skip(1));

            var port = new SerialPort(args[0], int.Parse(settings["baud"]));
            try
            {
                port.Open();
            }
            catch (IOException e)
            {
                Console.Error.WriteLine("{0}: {1} (on a pty, preload ptymodem.so: see the top of Program.cs)", args[0], e.Message);
                return 1;
            }
            new WnjiDevice(port.BaseStream, new DeviceIO(settings)).Start();
            Console.WriteLine("WNJI stand-in {0} #{1}, firmware {2} of {3}, on {4}", settings["model"], settings["serial"], settings["firmware"], settings["released"], args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
