/*
 * Finds one HID controller by vendor and product ID through SetupAPI and hid.dll, keeps its path,
 * capabilities and two open streams in static fields, and reads its input reports in an endless
 * chain of asynchronous reads. Each report becomes an R3InputEventArgs that goes to ButtonPressed
 * subscribers, or to LockedFeedback subscribers when the global lock or a lock on that controller
 * is active. Handlers are started through delegate BeginInvoke and ended in Heard. OnStateChanged
 * is a window-message hook that reopens or closes the controller as devices change and raises
 * Connected or Disconnected. Light commands are short output reports sent through Write, and locks
 * can be timed with WinForms timers whose ticks need a running message loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using Timer = System.Windows.Forms.Timer;
namespace Tools
{
    public static class R3Controller
    {
        /// <summary>
        /// Device State Change Descriptors
        /// </summary>
        public const Int32 DbtDeviceArrival = 0x8000; // system detected a new device        
        public const Int32 DbtDeviceRemoveComplete = 0x8004; // device is gone      
        /// <summary>
        /// OnStateChanged acts only when a message equals this code and its wParam equals
        /// DbtDevNodes_Changed, a general notice that the device tree changed which does not say
        /// which device.
        /// </summary>
        public const Int32 WmDeviceChange = 0x0219; // device change event  
        public const Int32 DbtDevNodes_Changed = 0x0007;

        /// <summary>
        /// Class Of Devices To Locate
        /// </summary>
        private const int DIGCF_PRESENT = 0x00000002;
        /// <summary>
        /// Combined in Open so SetupDiGetClassDevs lists only HID-class device interfaces that are
        /// currently present.
        /// </summary>
        private const int DIGCF_DEVICEINTERFACE = 0x00000010;
        /// <summary>
        /// _DevicePath, devCapabilities and devAttributes are set together by the first successful
        /// enumeration in Open and are never cleared, so later Open calls and IsPresent reuse them
        /// even after the controller is unplugged.
        /// </summary>
        private static string _DevicePath = null;
        /// <summary>
        /// Reading and writing each get their own handle and stream from separate OpenDevice calls
        /// in Initialize; Close disposes and nulls all four.
        /// </summary>
        private static SafeFileHandle hRead, hWrite;
        private static FileStream fsRead, fsWrite;
        private static HIDP_CAPS? devCapabilities = null;
        private static HIDD_ATTRIBUTES? devAttributes = null;
        /// <summary>
        /// Receives each input report; it is sized to InputReportByteLength and reused by every
        /// read in the chain.
        /// </summary>
        private static byte[] barData;
        /// <summary>
        /// Inserted records what OnStateChanged last announced (Connected or Disconnected); IsOpen
        /// records whether streams exist, and Write does nothing while it is false.
        /// </summary>
        static bool Inserted = false;
        static bool IsOpen = false;
        private static event EventHandler<R3InputEventArgs> _ButtonPressed;
        static bool _Locked = false;
        /// <summary>
        /// LockTimers holds the pending timers of TimedControllerLock so that Unlock() can stop
        /// them; LockedControllers holds controller numbers without duplicates, because every path
        /// that adds to it checks Contains first.
        /// </summary>
        static List<Timer> LockTimers = new List<Timer>();
        static List<int> LockedControllers = new List<int>();

        /// <summary>
        /// Interact With Native DLLs
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr SetupDiGetClassDevs(
            ref Guid ClassGuid,
            IntPtr Enumerator,
            IntPtr hwndParent,
            uint Flags);
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool SetupDiEnumDeviceInterfaces(
            IntPtr hDevInfo,
            IntPtr devInfo,
            ref Guid InterfaceClassGuid,
            uint memberIndex,
            ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData);
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(
            IntPtr hDevInfo,
            ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData,
            ref SP_DEVICE_INTERFACE_DETAIL_DATA deviceInterfaceDetailData,
            uint deviceInterfaceDetailDataSize,
            out uint requiredSize,
            ref SP_DEVINFO_DATA deviceInfoData);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(
            string lpFileName,
            [MarshalAs(UnmanagedType.U4)] FileAccess dwDesiredAccess,
            [MarshalAs(UnmanagedType.U4)] FileShare dwShareMode,
            IntPtr lpSecurityAttributes,
            [MarshalAs(UnmanagedType.U4)] FileMode dwCreationDisposition,
            [MarshalAs(UnmanagedType.U4)] FileAttributes dwFlagsAndAttributes,
            IntPtr hTemplateFile);
        [DllImport("hid.dll", EntryPoint = "HidD_GetHidGuid", SetLastError = true)]
        private static extern void GetHidGuid(out Guid Guid);
        [DllImport("hid.dll", SetLastError = true)]
        private static extern bool HidD_GetPreparsedData(SafeFileHandle hObject, ref IntPtr PreparsedData);
        [DllImport("hid.dll", SetLastError = true)]
        private static extern bool HidD_FreePreparsedData(IntPtr PreparsedData);
        [DllImport("hid.dll", SetLastError = true)]
        private static extern Int32 HidP_GetCaps(IntPtr pPHIDP_PREPARSED_DATA, ref HIDP_CAPS myPHIDP_CAPS);
        [DllImport("hid.dll", SetLastError = true)]
        private static extern Boolean HidD_GetAttributes(SafeFileHandle DeviceObject, ref HIDD_ATTRIBUTES Attributes);
        [DllImport("hid.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern Boolean HidD_GetProductString(SafeFileHandle hDevice, IntPtr Buffer, UInt32 BufferLength);
        [DllImport("hid.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern Boolean HidD_GetSerialNumberString(SafeFileHandle hDevice, IntPtr Buffer, UInt32 BufferLength);
        [DllImport("hid.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern Boolean HidD_GetManufacturerString(SafeFileHandle hDevice, IntPtr Buffer, UInt32 BufferLength);

        /// <summary>
        /// Raised for each input report and each FakeControllerData call while neither the global
        /// lock nor a lock on that controller is active; handlers run on thread-pool threads
        /// through BeginInvoke, not on the UI thread, and may overlap.
        /// </summary>
        public static event EventHandler<R3InputEventArgs> ButtonPressed
        {
            add
            {
                _ButtonPressed += value;
            }

            remove
            {
                _ButtonPressed -= value;
            }
        }

        /// <summary>
        /// Open The Controller To Read Data
        /// </summary>
        /// <returns>Bool</returns>
        public static bool Open()
        {
            // Fast path: once a device has been found, its stored path is reopened without
            // enumerating, provided a probe handle can still be opened; if the probe fails, a full
            // enumeration follows.
            if (!String.IsNullOrEmpty(_DevicePath))
            {
                if (IsPresent)
                    if (devCapabilities.HasValue && devAttributes.HasValue)
                    {
                        Initialize(_DevicePath, devCapabilities.Value, devAttributes.Value);
                        IsOpen = true;

                        return true;
                    }
            }

            // Enumerate Devices
            SP_DEVINFO_DATA oInterfaceData = new SP_DEVINFO_DATA();
            SP_DEVICE_INTERFACE_DATA oDeviceInterfaceData = new SP_DEVICE_INTERFACE_DATA(); ;
            SP_DEVICE_INTERFACE_DETAIL_DATA oDetailData = new SP_DEVICE_INTERFACE_DETAIL_DATA();
            IntPtr hDevInfo;
            int Err;
            uint iDevice;
            uint iLengthRequired;

            // Each SetupAPI structure must carry its native size. For the detail structure that
            // means the fixed native header, not this managed struct: 8 in a 64-bit process, and 4
            // plus one character in a 32-bit process, for example 6 when characters take two
            // bytes.
            oInterfaceData.cbSize = (uint)Marshal.SizeOf(oInterfaceData);
            oDeviceInterfaceData.cbSize = Marshal.SizeOf(oDeviceInterfaceData);
            oDetailData.size = (IntPtr.Size == 8) ? 8 : (4 + Marshal.SystemDefaultCharSize);

            Guid oClassGuid = HidGuid;
            // The list handle is released with SetupDiDestroyDeviceInfoList both when a match
            // returns and after the loop ends.
            hDevInfo = SetupDiGetClassDevs(ref oClassGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_DEVICEINTERFACE | DIGCF_PRESENT);

            Err = 0;

            // Visits interface indexes 0, 1, 2 and so on, because iDevice++ is evaluated inside
            // the call, until SetupDiEnumDeviceInterfaces returns false.
            for (iDevice = 0; SetupDiEnumDeviceInterfaces(hDevInfo,
                    IntPtr.Zero, ref oClassGuid, iDevice++, ref oDeviceInterfaceData); )
            {
                Err = Marshal.GetLastWin32Error();
                if (Err != 0)
                    throw new Exception("Error Enumerating Devices : Error Code " + Err);

                // Fills devicePath in the inline detail structure; neither the required size nor
                // the boolean result is used.
                SetupDiGetDeviceInterfaceDetail(hDevInfo,
                    ref oDeviceInterfaceData, ref oDetailData, 256, out iLengthRequired, ref oInterfaceData);

                IntPtr PreparsedData = new IntPtr();

                using SafeFileHandle hFile = OpenDevice(oDetailData.devicePath);

                // hFile is a using declaration, so this probe handle is closed at the end of every
                // iteration, including on continue and on the matching return; Initialize opens
                // its own handles. A null handle is an interface that OpenDevice reported as
                // absent, and it is skipped.
                if (hFile == null)
                    continue;

                if (!HidD_GetPreparsedData(hFile, ref PreparsedData))
                    continue;

                HIDP_CAPS Capabilities = new HIDP_CAPS();
                HIDD_ATTRIBUTES Attributes = new HIDD_ATTRIBUTES();

                // Only the capabilities are needed from the preparsed data, so it is freed right
                // after HidP_GetCaps.
                HidP_GetCaps(PreparsedData, ref Capabilities);
                HidD_FreePreparsedData(PreparsedData);

                if (!HidD_GetAttributes(hFile, ref Attributes))
                    continue;

                // Vendor and product IDs are compared as signed 16-bit values; the first matching
                // interface wins and later ones are never probed.
                if (Attributes.VendorID.Equals((short)0x03) && Attributes.ProductID.Equals((short)0x1001))
                {
                    _DevicePath = oDetailData.devicePath;
                    // devCapabilities must be set before Initialize runs, because Initialize takes
                    // the input-buffer length from this stored value rather than from its
                    // parameter.
                    devCapabilities = Capabilities;
                    devAttributes = Attributes;
                    Initialize(oDetailData.devicePath, Capabilities, Attributes);
                    SetupDiDestroyDeviceInfoList(hDevInfo);
                    IsOpen = true;
                    return true;
                }
            }

            SetupDiDestroyDeviceInfoList(hDevInfo);

            // Reached when no interface matched; a nonzero last Win32 error at this point becomes
            // an exception, otherwise the method returns false.
            Err = Marshal.GetLastWin32Error();
            if (Err != 0)
                throw new Exception("Error Enumerating Devices : Error Code " + Err);

            return false;
        }

        /// <summary>
        /// Create Streams Of Data And Begin Reading
        /// </summary>
        /// <param name="DevicePath">Device Path</param>
        /// <param name="Capabilities">Device Capabilities</param>
        /// <param name="Attributes">Device Attributes</param>
        private static void Initialize(string DevicePath, HIDP_CAPS Capabilities, HIDD_ATTRIBUTES Attributes)
        {
            // OpenDevice grants shared read and write access, so these two handles can coexist
            // with each other and with IsPresent probes on the same path.
            hRead = OpenDevice(DevicePath);
            hWrite = OpenDevice(DevicePath);

            // Both streams are synchronous (isAsync false) with a buffer the size of an output
            // report; BeginRead on such a stream runs the read on a worker thread, so the caller
            // is not blocked.
            fsRead = new FileStream(hRead, FileAccess.ReadWrite, Capabilities.OutputReportByteLength, false);
            fsWrite = new FileStream(hWrite, FileAccess.ReadWrite, Capabilities.OutputReportByteLength, false);

            if (fsRead.CanRead)
            {
                // The first read starts the chain: Listen ends each read and starts the next, so
                // each stream has one read pending at a time. barData is also passed as the state
                // object, but Listen uses the field.
                barData = new byte[devCapabilities.Value.InputReportByteLength];
                if (fsRead.CanRead)
                    fsRead.BeginRead(barData, 0, barData.Length, Listen, barData);
                else
                    throw new Exception("R3 Controller Can't Read Incoming Data");
            }
        }

        /// <summary>
        /// Listen For Data
        /// </summary>
        /// <param name="IAR">Async Result</param>
        private static void Listen(IAsyncResult IAR)
        {
            // Close may dispose and null the stream while a read is pending
            FileStream Stream = fsRead;
            if (Stream == null)
                return;

            // Get Copy Of Data (before the next read writes into the buffer)
            byte[] Data;
            // The filter swallows IO and disposal errors, and any error at all once Close or a
            // reopen has replaced fsRead; any other exception escapes on the pool thread.
            try
            {
                // EndRead completes the pending read and rethrows its failure, which then meets
                // the filter below.
                Stream.EndRead(IAR);
                Data = barData.DeepClone();

                if (Stream.CanRead)
                    Stream.BeginRead(barData, 0, barData.Length, Listen, barData);
                else
                    throw new Exception("R3 Controller Can't Read Incoming Data");
            }
            catch (Exception E) when (E is IOException || E is ObjectDisposedException || Stream != fsRead)
            {
                // Unplugged or closed: reading stops until the controller is opened again
                return;
            }

            // Built from the copied report; its Controller decides the routing below.
            R3InputEventArgs Args = new R3InputEventArgs(Data);

            // With the global lock on or this controller listed, only LockedFeedback subscribers
            // hear the input; otherwise ButtonPressed subscribers do. Each subscriber is started
            // separately, so one slow handler delays neither the others nor the read already
            // issued above.
            if (Locked || LockedControllers.Contains(Args.Controller))
            {
                if (_LockedFeedback != null)
                    _LockedFeedback.GetInvocationList().ToList().ForEach(E => (E as EventHandler<R3InputEventArgs>).BeginInvoke(null, Args, Heard, null));
            }
            else
            {
                if (_ButtonPressed != null)
                    _ButtonPressed.GetInvocationList().ToList().ForEach(E => (E as EventHandler<R3InputEventArgs>).BeginInvoke(null, Args, Heard, null));
            }
        }

        /// <summary>
        /// Completion callback for every BeginInvoke in this class: it recovers the delegate from
        /// the remoting AsyncResult and calls EndInvoke, which rethrows whatever the handler threw.
        /// </summary>
        private static void Heard(IAsyncResult IAR)
        {
            try
            {
                (((System.Runtime.Remoting.Messaging.AsyncResult)IAR).AsyncDelegate as EventHandler<R3InputEventArgs>).EndInvoke(IAR);
            }
            catch (Exception E)
            {
                // A handler's fault is reported; thrown on this pool thread it would end the program
                Extensions.Report(E);
            }
        }

        /// <summary>
        /// Write To Device
        /// </summary>
        /// <param name="Data">Data To Be Written</param>
        private static void Write(byte[] Data)
        {
            // Writing while closed is skipped without error; a report longer than the device's
            // output report length is rejected before the stream is touched.
            if (!IsOpen) return;

            if (Data.Length > devCapabilities.Value.OutputReportByteLength)
                throw new Exception("Cannot write to R3 Controller : Data Length Is Excessive");

            if (fsWrite.CanWrite)
                fsWrite.Write(Data, 0, Data.Length);
            else
                throw new Exception("R3 Controller Cannot Write Data");
        }

        /// <summary>
        /// Is Device Plugged In
        /// </summary>
        static bool IsPresent
        {
            get
            {
                // Probes by opening a new handle to the stored path and closing it at once; the
                // result is true only when CreateFile succeeded. Errors other than the three that
                // OpenDevice treats as absent are thrown rather than returned as false.
                using (SafeFileHandle Handle = OpenDevice(_DevicePath))
                    return (Handle != null);
            }
        }

        /// <summary>
        /// Obtains HID System GUID
        /// </summary>
        /// <returns>HID System GUID</returns>
        static Guid HidGuid
        {
            get
            {
                // Queried from hid.dll on every access; Open and R3Watcher both use it as the HID
                // interface class GUID.
                Guid oGuid = new Guid();
                GetHidGuid(out oGuid);

                return oGuid;
            }
        }

        #region EventArgs

        /// <summary>
        /// Connected and Disconnected are raised only from OnStateChanged, synchronously on the
        /// thread that runs the window hook.
        /// </summary>
        private static event EventHandler _Connected;

        private static event EventHandler _Disconnected;

        #endregion

        #region EventRegistrars

        public static event EventHandler Connected
        {
            add
            {
                _Connected += value;
            }

            remove
            {
                _Connected -= value;
            }
        }

        public static event EventHandler Disconnected
        {
            add
            {
                _Disconnected += value;
            }

            remove
            {
                _Disconnected -= value;
            }
        }

        #endregion

        /// <summary>
        /// Open Device With Windows API
        /// </summary>
        static SafeFileHandle OpenDevice(string DevicePath)
        {
            // Shared read and write access lets probe, read and write handles be open on the same
            // device at once. The last error is read right after the call, which works because
            // SetLastError is set on the import.
            var Handle = CreateFile(DevicePath, FileAccess.ReadWrite, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, FileAttributes.Device, IntPtr.Zero);
            var Error = Marshal.GetLastWin32Error();
            // Error 0 means a usable handle; errors 2, 3 and 5 yield null, which callers read as
            // "not there"; any other code is thrown together with the path.
            switch (Error)
            {
                case 0:
                    return Handle;
                case 2:
                case 3:
                case 5:
                    return null;
                default:
                    throw new Exception("Error opening device " + DevicePath + " Error Code : " + Error);
            }
        }

        /// <summary>
        /// Has the HwndSourceHook delegate shape. It tracks presence with Inserted: on a
        /// devnodes-changed notice while not inserted, it looks for the controller with a full Open
        /// if no path is stored yet, or else probes the stored path, then opens it if needed and
        /// raises Connected. While inserted, it closes the streams and raises Disconnected once the
        /// stored path no longer opens. handled stays false so other hooks still see the message.
        /// </summary>
        public static IntPtr OnStateChanged(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam, ref bool handled)
        {
            if (msg == WmDeviceChange)
            {
                if ((int)wparam == DbtDevNodes_Changed)
                {
                    if (!Inserted)
                    {
                        // No path is stored until the controller has been found once: look for it
                        if (String.IsNullOrEmpty(_DevicePath) ? Open() : IsPresent)
                        {
                            // When Open has just found the device, IsOpen is already true; a
                            // successful probe of a stored path still needs Open to create the
                            // streams.
                            if (!IsOpen)
                                Open();

                            Inserted = true;

                            if (_Connected != null)
                                _Connected.Invoke(null, EventArgs.Empty);
                        }
                    }
                    else if (Inserted)
                    {
                        if (!IsPresent)
                        {
                            // The streams are closed before Disconnected is raised, so handlers
                            // see the controller already closed; the pending read then ends
                            // through Listen's filter.
                            if (IsOpen)
                                Close();

                            Inserted = false;

                            if (_Disconnected != null)
                                _Disconnected.Invoke(null, EventArgs.Empty);
                        }
                    }
                }
            }

            handled = false;
            return IntPtr.Zero;
        }

        /// <summary>
        /// Close The Controller
        /// </summary>
        public static void Close()
        {
            // Streams are disposed before their handles and every field is nulled, which lets a
            // pending Listen see fsRead as null or changed and stop. The path, the capabilities
            // and Inserted are kept, so Open can reopen the same device.
            if (fsRead != null)
            {
                fsRead.Dispose();
                fsRead = null;
            }

            if (fsWrite != null)
            {
                fsWrite.Dispose();
                fsWrite = null;
            }

            if (hRead != null)
            {
                if (!hRead.IsClosed)
                    hRead.Close();

                hRead.Dispose();
                hRead = null;
            }

            if (hWrite != null)
            {
                if (!hWrite.IsClosed)
                    hWrite.Close();

                hWrite.Dispose();
                hWrite = null;
            }

            IsOpen = false;
        }

        /// <summary>
        /// Watch For Device Connection
        /// </summary>
        /// <param name="WindowHandle">WindowHandle To Win32 Window</param>
        public static void WatchForDevice(IntPtr WindowHandle)
        {
            // Only registers for HID notifications; nothing here hooks messages, so the notices
            // are acted on only where the window's message handling calls OnStateChanged.
            R3Watcher.WatchForDevice(WindowHandle);
        }

        #region Lockout

        /// <summary>
        /// Lockout Events
        /// </summary>
        private static event EventHandler<int> _OnLocked;
        private static event EventHandler<int> _OnUnlocked;
        /// <summary>
        /// _LockedFeedback receives input that the lock diverts away from ButtonPressed; _OnLocked
        /// and _OnUnlocked carry a controller number, or -1 for the global lock and for Unlock().
        /// </summary>
        private static event EventHandler<R3InputEventArgs> _LockedFeedback;

        /// <summary>
        /// Lockout Registration
        /// </summary>
        public static event EventHandler<int> OnLocked
        {
            add
            {
                _OnLocked += value;
            }
            remove
            {
                _OnLocked -= value;
            }
        }

        public static event EventHandler<int> OnUnlocked
        {
            add
            {
                _OnUnlocked += value;
            }
            remove
            {
                _OnUnlocked -= value;
            }
        }

        public static event EventHandler<R3InputEventArgs> LockedFeedback
        {
            add
            {
                _LockedFeedback += value;
            }
            remove
            {
                _LockedFeedback -= value;
            }
        }

        /// <summary>
        /// Injects input as if Controller had pressed Button, with the same lock routing as Listen;
        /// each handler is cloned before BeginInvoke, and completion goes through Heard as in
        /// Listen.
        /// </summary>
        public static void FakeControllerData(int Controller, string Button)
        {
            R3InputEventArgs Args = new R3InputEventArgs(Controller, Button);

            if (Locked || LockedControllers.Contains(Args.Controller))
            {
                if (_LockedFeedback != null)
                    _LockedFeedback.GetInvocationList().ToList().ForEach(E => (E.Clone() as EventHandler<R3InputEventArgs>).BeginInvoke(null, Args,
                        Heard, null));
            }
            else
            {
                if (_ButtonPressed != null)
                    _ButtonPressed.GetInvocationList().ToList().ForEach(E => (E.Clone() as EventHandler<R3InputEventArgs>).BeginInvoke(null, Args,
                        Heard, null));
            }
        }

        /// <summary>
        /// This is the same test that routes input to LockedFeedback in Listen and
        /// FakeControllerData.
        /// </summary>
        public static bool IsPlayerLocked(int Controller)
        {
            return (Locked || LockedControllers.Contains(Controller));
        }

        /// <summary>
        /// Lockout Functions
        /// </summary>
        public static bool Locked
        {
            get
            {
                return _Locked;
            }

            // OnLocked or OnUnlocked is raised with -1 on every assignment, even when the value
            // does not change.
            set
            {
                _Locked = value;

                if (value)
                {
                    if (_OnLocked != null)
                        _OnLocked.Invoke(null, -1);
                }
                else
                {
                    if (_OnUnlocked != null)
                        _OnUnlocked.Invoke(null, -1);
                }
            }
        }

        #endregion

        #region Lights

        public static void On()
        {
            // Light commands share one 6-byte report: a leading HID report ID of 0, three fixed
            // bytes, then a command byte. Whole-set commands use fixed codes, and per-controller
            // ones add the controller number to a base. Each call then blocks its thread for 300
            // ms, so consecutive commands are spaced at least that far apart.
            Write(new byte[] { 0, 0x63, 0x6D, 0x64, 0xC9, 0 });

            Thread.Sleep(300);
        }

        public static void On(int Controller)
        {
            // Numbers above 20 are shifted up by 6 before being added to base 0x28: controller 3
            // sends 0x2B, and controller 21 becomes 27 and sends 0x43. The byte cast wraps larger
            // sums without error.
            if (Controller > 20) Controller += 6;

            byte[] Data = new byte[] { 0, 0x63, 0x6D, 0x64, 0x00, 0x00 };
            Data[4] = (byte)(0x28 + Controller);

            Write(Data);

            Thread.Sleep(300);
        }

        public static void OnShort(int Controller)
        {
            // Base 0: controller 5 sends 0x05, and controller 21 becomes 27 and sends 0x1B.
            if (Controller > 20) Controller += 6;

            byte[] Data = new byte[] { 0, 0x63, 0x6D, 0x64, 0x00, 0x00 };
            Data[4] = (byte)(0x00 + Controller);

            Write(Data);

            Thread.Sleep(300);
        }

        public static void Flash()
        {
            Write(new byte[] { 0, 0x63, 0x6D, 0x64, 0xCA, 0x00 });

            Thread.Sleep(300);
        }

        public static void Flash(int Controller)
        {
            // Base 0x50: controller 2 sends 0x52, and controller 22 becomes 28 and sends 0x6C.
            if (Controller > 20) Controller += 6;

            byte[] Data = new byte[] { 0, 0x63, 0x6D, 0x64, 0x00, 0x00 };
            Data[4] = (byte)(0x50 + Controller);

            Write(Data);

            Thread.Sleep(300);
        }

        public static void Off()
        {
            Write(new byte[] { 0, 0x63, 0x6D, 0x64, 0xCB, 0x00 });

            Thread.Sleep(300);
        }

        public static void Off(int Controller)
        {
            // Base 0x78: controller 1 sends 0x79; controller 130 becomes 136, and 120 + 136 = 256
            // wraps to 0x00.
            if (Controller > 20) Controller += 6;

            byte[] Data = new byte[] { 0, 0x63, 0x6D, 0x64, 0x00, 0x00 };
            Data[4] = (byte)(0x78 + Controller);

            Write(Data);

            Thread.Sleep(300);
        }

        #endregion

        #region Lockout

        /// <summary>
        /// A Timer To Unlock The Controller
        /// </summary>
        static Timer LockoutTimer;

        /// <summary>
        /// Sets the global lock, raising OnLocked with -1, and replaces any earlier global timer,
        /// so the latest call decides when the lock ends; the tick clears Locked, which raises
        /// OnUnlocked with -1. Seconds must be at least 1, since the WinForms timer rejects an
        /// interval of 0 or less.
        /// </summary>
        public static void TimedGlobalLock(int Seconds)
        {
            // Execute Global Lock Method
            Locked = true;

            // Check Lockout Timer
            if (LockoutTimer != null)
            {
                LockoutTimer.Stop();
                LockoutTimer.Dispose();
                LockoutTimer = null;
            }

            // Schedule Global Unlock
            LockoutTimer = new Timer() { Interval = Seconds * 1000 };
            LockoutTimer.Tick += (S, E) =>
            {
                Locked = false;
                LockoutTimer.Stop();
                LockoutTimer.Dispose();
                LockoutTimer = null;
            };
            LockoutTimer.Start();
        }

        /// <summary>
        /// Adds an untimed lock; calling it for a controller already listed does nothing and raises
        /// no second OnLocked.
        /// </summary>
        public static void LockController(int Controller)
        {
            if (LockedControllers.Contains(Controller)) return;

            LockedControllers.Add(Controller);

            if (_OnLocked != null)
                _OnLocked(null, Controller);
        }

        /// <summary>
        /// Each call starts its own timer even if the controller is already locked, so the earliest
        /// timer to fire unlocks it. A later timer raises OnUnlocked only if the controller was
        /// locked again in between. Every timer removes itself from LockTimers when it ticks.
        /// </summary>
        public static void TimedControllerLock(int Controller, int Seconds)
        {
            // Execute Controller Lock Method
            if (!LockedControllers.Contains(Controller))
            {
                LockedControllers.Add(Controller);
                if (_OnLocked != null)
                    _OnLocked(null, Controller);
            }

            // Schedule Controller Unlock
            Timer T = new Timer() { Interval = Seconds * 1000 };
            T.Tick += (S, E) =>
            {
                if (LockedControllers.Contains(Controller))
                {
                    LockedControllers.Remove(Controller);
                    if (_OnUnlocked != null)
                        _OnUnlocked.Invoke(null, Controller);
                }

                T.Stop();
                T.Dispose();
                LockTimers.Remove(T);
            };

            LockTimers.Add(T);
            T.Start();
        }

        /// <summary>
        /// Removes one controller's lock without stopping any TimedControllerLock timer that still
        /// names it.
        /// </summary>
        public static void Unlock(int Controller)
        {
            if (LockedControllers.Contains(Controller))
            {
                LockedControllers.Remove(Controller);

                if (_OnUnlocked != null)
                    _OnUnlocked(null, Controller);
            }
        }

        /// <summary>
        /// Clears every lock at once: it stops and drops all controller timers and the global
        /// timer, empties the list, and sets _Locked directly, so a single OnUnlocked with -1 is
        /// raised instead of one per controller.
        /// </summary>
        public static void Unlock()
        {
            LockTimers.ForEach(T =>
            {
                T.Stop();
                T.Dispose();
            });
            LockTimers.Clear();

            if (LockoutTimer != null)
            {
                LockoutTimer.Stop();
                LockoutTimer.Dispose();
                LockoutTimer = null;
            }

            LockedControllers.Clear();
            _Locked = false;

            if (_OnUnlocked != null)
                _OnUnlocked(null, -1);
        }

        #endregion

        #region Structures

        /// <summary>
        /// These structures are marshaled by layout, so field order and widths must match the
        /// Windows headers, and each cbSize must be set before the call that reads it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVINFO_DATA
        {
            public uint cbSize;
            public Guid classGuid;
            public uint devInst;
            public IntPtr reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVICE_INTERFACE_DATA
        {
            public Int32 cbSize;
            public Guid interfaceClassGuid;
            public Int32 flags;
            public UIntPtr reserved;
        }

        /// <summary>
        /// Pack = 1 with the path held inline as a fixed 256-character buffer; only the header size
        /// set in Open tells SetupAPI where the path begins.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            public Int32 size;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string devicePath;
        }

        /// <summary>
        /// VendorID and ProductID are signed shorts, which is why Open compares them with
        /// short-cast constants.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct HIDD_ATTRIBUTES
        {
            public Int32 Size;
            public Int16 VendorID;
            public Int16 ProductID;
            public Int16 VersionNumber;
        }

        /// <summary>
        /// Only the two report lengths are used: InputReportByteLength sizes barData, and
        /// OutputReportByteLength caps Write and sets the stream buffer sizes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct HIDP_CAPS
        {
            public UInt16 Usage;
            public UInt16 UsagePage;
            public UInt16 InputReportByteLength;
            public UInt16 OutputReportByteLength;
            public UInt16 FeatureReportByteLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            public UInt16[] Reserved;
            public UInt16 NumberLinkCollectionNodes;
            public UInt16 NumberInputButtonCaps;
            public UInt16 NumberInputValueCaps;
            public UInt16 NumberInputDataIndices;
            public UInt16 NumberOutputButtonCaps;
            public UInt16 NumberOutputValueCaps;
            public UInt16 NumberOutputDataIndices;
            public UInt16 NumberFeatureButtonCaps;
            public UInt16 NumberFeatureValueCaps;
            public UInt16 NumberFeatureDataIndices;
        }

        #endregion

        #region HID Watcher

        /// <summary>
        /// Registers a window for device-interface notifications of the HID class, keeping one
        /// registration at a time.
        /// </summary>
        private static class R3Watcher
        {
            /// <summary>
            /// Device Constants
            /// </summary>
            private const int DbtDevTypeDeviceInterface = 5;

            /// <summary>
            /// Name is a single character at the end; Size comes from Marshal.SizeOf, so it covers
            /// this whole managed layout.
            /// </summary>
            private struct DevBroadcastDeviceinterface
            {
                internal Int32 Size;
                internal Int32 DeviceType;
                internal Int32 Reserved;
                internal Guid ClassGuid;
                internal Int16 Name;
            }

            /// <summary>
            /// Watch For Device
            /// </summary>
            private static IntPtr NotificationHandle;

            /// <summary>
            /// Register Device Notification
            /// </summary>
            [DllImport("user32.dll", SetLastError = true)]
            private static extern IntPtr RegisterDeviceNotification(
                IntPtr hRecipient,
                IntPtr NotificationFilter,
                uint Flags);
            /// <summary>
            /// Unregister Device Notification
            /// </summary>
            [DllImport("user32.dll", SetLastError = true)]
            private static extern bool UnregisterDeviceNotification(IntPtr Handle);

            /// <summary>
            /// Register For Device Connection Notification
            /// </summary>
            public static void WatchForDevice(IntPtr WindowHandle)
            {
                // Declare Device
                DevBroadcastDeviceinterface Data = new DevBroadcastDeviceinterface();

                // Declare Sizes
                Data.DeviceType = DbtDevTypeDeviceInterface;
                Data.Reserved = 0;
                Data.ClassGuid = HidGuid;
                Data.Name = 0;
                // Size is computed after the other fields so that it reflects the marshaled
                // layout; Flags 0 below means the recipient is a window handle.
                Data.Size = Marshal.SizeOf(Data);

                // Declare Identification Pointer
                IntPtr DeviceIdentifier = Marshal.AllocHGlobal(Data.Size);
                Marshal.StructureToPtr(Data, DeviceIdentifier, true);

                // Place Handle (in place of an earlier registration)
                if (NotificationHandle != IntPtr.Zero)
                    UnregisterDeviceNotification(NotificationHandle);
                // The filter is needed only for this call, so its unmanaged copy is freed
                // immediately afterwards.
                NotificationHandle = RegisterDeviceNotification(WindowHandle, DeviceIdentifier, 0);
                Marshal.FreeHGlobal(DeviceIdentifier);
            }
        }
        #endregion
    }
}
