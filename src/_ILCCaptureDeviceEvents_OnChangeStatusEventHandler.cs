using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureDeviceEvents_OnChangeStatusEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   pDevice:
    //     Device
    //
    //   Status:
    //     New status
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureDeviceEvents_OnChangeStatusEventHandler")]
    public delegate void _ILCCaptureDeviceEvents_OnChangeStatusEventHandler([In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice, [In] int Status);
}
