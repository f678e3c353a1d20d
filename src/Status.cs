/*
 * Names the connection and capture states a device can be in, as an embedded interop enum.
 */
using System.Runtime.InteropServices;

namespace LCCoreLib
{
    /// <summary>
    /// TypeIdentifier makes this local type equivalent to the matching type in the COM type
    /// library.
    /// </summary>
    [TypeIdentifier("b45597f8-c854-495f-8892-2a9f95a7a5ef", "LCCoreLib.Status")]
    public enum Status
    {
        NoConnect=0,
        Connecting=1,
        Active=2,
        Monitoring=4,
        Recording=8
    }
}
