using System;
using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureManagerEvents_OnDelDeviceEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   DeviceIndex:
    //     Deleted device Index
    //
    //   pDevice:
    //     Deleted device
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureManagerEvents_OnDelDeviceEventHandler")]
    public delegate void _ILCCaptureManagerEvents_OnDelDeviceEventHandler([In] int DeviceIndex, [In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice);
}
