// The phone, as a console program: it boots the app on the Android stand-in, with its storage in
// the folder given (first argument, else MIDATO_DEVICE, else ./device), then reads the device's
// commands from standard input, one a line, and prints what the app shows after each.
using System;

namespace Stubs
{
    class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("MIDATO_DEVICE") ?? "device";
            using (var device = new Device(typeof(MidaTo.Droid.MidaToDroidApplication).Assembly, folder))
            {
                device.Boot();
                Console.Write(device.Screen());
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                    Console.Write(device.Execute(line));
            }
        }
    }
}
