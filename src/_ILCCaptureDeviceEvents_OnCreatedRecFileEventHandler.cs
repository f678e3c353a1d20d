using System.Runtime.InteropServices;

namespace LCCoreLib
{
    // Summary:
    //     Represents the method that will handle the _ILCCaptureDeviceEvents_OnCreatedRecFileEventHandler
    //     event raised by an class.
    //
    // Parameters:
    //   pDevice:
    //     Device
    //
    //   strFilePath:
    //     Created file path
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib._ILCCaptureDeviceEvents_OnCreatedRecFileEventHandler")]
    public delegate void _ILCCaptureDeviceEvents_OnCreatedRecFileEventHandler([In]
        [MarshalAs(UnmanagedType.IDispatch)] object pDevice, [In]
        [MarshalAs(UnmanagedType.BStr)] string strFilePath);
}
