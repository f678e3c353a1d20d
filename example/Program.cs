// The library's example. No capture manager runs on this machine (it is a COM server on
// Windows), so this program plays its part: it reads events from standard input, one a line,
// "<event> <device> [value]", and calls a handler of the matching delegate type.
//   add <device>                del <device> <index>       status <device> <number>
//   start <device>              file <device> <path>       motion <device> <time>
//   end <device>
using System;
using System.Globalization;

namespace LCCoreLib.Example
{
    internal static class Program
    {
        private static void Main()
        {
            _ILCCaptureManagerEvents_OnAddDeviceEventHandler onAddDevice =
                device => Console.WriteLine($"{device}: added");
            _ILCCaptureManagerEvents_OnDelDeviceEventHandler onDelDevice =
                (index, device) => Console.WriteLine($"{device}: deleted, index {index}");
            _ILCCaptureDeviceEvents_OnChangeStatusEventHandler onChangeStatus =
                (device, status) => Console.WriteLine($"{device}: status {(Status)status}");
            _ILCCaptureDeviceEvents_OnStartRecEventHandler onStartRec =
                device => Console.WriteLine($"{device}: recording started");
            _ILCCaptureDeviceEvents_OnCreatedRecFileEventHandler onCreatedRecFile =
                (device, path) => Console.WriteLine($"{device}: recording file {path}");
            _ILCCaptureDeviceEvents_OnDetectedMotionEventHandler onDetectedMotion =
                (device, time) => Console.WriteLine($"{device}: motion at {time:s}");
            _ILCCaptureDeviceEvents_OnEndRecEventHandler onEndRec =
                device => Console.WriteLine($"{device}: recording ended");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] part = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (part.Length < 2)
                    continue;
                string value = part.Length > 2 ? part[2] : "";
                switch (part[0])
                {
                    case "add": onAddDevice(part[1]); break;
                    case "del": onDelDevice(int.Parse(value), part[1]); break;
                    case "status": onChangeStatus(part[1], int.Parse(value)); break;
                    case "start": onStartRec(part[1]); break;
                    case "file": onCreatedRecFile(part[1], value); break;
                    case "motion": onDetectedMotion(part[1], DateTime.Parse(value, CultureInfo.InvariantCulture)); break;
                    case "end": onEndRec(part[1]); break;
                    default: Console.Error.WriteLine($"unknown event: {part[0]}"); break;
                }
            }
        }
    }
}
