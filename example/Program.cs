// The start: the device stand-in creates the app's MainLauncher activity, then each line of standard
// input is one user action (type "help"); events and the command's output are printed.
using System;
using Android.Host;

class Program
{
    static void Main()
    {
        Console.WriteLine(Device.Help.TrimEnd());
        Device.Start(typeof(sistemi_free.MainActivity).Assembly);
        Device.Out = null;
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            Console.Write(Device.Execute(line));
    }
}
