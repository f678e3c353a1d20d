/*
 * Checks that the LCCoreLib event delegate types and the Status enum pass their arguments straight
 * through to a handler, and that every type in that namespace is marked as an embedded type
 * identifier. Each test builds its handlers as lambdas that log tuples into a shared list. It
 * calls them directly with a placeholder device, then compares the list in order. xUnit creates a
 * new class instance for each test, so the list always starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace LCCoreLib.Tests
{
    public class EventHandlerTests
    {
        /// <summary>
        /// Placeholder device that is compared by reference, so any object works.
        /// </summary>
        private readonly object camera = new object();
        private readonly List<object> received = new List<object>();

        [Fact]
        public void ChangeStatusHandsOnTheDeviceAndItsStatus()
        {
            // Pins each name to its numeric value, so casting the raw 8 below yields Recording.
            Assert.Equal(new[] { "NoConnect=0", "Connecting=1", "Active=2", "Monitoring=4", "Recording=8" },
                Enum.GetValues<Status>().Select(s => $"{s}={(int)s}"));
            // The status arrives as an int and is cast back to Status before logging.
            _ILCCaptureDeviceEvents_OnChangeStatusEventHandler handler =
                (pDevice, value) => received.Add((pDevice, (Status)value));

            handler(camera, 8);

            Assert.Equal(new object[] { (camera, Status.Recording) }, received);
        }

        [Fact]
        public void RecordingHandlersHandOnTheDeviceAndFile()
        {
            _ILCCaptureDeviceEvents_OnStartRecEventHandler onStartRec = pDevice => received.Add(("start", pDevice));
            _ILCCaptureDeviceEvents_OnCreatedRecFileEventHandler onCreatedRecFile =
                (pDevice, strFilePath) => received.Add((pDevice, strFilePath));
            _ILCCaptureDeviceEvents_OnEndRecEventHandler onEndRec = pDevice => received.Add(("end", pDevice));

            onStartRec(camera);
            onCreatedRecFile(camera, "/rec/camera.avi");
            onEndRec(camera);

            // The assertion also checks that the calls were logged in the order they were made.
            Assert.Equal(new object[] { ("start", camera), (camera, "/rec/camera.avi"), ("end", camera) }, received);
        }

        [Fact]
        public void DetectedMotionHandsOnTheDeviceAndTime()
        {
            var time = new DateTime(2026, 12, 14, 10, 30, 0);
            _ILCCaptureDeviceEvents_OnDetectedMotionEventHandler handler =
                (pDevice, DetectedTime) => received.Add((pDevice, DetectedTime));

            handler(camera, time);

            Assert.Equal(new object[] { (camera, time) }, received);
        }

        [Fact]
        public void ManagerHandsOnAddedAndDeletedDevices()
        {
            _ILCCaptureManagerEvents_OnAddDeviceEventHandler onAddDevice = pDevice => received.Add(pDevice);
            _ILCCaptureManagerEvents_OnDelDeviceEventHandler onDelDevice =
                (DeviceIndex, pDevice) => received.Add((DeviceIndex, pDevice));

            onAddDevice(camera);
            onDelDevice(3, camera);

            Assert.Equal(new object[] { camera, (3, camera) }, received);
        }

        [Fact]
        public void EveryTypeCarriesTheTypeLibraryGuidAndItsOwnName()
        {
            Type[] types = typeof(Status).Assembly.GetTypes().Where(t => t.Namespace == "LCCoreLib").ToArray();
            // Counts every LCCoreLib type in the assembly, so adding or removing one breaks this
            // test.
            Assert.Equal(8, types.Length);
            foreach (Type type in types)
            {
                var id = type.GetCustomAttribute<TypeIdentifierAttribute>();
                // With the null-conditional, a missing attribute fails this check instead of
                // throwing, so id is non-null on the next line.
                Assert.Equal("b45597f8-c854-495f-8892-2a9f95a7a5ef", id?.Scope);
                Assert.Equal(type.FullName, id.Identifier);
            }
        }
    }
}
