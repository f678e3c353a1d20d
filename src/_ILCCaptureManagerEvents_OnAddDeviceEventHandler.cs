using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureManagerEvents_OnAddDeviceEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   pDevice:
    //     Device
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureManagerEvents_OnAddDeviceEventHandler")]
    public delegate void _ILCCaptureManagerEvents_OnAddDeviceEventHandler([In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice);
}
