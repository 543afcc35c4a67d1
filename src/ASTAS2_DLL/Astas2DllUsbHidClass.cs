/*
 * Talks through Device.Net to USB devices that match one vendor/product ID pair, exchanging
 * 64-byte frames that carry a CANopen SDO request or reply. UsbHidInit registers the Windows USB
 * and HID factories and runs a search that fills listUsbHidDevices, and UsbHidDeviceIdx then picks
 * the device used for sending and receiving. UsbHidSendMessage packs a frame, writes it and spins
 * until bSDORx is set. That flag is set by UsbHidReadMessage, which UsbHidGetMessageFromDevice
 * calls after a read, so reading has to run on another thread. Reads land in the shared rdArray
 * and rdCnt, and parsed frames go to m_UsbHidDataFrame[0].
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Device.Net;
using Usb.Net.Windows;
using Hid.Net.Windows;
using System.Runtime.InteropServices;
using System.Threading;


namespace ASTAS2_DLL
{
    public class Astas2DllUsbHidClass
    {
        /// <summary>
        /// Four header bytes at the start of every frame, placed back to back with no padding
        /// because of Pack = 1. In replies, UsbHidReadMessage splits u8Status into the mode and LED
        /// properties using the *_MSK constants.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _UsbHidHead                      // Header-Struktur
        {
            public Byte u8Len;                         // len
            public Byte u8Cmd;                         // cmd
            public Byte u8SubCmd;                      // sub-cmd
            public Byte u8Status;                      // status
        }

        /// <summary>
        /// Eight bytes: the len/cs byte, the 16-bit object index, the sub-index and four SDO data
        /// bytes, filled from a CANopen message by UsbHidSetData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _UsbHidCan                       // Can-Struktur
        {
            public Byte u8LenCs;                       // len/cs
            public UInt16 u16Idx;                      // index
            public Byte u8SubIdx;                      // sub-index
            public unsafe fixed Byte aSdoData[4];      // SDO-Data
        }

        /// <summary>
        /// The packed layout adds up to 4 + 8 + 44 + 4 + 4 = 64 bytes, equal to USBHID_FRAME_CNT.
        /// So Marshal.StructureToPtr fills a 64-byte send array exactly, and a 64-byte reply maps
        /// back onto this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _UsbHidDataFrame                 // Frame-Struktur
        {
            public _UsbHidHead sHead;                  // Header
            public _UsbHidCan sCan;                    // Can
            public unsafe fixed Byte aData[44];        // Data
            public unsafe fixed Byte aRsv[4];          // Rsv
            public unsafe fixed Byte aExtd[4];         // Ext.
        }

        /// <summary>
        /// Two frames, sized by USBHID_BUF_CNT; only index 0 (USBHID_RX) is written here, by each
        /// reply that UsbHidReadMessage handles.
        /// </summary>
        public _UsbHidDataFrame[] m_UsbHidDataFrame = new _UsbHidDataFrame[2];

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _UsbHidDeviceInfo                // Device-Info-Struktur
        {
            public string vid_pid;                     // Vid und Pid
            public string ManufDeviceName;             // Name
            public string UserDeviceName;              // User-Name
        }

        public _UsbHidDeviceInfo[] m_UsbHidDeviceInfo = new _UsbHidDeviceInfo[32];

        private const bool _DEBUGVIEW = true;

        public bool bUsbHidTx = false;
        public bool bUsbHidRx = false;
        public bool bUsbHidRxEmpty = false;

        /// <summary>
        /// bSDOTx is true from just after the write until UsbHidSendMessage returns, bSDORx turns
        /// true when a reply frame is accepted, and bSDOTxRxErr marks a send whose reply did not
        /// arrive within the wait time.
        /// </summary>
        public bool bSDOTx = false;                                                                 // SDO-Tx-Flag
        public bool bSDORx = false;                                                                 // SDO-Rx-Flag
        public bool bSDORxTemp = false;                                                             // SDO-Rx-Flag
        public bool bSDOTxRxErr = false;                                                            // SDO-Tx-Rx-Err-Flag

        public UInt32 u32UsbHidTxCnt = 0;
        public UInt32 u32UsbHidRxCnt = 0;

        /// <summary>
        /// Static, and replaced by every constructor call; UsbHidRegisterFactory, also static,
        /// passes the current pair to the factories.
        /// </summary>
        private static DebugLogger Logger;
        private static DebugTracer Tracer;

        /// <summary>
        /// Filled by UsbHidDeviceSearch; every device call indexes it by hid_idx or
        /// UsbHidDeviceIdx, and an index at or past Count throws ArgumentOutOfRangeException.
        /// </summary>
        public List<IDevice> listUsbHidDevices = new List<IDevice>();

        public int u32CntUsbHidDevices = 0;
        /// <summary>
        /// Static, so all instances share it; each constructor resets it to false, and only a
        /// UsbHidInit whose search finishes without an exception sets it true.
        /// </summary>
        public static bool bUsbHidInit = false;
        public int UsbHidDeviceIdx = 0;
        /// <summary>
        /// True while UsbHidDeviceSearch runs; static, like bUsbHidInit.
        /// </summary>
        public static bool bSearch = false;
        /// <summary>
        /// When true, UsbHidWaitRd waits USBHID_WAIT_SAVE_PARAM instead of USBHID_WAIT for a reply.
        /// </summary>
        public bool bUsbHidNodeSaveParam = false;
        
        public const byte USBHID_RX = 0;
        public const byte USBHID_TX = 1;
        public const byte USBHID_BUF_CNT = 2;
        public const byte USBHID_FRAME_CNT = 64;
        public const byte USBHID_DATA_CNT = 44;
        public const byte USBHID_CAN_DATA_CNT = 4;
        public const byte USBHID_RSV_CNT = 4;
        public const byte USBHID_EXTD_CNT = 4;
        public const byte USBHID_CANDATA_CNT = 4;

        public const int  USBHID_NO_ERR = 0x00;                                                     // kein Fehler
        public const int  USBHID_ERR = 0x28;                                                        // Fehler
        public const int  USBHID_READ_ERR = 0x2A;                                                   // Read-Fehler
        public const int  USBHID_WRITE_ERR = 0x2B;                                                  // Write-Fehler
        public const int  USBHID_WRITE_TO_ERR = 0x2C;                                               // Write-Timeout-Fehler
        public const int  USBHID_DEV_ERR = 0x2D;                                                    // Device-Fehler

        public const ushort USBHID_WAIT = 500;                                                      // USBHID-Wartezeit                  [ms]
        public const ushort USBHID_WAIT_STRING_SAVE = 500;                                          // USBHID-Wartezeit 500ms fuer String-Save
        public const ushort USBHID_WAIT_SAVE_PARAM = 8000;                                          // USBHID-Wartezeit 8000ms fuer Save-Param

        public const ushort WELSAVEX_VID = 0x04D8;
        public const ushort WELSAVEX_PID = 0xFF63;
        /// <summary>
        /// Same value as WELSAVEX_PID; the device search filters on WELSAVEX_VID and WELSAVEX_PID
        /// only.
        /// </summary>
        public const ushort BD342_PID = 0xFF63;
        public const ushort AE703_PID = 0xFF50;

        public const int  MAX_USB_HID_DEVICES = 32;

        /// <summary>
        /// Bit fields of the reply's u8Status: bits 0-1 give u8DeviceMode and bits 2-3 give
        /// u8CANopenMode; bit 7 feeds u8CANLedRt, bit 6 u8CANLedGn, bit 5 u8ASTLedRt and bit 4
        /// u8ASTLedGn.
        /// </summary>
        public const byte DEVICE_MODE_MSK =     0b00000011;                                         // Device-Mode-Maske
        public const byte CANOPEN_MODE_MSK =    0b00001100;                                         // CANopen-Mode-Maske
        public const byte LED_OFF =             0;                                                  // LED Status off
        public const byte LED_ON =              1;                                                  // LED Status on

        public const byte CAN_LED_RT_MSK =      0b10000000;                                         // CAN-LED-Rt-Msk
        public const byte CAN_LED_GN_MSK =      0b01000000;                                         // CAN-LED-Gn-Msk

        public const byte AST_LED_RT_MSK =      0b00100000;                                         // AST-LED-Rt-Msk
        public const byte AST_LED_GN_MSK =      0b00010000;                                         // AST-LED-Gn-Msk

        /// <summary>
        /// State of the last read: rdCnt is the byte count and rdArray holds the bytes, both
        /// overwritten by each read and used by UsbHidReadMessage. toCnt counts reply timeouts and
        /// is never reset.
        /// </summary>
        int rdCnt = 0;
        byte[] rdArray;
        int toCnt = 0;

        public byte u8DeviceMode { get; set; }
        public byte u8CANopenMode { get; set; }

        public byte  u8CANLedRt { get; set; }
        public byte  u8CANLedGn { get; set; }

        public byte  u8ASTLedRt { get; set; }
        public byte  u8ASTLedGn { get; set; }

        public Astas2DllUsbHidClass()
        {
            Logger = new DebugLogger();
            Tracer = new DebugTracer();
            bUsbHidNodeSaveParam = false;
            bUsbHidInit = false;
            
            // Starts as a zeroed 64-byte buffer; each read replaces the reference instead of
            // copying into it.
            rdArray = new byte[USBHID_FRAME_CNT];
        }

        //--------------------------------------------------------------------------------------------------------
        //  UsbHidDataFrameInit()
        //  UsbHidDataFrame initialisieren
        //--------------------------------------------------------------------------------------------------------
        public void UsbHidDataFrameInit(ref _UsbHidDataFrame uhdf)
        {
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidRegisterFactory()
        // Usb-Hid Register Factories
        //--------------------------------------------------------------------------------------------------------
        /* Frame aus der CANopen-Nachricht fuellen */
        public unsafe void UsbHidSetData(ref _UsbHidDataFrame usbHidData, ref Astas2DllCanClass._CANOpenMsgData canOpenMsg, byte u8SubCmd)
        {
            // Copies only the sub-command and the SDO fields, four data bytes from
            // canOpenMsg.u8Data; u8Len, u8Cmd, u8Status and aData in the frame keep whatever the
            // caller put there.
            usbHidData.sHead.u8SubCmd = u8SubCmd;
            usbHidData.sCan.u8LenCs = canOpenMsg.u8LenCS;
            usbHidData.sCan.u16Idx = canOpenMsg.u16Idx;
            usbHidData.sCan.u8SubIdx = canOpenMsg.u8SubIdx;
            for (int i = 0; i < USBHID_CAN_DATA_CNT; i++) usbHidData.sCan.aSdoData[i] = canOpenMsg.u8Data[i];
        }

        /// <summary>
        /// Registers the Windows USB and HID factories with the shared Device.Net manager, which
        /// GetDevicesAsync needs in order to find devices; UsbHidDeviceDisconnect removes them
        /// again.
        /// </summary>
        static void UsbHidRegisterFactory()
        {
            // Register Usb and Hid Factories here
            WindowsUsbDeviceFactory.Register(Logger, Tracer);
            WindowsHidDeviceFactory.Register(Logger, Tracer);
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidInit()
        // 
        //--------------------------------------------------------------------------------------------------------
        public int UsbHidInit()
        {
            // Blocks the caller until the search ends by waiting on Task.Run. Any exception,
            // wrapped by Wait in an AggregateException, is only written to Debug, and the method
            // then returns 0 with bUsbHidInit false. Otherwise it returns the device count, for
            // example 1 with one matching device plugged in.
            int u32Ret = 0;
            try
            {
                Task.Run(async () =>
                {
                    await UsbHidInit_();
                }).Wait();

                bUsbHidInit = true;

                u32Ret = u32CntUsbHidDevices;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("*** USB-HID-Init Exception -> " + ex.ToString());
            }

            return (u32Ret);
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidInit_()
        // 
        //--------------------------------------------------------------------------------------------------------
        async Task UsbHidInit_()
        {
            // Cleared first, so a registration or search that fails leaves it false.
            bUsbHidInit = false;

            // Factories must be registered before the search, because the manager looks devices up
            // through them.
            UsbHidRegisterFactory();

            await UsbHidDeviceSearch();
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidDeviceSearch()
        // um Devices zu scannen 
        //--------------------------------------------------------------------------------------------------------
        async Task UsbHidDeviceSearch()
        {
            string strManufName = string.Empty; 
            string strProdName = string.Empty;

            bSearch = true;

            // A single filter for the USB device type with WELSAVEX_VID and WELSAVEX_PID, so a
            // device with AE703_PID is not matched.
            List<FilterDeviceDefinition> deviceDefinitions = new List<FilterDeviceDefinition>
            {
                new FilterDeviceDefinition
                {
                    DeviceType = DeviceType.Usb,
                    VendorId = WELSAVEX_VID,
                    ProductId = WELSAVEX_PID,
                    Label = "WELSAVEX"
                }
            };

            try
            {
                // Replaces the whole list; if the call throws, the exception is only logged and
                // the previous list stays and is walked below.
                listUsbHidDevices = await DeviceManager.Current.GetDevicesAsync(deviceDefinitions);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("*** USB-HID - GetDevicesAsync - Exception -> " + ex.ToString());
            }

            // Each found device is initialized here, so later reads and writes work without
            // calling UsbHidDeviceConnect.
            for (int i = 0; i < listUsbHidDevices.Count; i++)
            {
                await listUsbHidDevices[i].InitializeAsync();
                strManufName = listUsbHidDevices[i].ConnectedDeviceDefinition.Manufacturer;
                strProdName = listUsbHidDevices[i].ConnectedDeviceDefinition.ProductName;
            }

            // This count becomes the return value of UsbHidInit.
            u32CntUsbHidDevices = listUsbHidDevices.Count;

            bSearch = false;
        }

        //--------------------------------------------------------------------------------------------------------
        // DeviceConnect()
        // erst wenn der DevicePointer auf dem gewünschten Index steht
        //--------------------------------------------------------------------------------------------------------
        public async Task<int> UsbHidDeviceConnect(int hid_idx)
        {
            int ret = 0;

            // Initializes the device at hid_idx only if it is not initialized yet; the result is 0
            // either way.
            if (!listUsbHidDevices[hid_idx].IsInitialized)
                await listUsbHidDevices[hid_idx].InitializeAsync();

            return (ret);
        }

        //--------------------------------------------------------------------------------------------------------
        // DeviceDisconnect()
        // 
        //--------------------------------------------------------------------------------------------------------
        public async Task<int> UsbHidDeviceDisconnect(int hid_idx)
        {
            int ret = 0;
	
	        // Disposes and removes every listed device whatever hid_idx is, then clears all of the
	        // manager's factories. UsbHidInit has to run again before devices can be found and
	        // used.
	        foreach (IDevice dev in listUsbHidDevices)
	            dev?.Dispose();
	        listUsbHidDevices.Clear();
            listUsbHidDevices.TrimExcess();

            DeviceManager.Current.DeviceFactories.RemoveRange(0, DeviceManager.Current.DeviceFactories.Count);

            return (ret);
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidDeviceWriteAndReadAsync()
        // 
        //--------------------------------------------------------------------------------------------------------
        public async Task<int> UsbHidDeviceWriteAndReadAsync(byte[] u8Array_, int hid_idx)
        {
            int ret = 0;

            // Zeroed before the call, so it stays 0 if the transfer throws.
            rdCnt = 0;

            // Writes the array and awaits the device's answer; its length and bytes, taken through
            // TransferResult's conversion to byte[], replace rdCnt and rdArray.
            var Buffer = await listUsbHidDevices[hid_idx].WriteAndReadAsync(u8Array_);

            rdCnt = Buffer.Data.Length;
            rdArray = (byte[])Buffer;

            return (ret);
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidDeviceWriteAsync()
        // 
        //--------------------------------------------------------------------------------------------------------
        public async Task<int> UsbHidDeviceWriteAsync(byte[] u8Array_, int hid_idx)
        {
            int ret = 0;

            // Only the write happens; rdCnt is zeroed, so UsbHidReadMessage sees no data until the
            // next read.
            rdCnt = 0;

            await listUsbHidDevices[hid_idx].WriteAsync(u8Array_);

            return (ret);
        }

        //--------------------------------------------------------------------------------------------------------
        // UsbHidDeviceReadAsync()
        // 
        //--------------------------------------------------------------------------------------------------------
        public async Task<int> UsbHidDeviceReadAsync(int hid_idx)
        {
            int ret = 0;

            // Awaits the next report from the device; its length and bytes replace rdCnt and
            // rdArray.
            var Buffer = await listUsbHidDevices[hid_idx].ReadAsync();

            rdCnt = Buffer.Data.Length;
            rdArray = (byte[])Buffer;

            return (ret);
        }

        //--------------------------------------------------------------------------------------------------------
        //  UsbHidSetSendArray()
        //  Einfügen die Aenderungen im Frame in das U8-Array
        //--------------------------------------------------------------------------------------------------------
        unsafe void UsbHidSetSendArray(ref byte[] u8Array_, ref _UsbHidDataFrame usbHidData)                       
        {
            // u8Array then refers to the caller's array, so StructureToPtr writes the frame
            // straight into u8Array_. That array must hold at least the 64-byte frame. Because
            // fDeleteOld is false, nothing at the target is freed first.
            byte[] u8Array = new byte[USBHID_FRAME_CNT];

            u8Array = u8Array_;

            fixed (byte* usbHidDataPtr = u8Array)
            {
                Marshal.StructureToPtr(usbHidData, (IntPtr)usbHidDataPtr, false);
            }

        } //  UsbHidSetSendArray()


        //-----------------------------------------------------------------------
        // UsbHidGetMessageFromDevice()
        // read Data from USB-Hid-Device
        //-----------------------------------------------------------------------
        public int UsbHidGetMessageFromDevice()
        {
            int u32Err = 0;

            // Blocks until one report arrives, with no timeout; an exception from the read comes
            // out of Wait as an AggregateException.
            Task.Run(async () =>
            {
                await UsbHidDeviceReadAsync(UsbHidDeviceIdx);
            }).Wait(); 

            // With no data the method returns 0 without parsing; bUsbHidRxEmpty is true only while
            // a received frame is being handled.
            if (rdCnt > 0)
            {
                bUsbHidRxEmpty = true;
                u32Err = UsbHidReadMessage();
            }

            bUsbHidRxEmpty = false;

            return (u32Err);
        }

        //-------------------------------------------------------------------
        // UsbHidReadMessage()
        // 
        //-------------------------------------------------------------------
        public int UsbHidReadMessage()
        {
            int u32Err = 0;
            byte HidRdErr = 0;
            Astas2DllMiscClass sMisc = new Astas2DllMiscClass();

            // A 64-byte read goes to ByteArrayToStruct. Any other non-zero length is flagged as an
            // error but still converted into m_UsbHidDataFrame[0], and 0 bytes leaves the previous
            // frame in place.
            if (rdCnt != 0)
            {
                try
                {
                    if (rdCnt != 64)
                    {
                        HidRdErr = 1;
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                m_UsbHidDataFrame[0] = (_UsbHidDataFrame)sMisc.ByteArrayToStruct(rdArray, 0, typeof(_UsbHidDataFrame));

            }
            else
            {
                HidRdErr = 1;
            }

            // A good frame has its status byte split into the properties. For example, u8Status
            // 0x96 (1001 0110) gives u8DeviceMode 2, u8CANopenMode 1, u8CANLedRt 1, u8CANLedGn 0,
            // u8ASTLedRt 0 and u8ASTLedGn 1. Setting bSDORx here ends the wait in UsbHidWaitRd.
            if (HidRdErr == 0)
            {
                bSDORx = true;
                bUsbHidRx = true;
                u32UsbHidRxCnt++;

                u8DeviceMode = (Byte)(m_UsbHidDataFrame[0].sHead.u8Status & DEVICE_MODE_MSK);
                u8CANopenMode = (Byte)((m_UsbHidDataFrame[0].sHead.u8Status & CANOPEN_MODE_MSK) >> 2);

                u8CANLedRt = (Byte)((m_UsbHidDataFrame[0].sHead.u8Status & CAN_LED_RT_MSK) >> 7);
                u8CANLedGn = (Byte)((m_UsbHidDataFrame[0].sHead.u8Status & CAN_LED_GN_MSK) >> 6);

                u8ASTLedRt = (Byte)((m_UsbHidDataFrame[0].sHead.u8Status & AST_LED_RT_MSK) >> 5);
                u8ASTLedGn = (Byte)((m_UsbHidDataFrame[0].sHead.u8Status & AST_LED_GN_MSK) >> 4);
            }
            else if (HidRdErr == 1)
            {
                // On error the properties keep the values from the last good frame and bSDORx is
                // not set.
                u32Err = USBHID_ERR;
            }

            return (u32Err);
        } // UsbHidReadMessage()

        //--------------------------------------------------------------------------------------------------------
        // UsbHidSendMessage()
        // write
        //--------------------------------------------------------------------------------------------------------
        public int UsbHidSendMessage(ref _UsbHidDataFrame usbHidData)
        {
            int u32Err = 0;
            int u32Ret = 0;

            CancellationTokenSource source = new CancellationTokenSource();

            // The frame is serialized into a fresh 64-byte array, which is sent as it is.
            byte[] u8Array = new byte[USBHID_FRAME_CNT];

            UsbHidSetSendArray(ref u8Array, ref usbHidData);

            // Cleared before the write, so the wait below ends only on a bSDORx set by a reply to this frame.
            bSDORx = false;

            // The write is waited on for at most 1000 ms. On timeout the write may still be
            // running, and any exception from it is swallowed, so the reply wait below always
            // runs.
            try
            {
                Task.Run(async () =>
                {
                    await UsbHidDeviceWriteAsync(u8Array, UsbHidDeviceIdx);
                }).Wait(1000, source.Token);
            }
            catch (Exception)
            {

            }

            // einmal setzen und darf nicht gelöscht werden, SDoTx macht den Event unabhängig
            // ob der Rx in der üblichen Zeit vorhanden ist. Sonst müsste im else (siehe unten)
            // gesetzt werden. 
            // Wenn SDOTx zu früh gelöscht wird, gibt es im UI Exception-Fehler!!
            bSDOTx = true;
            bSDOTxRxErr = false;

            bUsbHidRxEmpty = false;

            bUsbHidTx = true;
            u32UsbHidTxCnt++;

            // Blocks until bSDORx is set or the wait time runs out; a timeout sets bSDOTxRxErr and
            // cancels the token, which by then only the finished write wait had used.
            u32Ret = UsbHidWaitRd();

            if (u32Ret == USBHID_ERR) {
                bSDOTxRxErr = true;
                source.Cancel();
            }

            // Both flags are cleared before returning, so only code running during the call sees
            // them true. Since u32Err never changes, the result is 0 and callers learn of a
            // timeout only from bSDOTxRxErr.
            bSDOTx = false;
            bSDORx = false;

            return (u32Err);
        } // UsbHidSendMessage()

        //--------------------------------------------------------------------------------------------------------
        //  UsbHidWaitRd()
        //  wenn das Device erwartet wird
        //--------------------------------------------------------------------------------------------------------
        private int UsbHidWaitRd()
        {
            int ret = 0;
            UInt32 u32Stop = 0;
            // The wait is USBHID_WAIT (500 ms), or USBHID_WAIT_SAVE_PARAM (8000 ms) when
            // bUsbHidNodeSaveParam is set.
            ushort u16CntWait = USBHID_WAIT;

            Astas2DllTimerClass sTimer = new Astas2DllTimerClass();

            if (bUsbHidNodeSaveParam)
            {
                u16CntWait = USBHID_WAIT_SAVE_PARAM;
            }

            sTimer.WaitStart(u16CntWait);

            // Busy-polls with no sleep and holds the thread for up to the full wait, so a read on
            // another thread must set bSDORx. A WaitStatus() of 0 counts as expiry: toCnt is
            // increased and the loop ends.
            while (bSDORx == false)
            {
                if (sTimer.WaitStatus() == 0)
                {
                    u32Stop = 1;
                    toCnt++;

                    break;
                }
            }

            // The timer is stopped only when the reply came before expiry.
            if (u32Stop == 0)
                sTimer.WaitStop();

            // The result depends on bSDORx alone, so a reply that lands just after expiry still
            // yields USBHID_NO_ERR.
            if (bSDORx == false)
                ret = USBHID_ERR;
            else if (bSDORx == true)
                ret = USBHID_NO_ERR;

            return (ret);
        }


    }




} // namespace ASTAS2_DLL
