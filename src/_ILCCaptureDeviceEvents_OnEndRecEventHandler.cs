using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureDeviceEvents_OnEndRecEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   pDevice:
    //     Device
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureDeviceEvents_OnEndRecEventHandler")]
    public delegate void _ILCCaptureDeviceEvents_OnEndRecEventHandler([In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice);
}
