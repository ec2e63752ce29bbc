// Stand-in for the AFP fiscal printer: a console program that opens the serial port named on its
// command line and answers the AFP tool (007) and its dialogs (009) like the device would. Run with
// a socat pty pair (Mono's SerialPort opens a pty only with bin/ptymodem.so preloaded, see README):
//   socat pty,raw,echo=0,link=/tmp/afp-host pty,raw,echo=0,link=/tmp/afp-dev &
//   LD_PRELOAD=$PWD/bin/ptymodem.so mono bin/AfpDevice/AfpDevice.exe /tmp/afp-dev [settings.ini] [key=value ...]
// and give the tool's port box /tmp/afp-host. Identity (model, serial, firmware, released, fn, ...)
// comes from afp-device.ini beside the program, then the settings files and key=value arguments given.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace stubs.afp
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: AfpDevice.exe PORT [settings.ini] [key=value ...]");
                return 2;
            }
            var settings = DeviceSettings.Read("afp-device.ini", args.Skip(1));

            var port = new SerialPort(args[0], int.Parse(settings["baud"]));
            port.Open();
            new AfpDevice(port.BaseStream, new DeviceIO(settings)).Start();
            Console.WriteLine("AFP stand-in {0} #{1}, firmware {2} of {3}, on {4}", settings["model"], settings["serial"], settings["firmware"], settings["released"], args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
