using System;
using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureDeviceEvents_OnDetectedMotionEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   pDevice:
    //     Device
    //
    //   DetectedTime:
    //     Motion detected time
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureDeviceEvents_OnDetectedMotionEventHandler")]
    public delegate void _ILCCaptureDeviceEvents_OnDetectedMotionEventHandler([In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice, [In] DateTime DetectedTime);
}
