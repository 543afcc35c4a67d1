/*
 * Wraps CANopen SDO object access for up to 128 nodes and caches what it reads in one _NodeData
 * record per node id. Every read and write goes through NodeReadSDO, NodeWriteSDO or their string
 * and struct variants. These pass the request to the shared Astas2DllCommuClass object and store
 * any failing result code in that node's u32ErrCode. The bulk readers and writers walk channel
 * numbers 1 through a count that NodeGetIOCnt reads first (inside NodeReadDevData) and use each
 * number directly as an array index. Several helpers (SetDIDOStruct, SetIntProdCode, NodeReset,
 * parts of the writers) take the active node id from the Astas2DllCanClass object, so that id must
 * be set before they run.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading; // Necessary to allow thread to sleep.
using System.Text;

namespace ASTAS2_DLL
{
	/// <summary>
	/// Holds the per-node cache and the helpers that fill it from the device and send it back. It
	/// owns no transport of its own and relies entirely on the objects handed to the constructor.
	/// </summary>
	public class Astas2DllNodeClass
    {
        Astas2DllGloVarClass _cGloVar;

        /// <summary>
        /// Only two things of this object are used here: its u8CanOpenNodeID and its save flag. The
        /// node id picks the record that SetIntProdCode, SetDIDOStruct and NodeReset work on, and
        /// NodeConnectCheck rewrites it in scan mode.
        /// </summary>
        Astas2DllCanClass _cCan;
        /// <summary>
        /// Its save flag is raised and cleared around the store-parameters write in NodeSaveParam,
        /// together with the matching flags of the CAN and USB HID objects.
        /// </summary>
        Astas2DllSerialClass _cSerial;
        Astas2DllUsbHidClass _cUsbHid;
        /// <summary>
        /// Every SDO, string, struct, NMT and sync request of this class goes through this object,
        /// and its u32CommuPort also picks the reset wait in NodeReset.
        /// </summary>
        Astas2DllCommuClass _cCommu;

        /// <summary>
        /// These public helper objects are created together with the node object; no method in this
        /// class calls them.
        /// </summary>
        public ChnChangeRunExtClass _cCCRE = new ChnChangeRunExtClass();
        public IdChangeRunExtClass _cICRE = new IdChangeRunExtClass();
        public AOSPChangeRunExtClass _cAOCRE = new AOSPChangeRunExtClass();
        public AstasDeviceResetExtClass _cADRE = new AstasDeviceResetExtClass();

		private const bool _DEBUGVIEW = false;

        public byte u8AOutChn;

        /// <summary>
        /// Holds the 16-bit event timers of the four TPDOs that NodeReadTPDOStopEventTimer saves
        /// for NodeReadTPDORestoreEventTimer. It is one array for the whole object, not one per
        /// node, so stopping a second node before restoring the first overwrites the first node's
        /// saved values.
        /// </summary>
        public UInt16[] TPDO_EventTimerSave;

        /// <summary>
        /// Indexed directly by node id. _NodeData is a struct, so fields must be set through
        /// m_NodeData[id].field. Copying an element into a local gives a separate copy of the value
        /// fields, while the arrays it references stay shared with the original.
        /// </summary>
        public _NodeData[] m_NodeData;

		// -----------------------------------------------------------------
		// Application Constants
		// -----------------------------------------------------------------
		public const int NODE_SAVE_PARAM_ALL = 0x01;
		/// <summary>
		/// Subindex values for the store-parameters object 0x1010 used by NodeSaveParam; the
		/// methods here only ever pass NODE_SAVE_PARAM_COMM.
		/// </summary>
		public const int NODE_SAVE_PARAM_COMM = 0x02;
		public const int NODE_SAVE_PARAM_APPL = 0x03;
		public const int NODE_SAVE_PARAM_DEV = 0x04;
		public const int NODE_SAVE_PARAM_PV = 0x05;

		/// <summary>
		/// Extra milliseconds NodeReset waits after the reset command, chosen by device code and
		/// communication port; a further fixed 500 ms is always added on top.
		/// </summary>
		public const int NODE_RESET_LONG_USB_WAIT = 5000;
		public const int NODE_RESET_LONG_CAN_WAIT = 4000;
		public const int NODE_RESET_SHORT_WAIT = 3000;

		/// <summary>
		/// Single-bit values (0x01, 0x02, 0x04, 0x08, 0x20, 0x40), so several can be set in one
		/// status byte at once.
		/// </summary>
		public const int NODE_STATUS_NONE = 0x00;
		public const int NODE_STATUS_ADCERR = 0x01;
		public const int NODE_STATUS_OVER = 0x02;
		public const int NODE_STATUS_UNDER = 0x04;
		public const int NODE_STATUS_SYNCERR = 0x8;
		public const int NODE_STATUS_LIM_OVER = 0x20;
		public const int NODE_STATUS_LIM_UNDER = 0x40;


		/// <summary>
		/// Values NodeConnectCheck stores into _NodeData.bConnect.
		/// </summary>
		public const bool NODE_NO_CONNECT = false;
		public const bool NODE_CONNECT = true;
		public const ushort NODE_MIN_READ_TIME = 100; // ms

		/// <summary>
		/// Values of the mode byte at object 0x2F10 subindex 0x0C that NodeReadMode reads and
		/// NodeSetMode steps through. NODE_MODE_UNKNOWN is only the local default used before a
		/// successful read.
		/// </summary>
		public const int NODE_MODE_UNKNOWN = 0xFF;
		public const int NODE_MODE_NORMAL = 0x00;
		public const int NODE_MODE_SET_AST = 0x01;
		public const int NODE_MODE_AST = 0x02;

		/// <summary>
		/// Selectors for NodeClearMinMaxVal; any other value makes that method write nothing and
		/// return 0.
		/// </summary>
		public const byte NODE_CLEAR_MIN = 0x00;
		public const byte NODE_CLEAR_MAX = 0x01;

		/// <summary>
		/// Command bytes for the NMT calls made through CommuCanOpenNodeReset and
		/// CommuCanOpenNodeMode; they match the CANopen NMT command specifiers, and NodeReset
		/// always ends by sending NODE_PREOP.
		/// </summary>
		public const byte RESET_NODE = 0x81;
		public const byte RESET_COMM = 0x82;

		public const byte NODE_PREOP = 0x80;
		public const byte NODE_START = 0x01;
		public const byte NODE_STOP = 0x02;
		public const ushort NODE_HB_START = 0xE803;
		public const ushort NODE_HB_STOP = 0x0000;

		public const ushort MAX_TEXT_LEN = 28;

		/// <summary>
		/// Codes that NodeSetNewBaud writes to object 0x2010 subindex 2 and that NodeReadDevData
		/// reads back into u8NodeBaud.
		/// </summary>
		public const byte NODE_BAUD_1000K = 0x00;
		public const byte NODE_BAUD_500K = 0x02;
		public const byte NODE_BAUD_250K = 0x03;
		public const byte NODE_BAUD_125K = 0x04;
		public const byte NODE_BAUD_50K = 0x06;
		public const byte NODE_BAUD_25K = 0x07;
		public const byte NODE_BAUD_10K = 0x08;


		// ---------------------------------------------
		// Engineering Units and Prefixes
		// ---------------------------------------------
		public const UInt32 ME_None = (uint)0x00;
		/// <summary>
		/// Each unit is a 32-bit physical-unit code paired with its display string.
		/// NodeReadAIChnData_1, NodeSetUnitFV and NodeSetUnitPV switch on the codes to pick the
		/// strings. strME_None also marks any device string that NodeReadDevData could not read.
		/// </summary>
		public const string strME_None = "---";

		/// <summary>
		/// NodeSetUnitFV uses this as the field-value label for the percent and MVS unit codes
		/// instead of their own strings.
		/// </summary>
		public const string strME_Point = ".";

		public const UInt32 ME_mN = (uint)0xFD210000;
		public const string strME_mN = "mN";

		public const UInt32 ME_N = (uint)0x00210000;
		public const string strME_N = "N";

		public const UInt32 ME_kN = (uint)0x03210000;
		public const string strME_kN = "kN";

		public const UInt32 ME_MN = (uint)0x06210000;
		public const string strME_MN = "MN";

		public const UInt32 ME_g = (uint)0x004B0000;
		public const string strME_g = "g";

		public const UInt32 ME_kg = (uint)0x00020000;
		public const string strME_kg = "kg";

		public const UInt32 ME_t = (uint)0x004C0000;
		public const string strME_t = "t";

		public const UInt32 ME_mVV = (uint)0xFD262600;
		public const string strME_mVV = "mV/V";

		public const UInt32 ME_grdC = (uint)0x002D0000;
		public const string strME_grdC = "°C";

		public const UInt32 ME_m_s2 = (uint)0x00550000;
		public const string strME_m_s2 = "m/s^2";

		public const UInt32 ME_deg_s = (uint)0x00410300;
		public const string strME_deg_s = "deg/s";

		public const UInt32 ME_mA = (uint)0xFD040000;
		public const string strME_mA = "mA";

		public const UInt32 ME_V = (uint)0x00260000;
		public const string strME_V = "V";

		public const UInt32 ME_Error = (uint)0x00EEEE00;
		public const string strME_Error = "Error";

		public const UInt32 ME_Proz = (uint)0xFE000000;
		public const string strME_Proz = "%";

		// MVS Specific
		public const UInt32 ME_mm = (uint)0xFD010000;
		/// <summary>
		/// Codes that NodeSetUnitFV maps to strME_Point, while NodeReadAIChnData_1 and
		/// NodeSetUnitPV give them their own strings.
		/// </summary>
		public const string strME_mm = "mm";

		public const UInt32 ME_mm_s = (uint)0xFD010300;
		public const string strME_mm_s = "mm/s";

		public const UInt32 ME_kN_s = (uint)0x03210300;
		public const string strME_kN_s = "kN/s";


		// ---------------------------------------------
		// Sensor Engineering Types
		// ---------------------------------------------
		public const ushort SENSOR_TYPE_NONE = 0x00;

		/// <summary>
		/// Sensor type codes read from object 0x6110. NodeReadAIChnData_1 folds the variant codes
		/// 0x33 and 0x34 into SENSOR_TYPE_MA, and 0x29 to 0x2E into SENSOR_TYPE_V, so those
		/// variants never stay in AISensorType.
		/// </summary>
		public const ushort SENSOR_TYPE_PT1000 = 0x21;
		public const ushort SENSOR_TYPE_V = 0x28;
		public const ushort SENSOR_TYPE_MA = 0x32;
		public const ushort SENSOR_TYPE_FULL_BRIDGE = 0x47;
		public const ushort SENSOR_TYPE_TEMP = 0x2731;
		public const ushort SENSOR_TYPE_ACCEL_X = 0x274D;
		public const ushort SENSOR_TYPE_ACCEL_Y = 0x274E;
		public const ushort SENSOR_TYPE_ACCEL_Z = 0x274F;
		public const ushort SENSOR_TYPE_GYRO_X = 0x2757;
		public const ushort SENSOR_TYPE_GYRO_Y = 0x2758;
		public const ushort SENSOR_TYPE_GYRO_Z = 0x2759;
		public const ushort SENSOR_TYPE_ERROR = 0xEEEE;

		// MVS Specific
		public const ushort SENSOR_TYPE_INC = 0x2715;
		public const ushort SENSOR_TYPE_MOT_CURR = 0x2716;
		public const ushort SENSOR_TYPE_MM_S = 0x2717;
		public const ushort SENSOR_TYPE_KN_S = 0x2718;

		public const ushort SENSOR_OPERATION_MODE_NONE = 0x00;
		public const ushort SENSOR_OPERATION_MODE_OK = 0x01;


		// ---------------------------------------------
		// Span Zero Limits (Prozent)
		// ---------------------------------------------
		public const float SPAN_PROZ = 0.2f;
		/// <summary>
		/// Stored as fractions (0.2 and 0.5), not as whole percent numbers.
		/// </summary>
		public const float LIMIT_PROZ = 0.5f;


		// ---------------------------------------------
		// Analog Input Constants
		// ---------------------------------------------

		public const int AI_MAX_CNT = 8;

		/// <summary>
		/// Bit n-1 of the load-calibration word stands for analog input n, which is how
		/// NodeWriteASTAS2IntLoadCalibBits builds its mask. 0xFF covers all eight inputs.
		/// </summary>
		public const UInt32 AI_LOAD_CALIB_MSK = 0xFF;

		public const byte AI1_LOAD_CALIB_MSK = 0x01;
		public const byte AI2_LOAD_CALIB_MSK = 0x02;
		public const byte AI3_LOAD_CALIB_MSK = 0x04;
		public const byte AI4_LOAD_CALIB_MSK = 0x08;
		public const byte AI5_LOAD_CALIB_MSK = 0x10;
		public const byte AI6_LOAD_CALIB_MSK = 0x20;
		public const byte AI7_LOAD_CALIB_MSK = 0x40;
		public const byte AI8_LOAD_CALIB_MSK = 0x80;

		// ---------------------------------------------
		// Analog Output Constants
		// ---------------------------------------------
		public const int AO_OT_I = 0;
		/// <summary>
		/// These four values reuse numbers of the next list (AO_OT_I and AO_OT_NONE are both 0), so
		/// a value alone does not tell which list it belongs to.
		/// </summary>
		public const int AO_OT_MA = 1;
		public const int AO_OT_VU = 2;
		public const int AO_OT_VB = 3;

		public const int AO_OT_NONE = 0;
		public const int AO_OT_020MA = 20;
		public const int AO_OT_420MA = 21;
		public const int AO_OT_024MA = 23;
		public const int AO_OT_424MA = 24;
		public const int AO_OT_010V = 10;
		public const int AO_OT_PM10V = 11;
		public const int AO_OT_05V = 12;
		public const int AO_OT_PM5V = 13;
		public const int AO_OT_025V = 14;
		public const int AO_OT_PM25V = 15;
		public const int AO_OT_FREQ = 30;

		public const int AO_OT_TUS = 1200;
		public const int AO_OT_POS = 1300;
		public const int AO_OT_MMS = 1400;
		public const int AO_OT_KNS = 1500;

		public const int AO_OT_MSPEC = 1000;
		public const int AO_TYPES_MANUFACT = AO_OT_MSPEC;
		/// <summary>
		/// AO_TYPE_msec, AO_TYPE_mm and AO_TYPE_kN_s share 1200, 1300 and 1400 with AO_OT_TUS,
		/// AO_OT_POS and AO_OT_MMS, so one switch cannot hold both members of a pair as case
		/// labels.
		/// </summary>
		public const int AO_TYPE_VELOC = 1100;
		public const int AO_TYPE_msec = 1200;
		public const int AO_TYPE_mm = 1300;
		public const int AO_TYPE_kN_s = 1400;

		/// <summary>
		/// Operating-mode bytes for an analog output. NodeCalibDACSetMode writes a mode byte to
		/// object 0x6312, and NodeWriteAOChnData writes the cached AOOperatingMode to the same
		/// object.
		/// </summary>
		public const ushort AO_OPM_OFF = 0;
		public const ushort AO_OPM_ON = 1;
		public const ushort AO_OPM_CAL_MIN = 100;
		public const ushort AO_OPM_CAL_MAX = 200;
		public const ushort AO_OPM_TUNNEL = 255;


		// ---------------------------------------------
		// Relais SL Outputs
		// ---------------------------------------------
		public const byte REL_DO_SL_1_IDX = 9;
		/// <summary>
		/// Each relay group spans four indexes, from its start to start+3, and the groups lie
		/// REL_DO_SL_IDX_DIFF (8) apart: 9-12, 17-20, 25-28 and 33-36. SetDIDOStruct compares the
		/// node's digital line counts with the _MAX values to decide how many groups are present.
		/// </summary>
		public const byte REL_DO_SL_1_IDX_MAX = 12;
		public const byte REL_DO_SL_2_IDX = 17;
		public const byte REL_DO_SL_2_IDX_MAX = 20;
		public const byte REL_DO_SL_3_IDX = 25;
		public const byte REL_DO_SL_3_IDX_MAX = 28;
		public const byte REL_DO_SL_4_IDX = 33;
		public const byte REL_DO_SL_4_IDX_MAX = 36;
		public const byte REL_DO_SL_IDX_DIFF = 8;


		// ---------------------------------------------
		// Standpunkte
		// ---------------------------------------------
		public const byte SP_MAX_CNT = 16;
		/// <summary>
		/// DOSP_USE_CNT and AOSP_USE_CNT split SP_MAX_CNT as 12 + 4 = 16. This matches subindexes
		/// 1-12 and 13-16 of object 0x2500, read by NodeReadDOSPInputValData and
		/// NodeReadAOSPInputValData.
		/// </summary>
		public const byte DOSP_USE_CNT = 12;
		public const byte AOSP_USE_CNT = 4;


		// ---------------------------------------------
		// Digital Input/ Digital Output
		// ---------------------------------------------
		public const byte DI_DATA = 0x1;
		/// <summary>
		/// Mode selectors for SetDIDOStruct; that method changes nothing for other values.
		/// </summary>
		public const byte DO_DATA = 0x2;

		// ---------------------------------------------
		// PDO Mapping
		// ---------------------------------------------
		public const byte MAX_TPDO_CNT = 4;
		/// <summary>
		/// Sizes of m_TPDOData and of each entry's u32Mapping array, as allocated in the
		/// constructor.
		/// </summary>
		public const byte MAX_TPDO_MAPPING_CNT = 8;


		// ---------------------------------------------
		// Device
		// ---------------------------------------------
		public const uint DEV_BD310 = 0xBD310001;
		/// <summary>
		/// Product codes that SetIntProdCode maps into u32DeviceCode. DEV_BDAS and DEV_MVS have the
		/// same value, so a switch can list only one of them. UID_DEV_MSK and UID_HW_MSK are bit
		/// masks, not device codes.
		/// </summary>
		public const uint DEV_BD344 = 0xBD344001;
		public const uint DEV_3D_SENSOR = 0x3D100600;
		public const uint DEV_BDAS = 0xD1000000;
		public const uint DEV_MVS = 0xD1000000;
		public const uint DEV_EKM = 0xE5050000;
		public const uint UID_DEV_MSK = 0xF0000000;
		public const uint UID_HW_MSK = 0x00FF0000;



		// ---------------------------------------------
		// constructor
		// ---------------------------------------------

		public Astas2DllNodeClass(Astas2DllGloVarClass GloVar, Astas2DllCanClass Can, Astas2DllSerialClass Serial, Astas2DllUsbHidClass UsbHid, Astas2DllCommuClass Commu)
		{
            // Keeps the transport objects and builds a cache record for every node id. Each record
            // starts with id 0x7F, port 1, mode unknown, not connected and error code 0, and gets
            // its own arrays, so no two nodes share array storage.
            _cGloVar = GloVar;

            _cCan = Can;
            _cSerial = Serial;
            _cUsbHid = UsbHid;
            _cCommu = Commu;

            // The length 128 covers node ids 0-127; a byte id above 127 would index past the end.
            m_NodeData = new _NodeData[ 128 ];

            for (byte u8NodeID = 0; u8NodeID < 128; u8NodeID++)
			{
                m_NodeData[u8NodeID].u8NodeID = 0x7F;
                m_NodeData[u8NodeID].u8NodeIDNode = 0x7F;
                m_NodeData[u8NodeID].u8CommuPort = 1;
                m_NodeData[u8NodeID].bConnect = false;
                m_NodeData[u8NodeID].u32ErrCode = 0;
                m_NodeData[u8NodeID].u8Mode = NODE_MODE_UNKNOWN;


                // 13 slots per channel array: channels 1-12 are stored at their own number and
                // slot 0 stays unused.
                m_NodeData[u8NodeID].strUnitFV = new string[13];
                m_NodeData[u8NodeID].strUnitPV = new string[13];

                m_NodeData[u8NodeID].strMeasValBrutto = new string[13];
                m_NodeData[u8NodeID].strMeasValNetto = new string[13];
                m_NodeData[u8NodeID].strMeasValTara = new string[13];
                m_NodeData[u8NodeID].strMeasMe = new string[13];
                m_NodeData[u8NodeID].strMinVal = new string[13];
                m_NodeData[u8NodeID].strMaxVal = new string[13];

                m_NodeData[u8NodeID].dtMeasNow = new DateTime[13];
                m_NodeData[u8NodeID].dtMeasOld = new DateTime[13];

                m_NodeData[u8NodeID].u32DeviceCode = 0x0000;
                m_NodeData[u8NodeID].bMVSUseStruct = false;

                m_NodeData[u8NodeID].AIFloatFV = new float[13];
				m_NodeData[u8NodeID].AIFloatPV = new float[13];
                
				m_NodeData[u8NodeID].AINettowertPV = new float[13];
				m_NodeData[u8NodeID].AITareZeroPV = new float[13];
				m_NodeData[u8NodeID].AIPhysicalUnitFV = new UInt32[13];
				m_NodeData[u8NodeID].AIMinimumPV = new float[13];
				m_NodeData[u8NodeID].AIMaximumPV = new float[13];
				m_NodeData[u8NodeID].AIStatusPV = new byte[13];

				m_NodeData[u8NodeID].AISignalNamePV = new string[13];

				m_NodeData[u8NodeID].AIConnIdFV = new string[13];
                m_NodeData[u8NodeID].AISensorType = new ushort[13];

				m_NodeData[u8NodeID].AIADCSampleRate = new UInt32[13];

				m_NodeData[u8NodeID].AST_AIConfigADU = new UInt32[13];

				m_NodeData[u8NodeID].AIOperatingMode = new byte[13];

				m_NodeData[u8NodeID].AINominalFV = new float[13];
				m_NodeData[u8NodeID].AINominalPV = new float[13];

				m_NodeData[u8NodeID].AIInputScalingFV1 = new float[13];
				m_NodeData[u8NodeID].AIInputScalingFV2 = new float[13];
				m_NodeData[u8NodeID].AIInputScalingPV1 = new float[13];
				m_NodeData[u8NodeID].AIInputScalingPV2 = new float[13];
				m_NodeData[u8NodeID].AIScalingFactorPV = new float[13];
				m_NodeData[u8NodeID].AIScalingOffsetPV = new float[13];
				m_NodeData[u8NodeID].AIInputOffsetPV = new float[13];
                m_NodeData[u8NodeID].AIPhysicalUnitPV = new UInt32[13];
				m_NodeData[u8NodeID].AIDecimalDigitsPV = new byte[13];
				m_NodeData[u8NodeID].AILowerLimitPV = new float[13];
				m_NodeData[u8NodeID].AIUpperLimitPV = new float[13];
				m_NodeData[u8NodeID].AISpanStartPV = new float[13];
				m_NodeData[u8NodeID].AISpanEndPV = new float[13];

				m_NodeData[u8NodeID].AIFilterType = new byte[13];
				m_NodeData[u8NodeID].AIFilterConstant = new ushort[13];

				m_NodeData[u8NodeID].AIConnectorControl = new byte[13];

				m_NodeData[u8NodeID].AST_AICalib1ADU = new int[13];
				m_NodeData[u8NodeID].AST_AICalib2ADU = new int[13];
				m_NodeData[u8NodeID].AST_AICalib1FV = new float[13];
				m_NodeData[u8NodeID].AST_AICalib2FV = new float[13];

				m_NodeData[u8NodeID].AST_AI32ADCVal = new int[13];

                m_NodeData[u8NodeID].AOConnId = new string[13];

				m_NodeData[u8NodeID].AOLinkOutputPV = new UInt32[13];

				m_NodeData[u8NodeID].AOOutputType = new ushort[13];

				m_NodeData[u8NodeID].AOScaling1PV = new float[13];
				m_NodeData[u8NodeID].AOScaling2PV = new float[13];
				m_NodeData[u8NodeID].AOScaling1FV = new float[13];
				m_NodeData[u8NodeID].AOScaling2FV = new float[13];

				m_NodeData[u8NodeID].AOOperatingMode = new byte[13];

				m_NodeData[u8NodeID].AOOutputPV = new float[13];
				m_NodeData[u8NodeID].AOOutputFV = new float[13];
				m_NodeData[u8NodeID].AST_AOAdjustPoint1 = new float[13];
				m_NodeData[u8NodeID].AST_AOAdjustPoint2 = new float[13];

				m_NodeData[u8NodeID].AST_AO32DACVal = new int[13];

				m_NodeData[u8NodeID].AST_DIConfig = new UInt32[13];
				m_NodeData[u8NodeID].DIPolarity8 = new byte[13];

				// Six slots hold 8-bit input groups 1-5 at their own number, so u8DI8Cnt must stay
				// at or below 5.
				m_NodeData[u8NodeID].DIRead8InputLines = new byte[6];

				m_NodeData[u8NodeID].DOLinkObject1OutputLine = new UInt32[41];

				// Holds 8-bit output groups 1-5 at their own number, so u8DO8Cnt must stay at or
				// below 5.
				m_NodeData[u8NodeID].DOWrite8OutputLines = new byte[6];

				// Unlike the channel arrays, these are 0-based. DOSPInputVal[0..11] holds
				// subindexes 1-12 of 0x2500, and AOSPInputVal[0..3] holds subindexes 13-16.
				m_NodeData[u8NodeID].DOSPInputVal = new float[12];
				m_NodeData[u8NodeID].AOSPInputVal = new float[4];

                // NodeReadAOOutputValData fills index 1..u8AOCnt, so only up to four outputs fit
                // in the five slots.
                m_NodeData[u8NodeID].AOOutputVal = new float[5];       

                m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL = new int[4];
                m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL = new int[4];

				// m_SPData holds SP_MAX_CNT (16) entries, and the LSR arrays hold AI_MAX_CNT (8)
				// each.
				m_NodeData[u8NodeID].m_SPData = new Astas2DllStructClass.t_SPData[SP_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRData = new Astas2DllStructClass.t_LSRData[AI_MAX_CNT];

				m_NodeData[u8NodeID].m_LSRConfig.DIConfig = new byte[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRConfig.DOConfig = new UInt32[AI_MAX_CNT];

				m_NodeData[u8NodeID].m_LSRRuntime.fIni = new float[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.fLim = new float[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.fSum_ = new float[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.fSum = new float[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.fV = new float[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.u32Next32 = new UInt32[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.u8Mode = new byte[AI_MAX_CNT];
				m_NodeData[u8NodeID].m_LSRRuntime.u8CntEE = new byte[AI_MAX_CNT];

				m_NodeData[u8NodeID].m_TPDOData = new Astas2DllStructClass.t_TPDOData[MAX_TPDO_CNT];

                // The loop bound 4 and the mapping size 8 equal MAX_TPDO_CNT and
                // MAX_TPDO_MAPPING_CNT.
                for (int tpdo=0; tpdo<4; tpdo++) m_NodeData[u8NodeID].m_TPDOData[tpdo].u32Mapping = new UInt32[8];

				// Three 32-bit words. Index 1 holds the value at object 0x2FB1 subindex 1, and
				// index 2 holds the load-calibration bits at subindex 2; index 0 is not used in
				// this class.
				m_NodeData[u8NodeID].AST_Buzzer = new UInt32[3];
			}

            TPDO_EventTimerSave = new ushort[4];
        }

		// ************************************

		public int NodeReadMeasVal(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the gross value (0x6130), the tare (0x6138) and, only when the tare is not
			// zero, the net value (0x6140) of one channel. Each is stored as a float and as a
			// string formatted with the channel's decimal digits. It stops at the first failed
			// read and returns that code, leaving later fields as they were. AIDecimalDigitsPV
			// should already be filled, for example by NodeReadAIChnData_1, and the channel must
			// be 1-12.
			int erg = 0;
			byte[] au8SDOData = new byte[4];
			string strFormat = "";
			Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

			// BRUTTO //
			erg = NodeReadSDO(u8NodeID, 0x6130, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			// Four zero bytes are stored as 0.0001f instead of 0.0, so AIFloatPV never holds
			// exactly zero after a successful read.
			if (au8SDOData[0] == 0 && au8SDOData[1] == 0 && au8SDOData[2] == 0 && au8SDOData[3] == 0)
            {
				m_NodeData[u8NodeID].AIFloatPV[u8NodeChn] = 0.0001f;
            }
            else m_NodeData[u8NodeID].AIFloatPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);

			// GetDecString receives the node, the channel and its decimal digit count, and returns
			// the format string that float.ToString uses here; the same call is repeated before
			// each formatted value below.
			strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn,(m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
			
			m_NodeData[u8NodeID].strMeasValBrutto[u8NodeChn] = m_NodeData[u8NodeID].AIFloatPV[u8NodeChn].ToString(strFormat);

            // TARA //
            erg = NodeReadSDO(u8NodeID, 0x6138, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			m_NodeData[u8NodeID].AITareZeroPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);
			strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn, (m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
            m_NodeData[u8NodeID].strMeasValTara[u8NodeChn] = m_NodeData[u8NodeID].AITareZeroPV[u8NodeChn].ToString(strFormat);

			// NETTO //
			if (m_NodeData[u8NodeID].AITareZeroPV[u8NodeChn] != 0)
			{
				// With a non-zero tare, the device's own net value is read. A failed read returns
				// before AINettowertPV is touched.
				erg = NodeReadSDO(u8NodeID, 0x6140, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
				if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
				m_NodeData[u8NodeID].AINettowertPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);
				strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn, (m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
                m_NodeData[u8NodeID].strMeasValNetto[u8NodeChn] = m_NodeData[u8NodeID].AINettowertPV[u8NodeChn].ToString(strFormat);
			}
			else
			{
				// Without a tare, net equals gross. For example, gross 12.5 with tare 0 gives net
				// 12.5 without a third SDO read.
				m_NodeData[u8NodeID].AINettowertPV[u8NodeChn] = m_NodeData[u8NodeID].AIFloatPV[u8NodeChn];
				strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn, (m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
                m_NodeData[u8NodeID].strMeasValNetto[u8NodeChn] = m_NodeData[u8NodeID].AINettowertPV[u8NodeChn].ToString(strFormat);
			}

            return erg;
        }

		public int NodeReadMinMaxVal(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the stored minimum (0x2148) and maximum (0x2149) of one channel and keeps each
			// as a float and a formatted string. A failed minimum read returns before the maximum
			// is read. NodeClearMinMaxVal writes zero to these same two objects.
			int erg = 0;
			byte[] au8SDOData = new byte[4];
			string strFormat = "";
			Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

			erg = NodeReadSDO(u8NodeID, 0x2148, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			m_NodeData[u8NodeID].AIMinimumPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);
			strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn, (m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
			m_NodeData[u8NodeID].strMinVal[u8NodeChn] = m_NodeData[u8NodeID].AIMinimumPV[u8NodeChn].ToString( strFormat );

			erg = NodeReadSDO(u8NodeID, 0x2149, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			m_NodeData[u8NodeID].AIMaximumPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);
			strFormat = cMisc.GetDecString(u8NodeID, u8NodeChn, (m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]));
			m_NodeData[u8NodeID].strMaxVal[u8NodeChn] = m_NodeData[u8NodeID].AIMaximumPV[u8NodeChn].ToString( strFormat );

            return erg;
        }

		public int NodeReadStatus(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the channel's 8-bit status byte from object 0x6150; NodeReadAIStatusData reads
			// the same object for every channel.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO( u8NodeID, 0x6150, u8NodeChn, 0x4F /* 8 Bit */, ref au8SDOData );
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
            m_NodeData[u8NodeID].AIStatusPV[u8NodeChn] = au8SDOData[0];

            return erg;
        }

		public int NodeReadADCRawVal(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the signed 32-bit raw converter value from 0x2FE0. When bMVSUseStruct is set,
			// nothing is read, 0 is returned and AST_AI32ADCVal keeps its old value.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			if (m_NodeData[u8NodeID].bMVSUseStruct)  // HACK MVS!
			{
			}
			else
			{
				erg = NodeReadSDO(u8NodeID, 0x2FE0, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData );
				if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
				m_NodeData[u8NodeID].AST_AI32ADCVal[u8NodeChn] = BitConverter.ToInt32(au8SDOData, 0);
			}

            return erg;
        }

		public int NodeReadErrorReg(byte u8NodeID)
		{
			// Reads object 0x1001, the one-byte CANopen error register, into ErrorReg.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			erg = NodeReadSDO(u8NodeID, 0x1001, 0x00, 0x4F /* 8 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			m_NodeData[u8NodeID].ErrorReg = au8SDOData[0];

            return erg;
        }

		

		public int NodeReadDACRawVal(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the signed 32-bit raw DAC value of one output from 0x2FE1 into AST_AO32DACVal.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			erg = NodeReadSDO(u8NodeID, 0x2FE1, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
			m_NodeData[u8NodeID].AST_AO32DACVal[u8NodeChn] = BitConverter.ToInt32(au8SDOData, 0);

            return erg;
        }

		public int NodeClearMinMaxVal(byte u8NodeID, byte u8NodeChn, byte u8Mode)
		{
			// Writes a 32-bit zero to the minimum or maximum object picked by u8Mode. Any other
			// mode writes nothing and returns 0.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			au8SDOData[0] = 0x00;
			au8SDOData[1] = 0x00;
			au8SDOData[2] = 0x00;
			au8SDOData[3] = 0x00;

			switch (u8Mode)
			{
				case NODE_CLEAR_MIN:
					{
						erg = NodeWriteSDO(u8NodeID, 0x2148, u8NodeChn, 0x23 /* 32 Bit */, ref au8SDOData);
                        if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
					}
					break;
				case NODE_CLEAR_MAX:
					{
						erg = NodeWriteSDO(u8NodeID, 0x2149, u8NodeChn, 0x23 /* 32 Bit */, ref au8SDOData);
						if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
					}
					break;
			}

            return erg;
        }

		public int NodeReadAIFVPV(byte u8NodeID, byte u8NodeChn)
		{
			// Reads the field value at 0x6100 into AIFloatFV. Like NodeReadADCRawVal, it returns 0
			// without reading when bMVSUseStruct is set.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			if (m_NodeData[u8NodeID].bMVSUseStruct)
			{
			}
			else
			{
				erg = NodeReadSDO(u8NodeID, 0x6100, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
				if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
				m_NodeData[u8NodeID].AIFloatFV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);
			}

            return erg;
        }

        public int NodeReadAOPVFV(byte u8NodeID, byte u8NodeChn)
        {
            // Reads the output's process value (0x6300), then its field value (0x6330).
            // NodeReadAOOutputValData reads 0x6330 for all outputs into AOOutputVal.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x6300, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
            m_NodeData[u8NodeID].AOOutputPV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);

            erg = NodeReadSDO(u8NodeID, 0x6330, u8NodeChn, 0x43 /* 32 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
            m_NodeData[u8NodeID].AOOutputFV[u8NodeChn] = BitConverter.ToSingle(au8SDOData, 0);

            return erg;
        }


        public int NodeAutoTara(byte u8NodeID, byte u8NodeChn)
        {
            // Writes the four ASCII bytes as one 32-bit value to 0x6139. This object sits next to
            // the tare object 0x6138, which NodeReadMeasVal reads and NodeSetTara writes.
            int erg = Astas2DllGloVarClass.NO_ERROR;
            byte[] au8SDOData = new byte[4];

            au8SDOData[0] = (byte)'t';
			au8SDOData[1] = (byte)'a';
			au8SDOData[2] = (byte)'r';
			au8SDOData[3] = (byte)'a';
			erg = NodeWriteSDO( u8NodeID, 0x6139, u8NodeChn, 0x23 /* 32 Bit */, ref au8SDOData );
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

		public int NodeAutoNull(byte u8NodeID, byte u8NodeChn)
		{
			// Same pattern as NodeAutoTara, with its four ASCII bytes sent as one 32-bit value to
			// 0x6125.
			int erg = Astas2DllGloVarClass.NO_ERROR;
			byte[] au8SDOData = new byte[4];

			au8SDOData[0] = (byte)'z';
			au8SDOData[1] = (byte)'e';
			au8SDOData[2] = (byte)'r';
			au8SDOData[3] = (byte)'o';

			erg = NodeWriteSDO(u8NodeID, 0x6125, u8NodeChn, 0x23 /* 32 Bit */, ref au8SDOData);
			if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

			return erg;
		}

		public int NodeSetTara(byte u8NodeID, byte u8NodeChn, float fVal)
		{
			// Writes fVal to the tare object 0x6138. BitConverter.GetBytes produces the four bytes
			// in the same order that BitConverter.ToSingle decodes them in NodeReadMeasVal.
			int erg = 0;
			byte[] au8SDOData = new byte[4];

			au8SDOData = BitConverter.GetBytes(fVal);

			erg = NodeWriteSDO(u8NodeID, 0x6138, u8NodeChn, 0x23 /* 32 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

		public int NodeSetNull(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * Setzt Nullpunkt der Messkette
             */

            int erg = 0;

			// Delegates to NodeCalibPVMoveZero, which writes 0x6127, the object NodeReadAIScalData
			// reads into AIScalingOffsetPV.
			erg = NodeCalibPVMoveZero(u8NodeID, u8NodeChn, fVal);

			return erg;
		}

		public void NodeReadDevData(byte u8NodeID)
		{
			// Refreshes one node's identity and configuration: the four device strings, identity
			// object 0x1018 subindexes 1-4, the unique id, heartbeat time, node id, baud code,
			// mode, I/O counts, first analog-input block, field-unit strings and load-calibration
			// word. Each read stands alone. A failed string falls back to strME_None, a failed
			// number keeps its old value, and no error is returned. The order matters: the channel
			// loops need the counts from NodeGetIOCnt, and NodeSetUnitFV needs the units read by
			// NodeReadAIChnData_1.
			int erg = 0;
			byte[] au8SDOData = new byte[4];
			byte u8NodeMode = NODE_MODE_UNKNOWN;

			string dummyText = "";
			dummyText = "";
			// Every string read in this class passes 0x07 and length 0; the communication object
			// decides how to use them.
			erg = NodeReadString(u8NodeID, 0x1008, 0x00, 0x07, 0x00000000, ref dummyText);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].strManufDeviceName = dummyText.ToString(); // "1008 .Manufacturer device name"
			else
			{
				m_NodeData[u8NodeID].strManufDeviceName = strME_None;
			}

			dummyText = "";
			erg = NodeReadString(u8NodeID, 0x2008, 0x00, 0x07, 0x00000000, ref dummyText);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].strUserDeviceName = dummyText.ToString(); // "2008 .store_user_device_name"
			else
			{
				m_NodeData[u8NodeID].strUserDeviceName = strME_None;
			}

			dummyText = "";
			erg = NodeReadString(u8NodeID, 0x1009, 0x00, 0x07, 0x00000000, ref dummyText);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].strManufHW = dummyText.ToString(); // "1009 .Hardware Version"
			else
			{
				m_NodeData[u8NodeID].strManufHW = strME_None;
			}

			dummyText = "";
			erg = NodeReadString(u8NodeID, 0x100A, 0x00, 0x07, 0x00000000, ref dummyText);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].strManufSW = dummyText.ToString(); // "100A .Software Version"
			else
			{
				m_NodeData[u8NodeID].strManufSW = strME_None;
			}

			// "1018 .identity object"
			erg = NodeReadSDO(u8NodeID, 0x1018, 0x01, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].VendorId = BitConverter.ToUInt32(au8SDOData, 0); // "1018 1 .Vendor ID"
			erg = NodeReadSDO(u8NodeID, 0x1018, 0x02, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR)
			{
				m_NodeData[u8NodeID].ProductCode = BitConverter.ToUInt32(au8SDOData, 0); // "1018 2 .Product Code"
				// SetIntProdCode reads ProductCode from the record of _cCan.u8CanOpenNodeID, not
				// u8NodeID. The derived u32DeviceCode therefore lands in this node's record only
				// when the two ids agree.
				SetIntProdCode();
			}
			erg = NodeReadSDO(u8NodeID, 0x1018, 0x03, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].RevisionNumber = BitConverter.ToUInt32(au8SDOData, 0); // "1018 3 .Revision Number"
			erg = NodeReadSDO(u8NodeID, 0x1018, 0x04, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].SerialNumber = BitConverter.ToUInt32(au8SDOData, 0); // "1018 4 .Serial Number"

			erg = NodeReadSDO(u8NodeID, 0x2000, 0x05, 0x43 /* 32 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].UniqueID = BitConverter.ToUInt32(au8SDOData, 0); // "2000 0x05 .unique_device_id"

			erg = NodeReadSDO(u8NodeID, 0x1017, 0x00, 0x4B /* 16 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].ProducerHBTime = BitConverter.ToUInt16(au8SDOData, 0); // WORD "1017 .Producer Heartbeat Time"

			erg = NodeReadSDO(u8NodeID, 0x2010, 0x01, 0x4F /* 8 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u8NodeIDNode = au8SDOData[0]; // "2010 0x01 .own_node_id" Start-Wert wird nach 1. Beschreiben ignoriert >> temporär nach Beschreiben ändern

            erg = NodeReadSDO(u8NodeID, 0x2010, 0x02, 0x4F /* 8 Bit */, ref au8SDOData);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u8NodeBaud = au8SDOData[0]; // "2010 0x02 .own_node_baudrate "

			// NodeReadMode already stores the mode in u8Mode on success, so this assignment stores
			// the same value again.
			erg = NodeReadMode(u8NodeID, ref u8NodeMode);
			if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u8Mode = u8NodeMode; // Mode Node


			// Must run before the channel loops below, which take their bounds from the counts it
			// sets. A failed count read leaves 0, and that kind's loops then do nothing.
			NodeGetIOCnt(u8NodeID); 

			NodeReadAIChnData_1(u8NodeID);
			NodeSetUnitFV(u8NodeID);

			NodeReadASTAS2IntVar(u8NodeID);
		}

		public void NodeReadASTCalData(byte u8NodeID)
		{
            // Reads both calibration points of each input for channels 1..u8AICnt: raw ADC words
            // at 0x2F20 and 0x2F22, and their field values at 0x2F21 and 0x2F23. Failed reads keep
            // old values and nothing is returned. NodeCalibFVNull and NodeCalibFVEnd write 0x2F21
            // and 0x2F23, and NodeCalibFVSetDefault writes a command value to 0x2F20.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // ADC Words //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                // Channels are 1-based and stored at index i, so slot 0 stays unused; with u8AICnt
                // 4 the loop reads subindexes 1, 2, 3 and 4. A count above 12 would index past the
                // 13-slot arrays.
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2F20, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_AICalib1ADU[i] = BitConverter.ToInt32(au8SDOData, 0);
                }
            }

            // FV nach 1.Zerlegung //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2F21, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_AICalib1FV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }

            // ADC Words 2 //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2F22, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_AICalib2ADU[i] = BitConverter.ToInt32(au8SDOData, 0);
                }
            }

            // FV nach 2.Zerlegung //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2F23, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_AICalib2FV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadASTNominalData(byte u8NodeID)
        {
            // Reads nominal field values (0x2011) and nominal process values (0x2131) for each
            // input. NodeWriteASTNominalData writes the same arrays back to the same objects.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Nominelle FV-Werte //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2011, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AINominalFV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }

                // Nominelle PV-Werte //
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2131, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AINominalPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadAIScalData(byte u8NodeID)
        {
            // Reads each input's scaling points and offsets: FV1 0x6120, PV1 0x6121, FV2 0x6122,
            // PV2 0x6123, factor 0x6126, scaling offset 0x6127 and input offset 0x6124.
            // NodeWriteAIScalData_1 and _2 write them back. NodeCalibPVNull, NodeCalibPVEnd and
            // NodeCalibPVMoveZero write 0x6121, 0x6123 and 0x6127 directly.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // ANALOG INPUT Channel Data

            // Scaling Input Readings //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6120, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIInputScalingFV1[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            // AdcCount is reloaded before each block, although nothing in between changes u8AICnt.
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6121, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIInputScalingPV1[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6122, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIInputScalingFV2[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6123, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIInputScalingPV2[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6126, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIScalingFactorPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6127, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIScalingOffsetPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6124, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIInputOffsetPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadAIChnData_1(byte u8NodeID)
        {
            // Reads, for each input, the signal name (0x61B0), sensor type (0x6110), field and
            // process unit codes (0x6101, 0x6131), decimal digits (0x6132) and operating mode
            // (0x6112). The process unit code also sets strMeasMe. NodeReadMeasVal and
            // NodeReadMinMaxVal format their values with the decimal digits read here.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            string strSignal = "";
            byte i;
            UInt32 AdcCount = 0;

            // Signalbezeichnung PV
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    strSignal = "";
                    // Signalbezeichnung PV //
                    erg = NodeReadString(u8NodeID, 0x61B0, i, 0x07, 0x00000000, ref strSignal);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AISignalNamePV[i] = strSignal.ToString();
                    }
                    else
                    {
                        m_NodeData[u8NodeID].strManufDeviceName = strME_None;
                    }
                }

            // SensorType
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6110, i, 0x4B /* 16 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AISensorType[i] = BitConverter.ToUInt16(au8SDOData, 0);
                        // Folds variant current and voltage codes onto SENSOR_TYPE_MA (0x32) and
                        // SENSOR_TYPE_V (0x28); for example, a reported 0x2B is stored as 0x28.
                        if (m_NodeData[u8NodeID].AISensorType[i] == 0x33 || m_NodeData[u8NodeID].AISensorType[i] == 0x34) m_NodeData[u8NodeID].AISensorType[i] = 0x32; // strom-type
                        if (m_NodeData[u8NodeID].AISensorType[i] == 0x29 || m_NodeData[u8NodeID].AISensorType[i] == 0x2A || m_NodeData[u8NodeID].AISensorType[i] == 0x2B || m_NodeData[u8NodeID].AISensorType[i] == 0x2C ||
                                m_NodeData[u8NodeID].AISensorType[i] == 0x2D || m_NodeData[u8NodeID].AISensorType[i] == 0x2E) m_NodeData[u8NodeID].AISensorType[i] = 0x28; // volt-type
                    }
                }

            // Einheit-FV
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    // Einheit-FV //
                    strSignal = "";
                    erg = NodeReadSDO(u8NodeID, 0x6101, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AIPhysicalUnitFV[i] = BitConverter.ToUInt32(au8SDOData, 0);
                    }
                    else
                    {
                        // A failed unit read stores 0, which is ME_None, so NodeSetUnitFV later
                        // shows strME_None for that channel.
                        m_NodeData[u8NodeID].AIPhysicalUnitFV[i] = 0;
                    }
                }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    // Einheit-PV //
                    erg = NodeReadSDO(u8NodeID, 0x6131, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AIPhysicalUnitPV[i] = BitConverter.ToUInt32(au8SDOData, 0);
                        // This switch maps more codes than NodeSetUnitPV does (mN, MN, g, t and
                        // mA). ME_Proz and ME_V have no case and leave strMeasMe unchanged.
                        switch (m_NodeData[u8NodeID].AIPhysicalUnitPV[i])
                        {
                            case ME_None:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_None; break;
                            case ME_mN:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_mN; break;
                            case ME_N:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_N; break;
                            case ME_kN:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_kN; break;
                            case ME_MN:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_MN; break;
                            case ME_g:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_g; break;
                            case ME_kg:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_kg; break;
                            case ME_t:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_t; break;
                            case ME_mVV:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_mVV; break;
                            case ME_grdC:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_grdC; break;
                            case ME_m_s2:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_m_s2; break;
                            case ME_deg_s:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_deg_s; break;
                            case ME_Error:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_Error; break;
                            // MVS
                            case ME_mm:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_mm; break;
                            case ME_mA:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_mA; break;
                            case ME_mm_s:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_mm_s; break;
                            case ME_kN_s:
                                m_NodeData[u8NodeID].strMeasMe[i] = strME_kN_s; break;
                            default:
                                break;
                        }

                    }
                }

            // DecimalDigits
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    // One byte per channel; it is passed to GetDecString when values are
                    // formatted.
                    erg = NodeReadSDO(u8NodeID, 0x6132, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIDecimalDigitsPV[i] = au8SDOData[0];
                }

            // Operating Mode
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6112, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    // ToChar combines bytes 0 and 1, and the byte cast keeps only the low one, so
                    // on a little-endian host the result is au8SDOData[0].
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIOperatingMode[i] = (byte)BitConverter.ToChar(au8SDOData, 0);
                    else
                    {
                        m_NodeData[u8NodeID].strManufDeviceName = strME_None;
                    }
                }
        }

        public void NodeReadAIChnData_2(byte u8NodeID)
        {
            // Reads the second block of input configuration: sample rate 0x6114, the 0x2FA0
            // configuration word, filter type 0x61A0 and constant 0x61A1, lower and upper limits
            // 0x6134 and 0x6135, span start and end 0x6148 and 0x6149, and connector control
            // 0x2160. NodeWriteAIChnData_2 writes back all of these except 0x2FA0 and 0x2160.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // ADC Sample Rate
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6114, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIADCSampleRate[i] = BitConverter.ToUInt32(au8SDOData, 0);
                }

            // AST_ADC_Config
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2FA0, i, 0x43 /* 32 Bit */, ref au8SDOData);
					if (erg == Astas2DllGloVarClass.NO_ERROR)
					{
						m_NodeData[u8NodeID].AST_AIConfigADU[i] = BitConverter.ToUInt32(au8SDOData, 0);
					}
                }

            // FilterType
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x61A0, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    // Uses the same low-byte extraction as the operating-mode read in
                    // NodeReadAIChnData_1.
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIFilterType[i] = (byte)BitConverter.ToChar(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x61A1, i, 0x4B /* 16 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIFilterConstant[i] = BitConverter.ToUInt16(au8SDOData, 0);
                }

            // LowerLimit
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6134, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AILowerLimitPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }

            // UpperLimit
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6135, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIUpperLimitPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }

            // SpanStart
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6148, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AISpanStartPV[i] = BitConverter.ToSingle(au8SDOData, 0); // "6148 x .SpanStart_PV"
                }
            // SpanEnd
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6149, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AISpanEndPV[i] = BitConverter.ToSingle(au8SDOData, 0); // "6149 x .SpanEnd_PV"
                }

            // NodeData.AIConnectorControl
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2160, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIConnectorControl[i] =
                                    (byte)BitConverter.ToChar(au8SDOData, 0);
                }
        }

        public void NodeReadAOScalData(byte u8NodeID)
        {
            // Reads the output scaling points 0x6320-0x6323 for outputs 1..u8AOCnt in the order
            // PV1, FV1, PV2, FV2, the same order in which NodeWriteAOScalData writes them.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;


            // Scaling Output Reading
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6320, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOScaling1PV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6321, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOScaling1FV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6322, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOScaling2PV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6323, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOScaling2FV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
        }

        public void NodeReadAOChnData(byte u8NodeID)
        {
            // Reads per-output connector strings from 0x21B1, link words (0x6303), output types
            // (0x6310) and operating modes (0x6312) for outputs 1..u8AOCnt.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            string strSignal = "";
            byte i;
            UInt32 AdcCount = 0;

            // Signal
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    strSignal = "";
                    erg = NodeReadString(u8NodeID, 0x21B1, i, 0x07, 0x00000000, ref strSignal);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AIConnIdFV[i] = strSignal.ToString();
                    }
                    else
                    {
                        m_NodeData[u8NodeID].AIConnIdFV[i] = strME_None;
                    }
                }

            // AOLinkOutputPV
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6303, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOLinkOutputPV[i] = BitConverter.ToUInt32(au8SDOData, 0);
                }

            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6310, i, 0x4B /* 16 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOOutputType[i] = BitConverter.ToUInt16(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            // Operation Mode
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6312, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOOperatingMode[i] = (byte)BitConverter.ToChar(au8SDOData, 0);
                }
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    strSignal = "";
                    erg = NodeReadString(u8NodeID, 0x21B1, i, 0x07, 0x00000000, ref strSignal);
                    if (erg == Astas2DllGloVarClass.NO_ERROR)
                    {
                        m_NodeData[u8NodeID].AOConnId[i] = strSignal.ToString();
                    }
                    else
                    {
                        m_NodeData[u8NodeID].strManufDeviceName = strME_None;
                    }
                }
        }

        public void NodeReadDOLinkData(byte u8NodeID)
        {
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8DO1Cnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6280, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].DOLinkObject1OutputLine[i] = BitConverter.ToUInt32(au8SDOData, 0);
                }
        }

        public void NodeReadDO8Data(byte u8NodeID)
        {
            // Reads the 8-bit output groups 1..u8DO8Cnt from 0x6200, the object NodeWriteDO8Data
            // writes one group at a time.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8DO8Cnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6200, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].DOWrite8OutputLines[i] = au8SDOData[0]; // "6200 x .6200_write_8_outputlines "
                }
        }

        public byte NodeReadDO1Data(byte u8NodeID, byte u8Rel)
        {
            // Returns one output line's byte from 0x6220. A failed read also returns 0, so only
            // u32ErrCode tells a failure apart from a line that reads 0.
            int erg = 0;
            byte u8Data = 0;
            byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x6220, u8Rel, 0x4F /* 8 Bit */, ref au8SDOData);
            if (erg == Astas2DllGloVarClass.NO_ERROR) u8Data = au8SDOData[0]; // "6220 1 .6220_write_outputline"

            return u8Data;
        }

        public void NodeWriteDO8Data(byte u8NodeID, byte u8SubIdx, byte u8Val)
        {
            // Writes one 8-bit group. The result is not returned, although a failure is still
            // recorded in u32ErrCode by NodeWriteSDO.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            au8SDOData[0] = u8Val;
            erg = NodeWriteSDO(u8NodeID, 0x6200, u8SubIdx, 0x2F /* 8 Bit */, ref au8SDOData);
        }

        public void NodeReadDOSPInputValData(byte u8NodeID)
        {
            // Reads subindexes 1-12 of 0x2500 into DOSPInputVal[0..11]. i is the subindex and Chns
            // the 0-based slot, one behind it. The count is fixed at 12 and not read from the
            // node.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i, Chns;
            UInt32 AdcCount = 0;

            AdcCount = 12;
            if (AdcCount != 0)
            {
                for (i = 0x01, Chns = 0; i < AdcCount + 1; i++, Chns++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2500, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].DOSPInputVal[Chns] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadAOSPInputValData(byte u8NodeID)
        {
            // Reads subindexes 13-16 of 0x2500 (from 0x0D up to AdcCount 16) into
            // AOSPInputVal[0..3]; subindex 13 goes to slot 0 and subindex 16 to slot 3.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i, Chns;
            UInt32 AdcCount = 0;

            AdcCount = 16;
            if (AdcCount != 0)
            {
                for (i = 0x0D, Chns = 0; i < AdcCount + 1; i++, Chns++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x2500, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AOSPInputVal[Chns] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }

        }

        public void NodeReadAOOutputValData(Byte NodeID)
        {
            // Reads 0x6330 for outputs 1..u8AOCnt into AOOutputVal, whose five slots fit at most
            // four outputs.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(NodeID, 0x6330, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[NodeID].AOOutputVal[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadAIValData(byte u8NodeID)
        {
            // Bulk form of the gross read in NodeReadMeasVal. It reads 0x6130 for every input but
            // stores only the float, with no zero substitution and no string formatting.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6130, i, 0x43 /* 32 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIFloatPV[i] = BitConverter.ToSingle(au8SDOData, 0);
                }
            }
        }

        public void NodeReadAIStatusData(byte u8NodeID)
        {
            // Reads status bytes from 0x6150 for all inputs, as NodeReadStatus does for one
            // channel.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6150, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AIStatusPV[i] = au8SDOData[0];
                }
            }
        }

        public void NodeReadDI8Data(byte u8NodeID)
        {
            // Reads 8-bit input groups 1..u8DI8Cnt from 0x6000 into DIRead8InputLines, which fits
            // five groups.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8DI8Cnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    erg = NodeReadSDO(u8NodeID, 0x6000, i, 0x4F /* 8 Bit */, ref au8SDOData);
                    if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].DIRead8InputLines[i] = au8SDOData[0]; // "6000 x .6000_read_8_inputlines "
                }
            }
        }

        public void NodeWriteASTCalData(byte u8NodeID)
        {
        }

        public void NodeWriteASTNominalData(byte u8NodeID)
        {
            // Writes AINominalFV to 0x2011, then AINominalPV to 0x2131, for each input. Each
            // write's result replaces the previous one and nothing is returned, so failures show
            // only in u32ErrCode.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Nominelle FV-Werte //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AINominalFV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x2011, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                // A 250 ms pause follows each block here, where the other write methods pause 100
                // ms.
                Thread.Sleep(250);
                // Nominelle PV-Werte //
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AINominalPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x2131, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(250);
            }
        }

        public void NodeWriteAIScalData_1(byte u8NodeID)
        {
            // Writes the cached scaling points back in the order PV1 (0x6121), PV2 (0x6123), FV1
            // (0x6120), FV2 (0x6122). Results are not returned; any failure is left in u32ErrCode.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Scaling Input Readings //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIInputScalingPV1[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6121, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                // A 100 ms pause follows each block, so this method takes at least 400 ms plus
                // transfer time whenever inputs exist.
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIInputScalingPV2[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6123, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIInputScalingFV1[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6120, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIInputScalingFV2[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6122, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteAIScalData_2(byte u8NodeID)
        {
            // Writes the scaling factor (0x6126), scaling offset (0x6127) and input offset
            // (0x6124) of each input, with a 100 ms pause after each block.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Scaling Input Readings //
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIScalingFactorPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6126, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIScalingOffsetPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6127, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIInputOffsetPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6124, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteAIChnData_1(byte u8NodeID)
        {
            // Writes signal names, operating modes, process unit codes and decimal digits back.
            // The name and mode writes address _cCan.u8CanOpenNodeID, while the unit and digit
            // writes address u8NodeID. All values are taken from u8NodeID's record.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Signalbezeichnung PV
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    string strSignal = m_NodeData[u8NodeID].AISignalNamePV[i];
                    // The string's length is passed as the byte count. A name never read stays
                    // null in the cache, and .Length then throws.
                    int iLen = m_NodeData[u8NodeID].AISignalNamePV[i].Length;
                    erg = NodeWriteString(_cCan.u8CanOpenNodeID, 0x61B0, i, 0x07, (uint)iLen, ref strSignal);
                }
                Thread.Sleep(100);

                // Operating Modus	
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    // BitConverter has no byte overload, so this returns the bytes of a wider
                    // integer, with the value in byte 0 on little-endian hosts.
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIOperatingMode[i]);
                    erg = NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6112, i, 0x2F /* 8 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // Einheit-PV
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIPhysicalUnitPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6131, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // DecimalDigits
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIDecimalDigitsPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6132, i, 0x2F /* 8 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteAIChnData_2(byte u8NodeID)
        {
            // Writes sample rates, filter types and constants, limits and span points, with a 100
            // ms pause after each block. The sample-rate and span-end writes address
            // _cCan.u8CanOpenNodeID; the rest address u8NodeID.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // ADC Sample Rate
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIADCSampleRate[i]);

                    erg = NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6114, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // FilterType
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIFilterType[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x61A0, i, 0x2F /* 8 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // FilterConstant
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIFilterConstant[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x61A1, i, 0x2B /* 16 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // LowerLimit
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AILowerLimitPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6134, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // UpperLimit
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AIUpperLimitPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6135, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // SpanStart
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AISpanStartPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6148, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // SpanEnd
            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AISpanEndPV[i]);
                    erg = NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6149, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteAOScalData(byte u8NodeID)
        {
            // Writes the four output scaling arrays to 0x6320-0x6323 in the order
            // NodeReadAOScalData reads them, with a 100 ms pause after each block.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // Scaling Output Values
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOScaling1PV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6320, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOScaling1FV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6321, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOScaling2PV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6322, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOScaling2FV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6323, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteAOChnData(byte u8NodeID)
        {
            // Writes link words first, then output types, then operating modes. The output types
            // are written only when the _cCan node's device code is DEV_BDAS, which has the same
            // value as DEV_MVS.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            // AOLinkOutput
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOLinkOutputPV[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6303, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }

            // AOOutputType
            uint dwDeviceType = (uint)m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            // The device code comes from the _cCan node's record, set by SetIntProdCode. For other
            // devices, both the 0x6310 writes and their pause are skipped.
            if (dwDeviceType == DEV_BDAS)
            {
                AdcCount = m_NodeData[u8NodeID].u8AOCnt;
                if (AdcCount != 0)
                {
                    for (i = 0x01; i < (byte)AdcCount + 1; i++)
                    {
                        au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOOutputType[i]);
                        erg = NodeWriteSDO(u8NodeID, 0x6310, i, 0x2B /* 16 Bit */, ref au8SDOData);
                    }
                }
                Thread.Sleep(100);
            }

            // OperatingMode
            AdcCount = m_NodeData[u8NodeID].u8AOCnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].AOOperatingMode[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6312, i, 0x2F /* 8 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeWriteDOLinkData(byte u8NodeID)
        {
            // Writes DOLinkObject1OutputLine[1..u8DO1Cnt] to 0x6280, then pauses 100 ms.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8DO1Cnt;
            if (AdcCount != 0)
            {
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    au8SDOData = BitConverter.GetBytes(m_NodeData[u8NodeID].DOLinkObject1OutputLine[i]);
                    erg = NodeWriteSDO(u8NodeID, 0x6280, i, 0x23 /* 32 Bit */, ref au8SDOData);
                }
                Thread.Sleep(100);
            }
        }

        public void NodeGetIOCnt(byte u8NodeID)
        {
            // Reads subindexes of 0x2F90 into the per-node counts: 1 analog in, 2 analog out, 3
            // TPDO, 4 RPDO, 5 and 6 8-bit input and output groups, 7 and 8 single input and output
            // lines. Each failed read yields 0, so later loops for that kind do nothing.
            m_NodeData[u8NodeID].u8AICnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x01);
            m_NodeData[u8NodeID].u8AOCnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x02);
            m_NodeData[u8NodeID].u8DI8Cnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x05);
            m_NodeData[u8NodeID].u8DO8Cnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x06);
            m_NodeData[u8NodeID].u8DI1Cnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x07);
            m_NodeData[u8NodeID].u8DO1Cnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x08);
            m_NodeData[u8NodeID].u8TPDOCnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x03);
            m_NodeData[u8NodeID].u8RPDOCnt = NodeGetSubIdxCnt(u8NodeID, 0x2F90, 0x04);
        }

        private byte NodeGetSubIdxCnt(byte u8NodeID, UInt16 u16Idx, byte u8SubIdx)
        {
            // Returns the first byte of an 8-bit read, or 0 on failure; NodeReadSDO still stores
            // the error code.
            int erg = 0;
            byte[] au8SDOData = new byte[4];
            byte u8Cnt = 0;

            erg = NodeReadSDO(u8NodeID, u16Idx, u8SubIdx, 0x4F /* 8 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return 0;
            u8Cnt = au8SDOData[0];
            return u8Cnt;
        }

        public void SetDIDOStruct(byte mode)  //	mode=1: DIDO, mode=2: Rel
        {
            // Derives display counts for the _cCan node from its I/O counts. DI_DATA resets and
            // fills the DI fields, DO_DATA resets and fills the relay fields. A group count
            // becomes 4 only when the node's line total matches a group end index; a total that
            // matches none leaves every group at 0.
            int i;
            byte u8NodeID = _cCan.u8CanOpenNodeID;
            byte u8AICnt = m_NodeData[u8NodeID].u8AICnt;
            byte u8DOCnt = m_NodeData[u8NodeID].u8DO1Cnt;
            byte u8DICnt = m_NodeData[u8NodeID].u8DI1Cnt;

            if (mode == DI_DATA)
            {
                m_NodeData[u8NodeID].m_DIDOData.CntDI = 0;
                m_NodeData[u8NodeID].m_DIDOData.CntDIAI = 0;
                m_NodeData[u8NodeID].m_DIDOData.CntDIDO = 0;
                for (i = 0; i < 4; i++) m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[i] = 0;
            }
            if (mode == DO_DATA)
            {
                m_NodeData[u8NodeID].m_DIDOData.CntRel = 0;
                m_NodeData[u8NodeID].m_DIDOData.CntRelAI = 0;
                m_NodeData[u8NodeID].m_DIDOData.CntRelDO = 0;
                for (i = 0; i < 4; i++) m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[i] = 0;
            }

            if (mode == DI_DATA)
            {
                // Up to 8 inputs give half as many: 4 inputs give 2. Above 8, the result is twice
                // the excess: 10 inputs give (10-8)*2 = 4. Zero inputs keep 0.
                if ((u8AICnt > 0) && (u8AICnt <= 8))
                {
                    m_NodeData[u8NodeID].m_DIDOData.CntDIAI = u8AICnt / 2;
                }
                else if (u8AICnt > 8)
                {
                    m_NodeData[u8NodeID].m_DIDOData.CntDIAI = (u8AICnt - 8) * 2;
                }

                // Group counts need at least one output line and at least 9 input lines. For
                // example, 20 input lines equal REL_DO_SL_2_IDX_MAX and set groups 0 and 1 to 4.
                if ((u8DOCnt > 0) && (u8DICnt >= 9))
                {
                    switch (u8DICnt) // u8DICnt=DI-Anzahl der Gesamtanlage
                    {
                        case (REL_DO_SL_1_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[0] = 4; break;
                        case (REL_DO_SL_2_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[1] = 4; break;
                        case (REL_DO_SL_3_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[1] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[2] = 4; break;
                        case (REL_DO_SL_4_IDX_MAX):
                        // A total of 40 takes the same four-group branch as 36.
                        case 40: m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[1] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[2] = 4; m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[3] = 4; break;
                    }
                }

                // The total is the analog part plus the group counts. With CntDIAI 2 and two
                // groups of 4, CntDI = 10 and CntDIDO = 10 - 2 = 8.
                m_NodeData[u8NodeID].m_DIDOData.CntDI = m_NodeData[u8NodeID].m_DIDOData.CntDIAI;
                for (i = 0; i < 4; i++) m_NodeData[u8NodeID].m_DIDOData.CntDI += m_NodeData[u8NodeID].m_DIDOData.CntDIDO_SL[i];
                m_NodeData[u8NodeID].m_DIDOData.CntDIDO = m_NodeData[u8NodeID].m_DIDOData.CntDI - m_NodeData[u8NodeID].m_DIDOData.CntDIAI;
            }

            if (mode == DO_DATA)
            {
                // With no output lines, CntRelAI stays 0. With 1-8 lines, the analog part is the
                // input count itself (not half, as in the DI branch), or twice the excess above 8
                // inputs.
                if (u8DOCnt <= 8)
                {
                    if (u8DOCnt == 0) m_NodeData[u8NodeID].m_DIDOData.CntRelAI = 0;
                    else
                    {
                        if ((u8AICnt > 0) && (u8AICnt <= 8))
                        {
                            m_NodeData[u8NodeID].m_DIDOData.CntRelAI = u8AICnt;
                        }
                        else if (u8AICnt > 8)
                        {
                            m_NodeData[u8NodeID].m_DIDOData.CntRelAI = (u8AICnt - 8) * 2;
                        }
                    }
                }

                // With more than 8 lines, the analog part is the same, and groups are added when
                // u8DOCnt equals 12, 20, 28, 36 or 40; for example, 28 sets groups 0-2.
                if (u8DOCnt > 8)
                {
                    if ((u8AICnt > 0) && (u8AICnt <= 8))
                    {
                        m_NodeData[u8NodeID].m_DIDOData.CntRelAI = u8AICnt;
                    }
                    else if (u8AICnt > 8)
                    {
                        m_NodeData[u8NodeID].m_DIDOData.CntRelAI = (u8AICnt - 8) * 2;
                    }

                    switch (u8DOCnt)
                    {
                        case (REL_DO_SL_1_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[0] = 4; break;
                        case (REL_DO_SL_2_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[1] = 4; break;
                        case (REL_DO_SL_3_IDX_MAX): m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[1] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[2] = 4; break;
                        case (REL_DO_SL_4_IDX_MAX):
                        case 40: m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[0] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[1] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[2] = 4; m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[3] = 4; break;
                    }
                }

                // CntRel is built only when output lines exist; otherwise it keeps the 0 set
                // above.
                if (u8DOCnt > 0)
                {
                    m_NodeData[u8NodeID].m_DIDOData.CntRel = m_NodeData[u8NodeID].m_DIDOData.CntRelAI;
                    for (i = 0; i < 4; i++) m_NodeData[u8NodeID].m_DIDOData.CntRel += m_NodeData[u8NodeID].m_DIDOData.CntRelDO_SL[i];
                }

                // CntRelDO is what remains after the analog part, clamped to 0. For example,
                // CntRel 16 and CntRelAI 4 give 12, and a count with no matching group gives 0.
                m_NodeData[u8NodeID].m_DIDOData.CntRelDO = m_NodeData[u8NodeID].m_DIDOData.CntRel - m_NodeData[u8NodeID].m_DIDOData.CntRelAI;
                if (m_NodeData[u8NodeID].m_DIDOData.CntRelDO < 0) m_NodeData[u8NodeID].m_DIDOData.CntRelDO = 0;
            }
        }
        public void NodeSetUnitFV(byte u8NodeID)
        {
            // Turns each input's field unit code, read by NodeReadAIChnData_1, into strUnitFV.
            // Codes without a case leave the old string, which is null until it is first set.
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    switch (m_NodeData[u8NodeID].AIPhysicalUnitFV[i])
                    {
                        case ME_None:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_None; break;
                        case ME_mN:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_mN; break;
                        case ME_N:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_N; break;
                        case ME_kN:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_kN; break;
                        case ME_MN:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_MN; break;
                        case ME_g:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_g; break;
                        case ME_kg:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_kg; break;
                        case ME_t:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_t; break;
                        case ME_mVV:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_mVV; break;
                        case ME_grdC:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_grdC; break;
                        case ME_m_s2:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_m_s2; break;
                        case ME_deg_s:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_deg_s; break;
                        case ME_mA:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_mA; break;
                        case ME_Error:
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_Error; break;
                        // MVS
                        case ME_Proz:
                        case ME_mm:
                        case ME_mm_s:
                        case ME_kN_s:
                            // ME_Proz, ME_mm, ME_mm_s and ME_kN_s all fall through to strME_Point
                            // rather than getting their own unit text.
                            m_NodeData[u8NodeID].strUnitFV[i] = strME_Point; break;
                        default:
                            break;
                    }
                }
        }

        public void NodeSetUnitPV(byte u8NodeID)
        {
            // Applies the same kind of mapping to process units in strUnitPV, but with fewer
            // cases. mN, MN, g, t, mA, V and ME_Proz leave the string unchanged.
            byte i;
            UInt32 AdcCount = 0;

            AdcCount = m_NodeData[u8NodeID].u8AICnt;
            if (AdcCount != 0)
                for (i = 0x01; i < (byte)AdcCount + 1; i++)
                {
                    switch (m_NodeData[u8NodeID].AIPhysicalUnitPV[i])
                    {
                        case ME_None:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_None; break;
                        case ME_N:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_N; break;
                        case ME_kN:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_kN; break;
                        case ME_kg:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_kg; break;
                        case ME_mVV:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_mVV; break;
                        case ME_grdC:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_grdC; break;
                        case ME_m_s2:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_m_s2; break;
                        case ME_deg_s:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_deg_s; break;
                        case ME_Error:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_Error; break;
                        // MVS
                        case ME_mm:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_mm; break;
                        case ME_mm_s:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_mm_s; break;
                        case ME_kN_s:
                            m_NodeData[u8NodeID].strUnitPV[i] = strME_kN_s; break;
                        default:
                            break;
                    }
                }
        }

        public int NodeCalibFVNull(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt ADFV1 (Kalibrierte FV Teil 1)
             */
            int erg = 0;
            // Writes fVal to 0x2F21, the object NodeReadASTCalData reads into AST_AICalib1FV.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x2F21, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibFVEnd(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt ADFV2 (Kalibrierte FV Teil 2)
             */

            int erg = 0;
            // Writes fVal to 0x2F23, the object NodeReadASTCalData reads into AST_AICalib2FV.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x2F23, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR)
            {
                return erg;
            }

            return erg;
        }

        public int NodeCalibFVMoveZero(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt ADFV3
             */

            int erg = 0;
            // Writes fVal as a 4-byte float to 0x2F27 for one channel.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x2F27, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR)
            {
                return erg;
            }

            return erg;
        }

        public int NodeCalibFVSetDefault(byte u8NodeID, byte u8NodeChn)
        {
            /*
             * lädt Default Werte
             */

            int erg = 0;
            // Writes the four ASCII bytes as one 32-bit value to 0x2F20, the object whose
            // subindexes NodeReadASTCalData reads as the first raw ADC points.
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = (byte)'t';
            am8SDOData[1] = (byte)'l';
            am8SDOData[2] = (byte)'a';
            am8SDOData[3] = (byte)'c';
            erg = NodeWriteSDO(u8NodeID, 0x2F20, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        /*	PV-KALIBRIERUNG  */

        public int NodeCalibPVNull(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt SPV1 (Kalibrierte PV vor Nullstelle)
             */

            int erg = 0;
            // Writes 0x6121, the object read into AIInputScalingPV1 and written in bulk by
            // NodeWriteAIScalData_1.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x6121, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibPVEnd(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt SPV2 (Kalibrierte PV für Endstelle)
             */

            int erg = 0;
            // Writes 0x6123, the object read into AIInputScalingPV2 and written in bulk by
            // NodeWriteAIScalData_1.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x6123, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibPVMoveZero(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            /*
             * schreibt SPV3
             */

            int erg = 0;
            // Writes 0x6127, the object read into AIScalingOffsetPV; NodeSetNull also reaches this
            // method.
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x6127, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR)
            {
                return erg;
            }

            return erg;
        }

        public int NodeCalibPVSetDefault(byte u8NodeID, byte u8NodeChn)
        {
            /*
             * lädt Default Werte
             */

            int erg = 0;
            // Writes the four ASCII bytes as one 32-bit value to 0x2111 for one channel.
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = (byte)'s';
            am8SDOData[1] = (byte)'c';
            am8SDOData[2] = (byte)'a';
            am8SDOData[3] = (byte)'t';
            erg = NodeWriteSDO(u8NodeID, 0x2111, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibPVSetRestore(byte u8NodeID, byte u8NodeChn)
        {
            return 0;
        }

        public int NodeCalibAuto(byte u8NodeID, byte u8NodeChn)
        {
            int erg = 0;
            // Writes the four ASCII bytes as one 32-bit value to 0x6111 for one channel.
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = (byte)'c';
            am8SDOData[1] = (byte)'a';
            am8SDOData[2] = (byte)'l';
            am8SDOData[3] = (byte)'i';
            erg = NodeWriteSDO(u8NodeID, 0x6111, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        /*	DAC Outputs-KALIBRIERUNG */
        public int NodeCalibDACSetMode(byte u8NodeID, byte u8NodeChn, byte u8Mode)
        {
            int erg = 0;
            // Writes the mode byte to 0x6312 for one output. NodeWriteAOChnData writes
            // AOOperatingMode to the same object, so a later bulk write replaces this value.
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = u8Mode;
            erg = NodeWriteSDO(u8NodeID, 0x6312, u8NodeChn, 0x2F /* 8 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibDACNull(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            // Writes fVal as a 4-byte float to 0x2F2C for one output; nothing in this class reads
            // that object back.
            int erg = 0;
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x2F2C, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeCalibDACEnd(byte u8NodeID, byte u8NodeChn, float fVal)
        {
            // Writes fVal as a 4-byte float to 0x2F2D for one output; nothing in this class reads
            // that object back.
            int erg = 0;
            byte[] am8SDOData = new byte[4];

            am8SDOData = BitConverter.GetBytes(fVal);
            erg = NodeWriteSDO(u8NodeID, 0x2F2D, u8NodeChn, 0x23 /* 32 Bit */, ref am8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            return erg;
        }

        public int NodeReadMode(byte u8NodeID, ref byte u8NodeMode)
        {
            // On success, the mode is returned through the ref argument and also cached in u8Mode;
            // on failure neither changes.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x2F10, 0x0C, 0x4F /* 8 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;

            u8NodeMode = au8SDOData[0];
            m_NodeData[u8NodeID].u8Mode = au8SDOData[0];

            return erg;
        }

        public int NodeSetMode(byte u8NodeID, byte u8NodeMode)
        {
            // Moves the node toward the requested mode, based on the current mode read from
            // 0x2F10/0x0C. To reach NODE_MODE_AST it writes 'S' then 'H' from NORMAL, only 'H'
            // from SET_AST, and nothing from AST. To reach NORMAL it writes 0 only when the node
            // is in AST. Any other target writes nothing, and 0 is returned when nothing was
            // written.
            int erg = 0;
            int erg1;
            byte[] am8SDOData = new byte[4];
            byte u8ActMode = 0;

            // The read result is not checked. On failure u8ActMode stays 0, which equals
            // NODE_MODE_NORMAL, so an AST request then sends both steps.
            erg1 = NodeReadMode(u8NodeID, ref u8ActMode);
            if (u8NodeMode == NODE_MODE_AST)
            {
                if (u8ActMode == NODE_MODE_NORMAL)
                {
                    am8SDOData[0] = (byte)'S';
                    erg = NodeWriteSDO(u8NodeID, 0x2F10, 0x0C, 0x2F /* 8 Bit */, ref am8SDOData);
                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                }
                // This test uses the mode read at the start, not a fresh read, so a node starting
                // in NORMAL receives 'S' and then 'H' in the same call.
                if (u8ActMode == NODE_MODE_NORMAL || u8ActMode == NODE_MODE_SET_AST)
                {
                    am8SDOData[0] = (byte)'H';
                    erg = NodeWriteSDO(u8NodeID, 0x2F10, 0x0C, 0x2F /* 8 Bit */, ref am8SDOData);
                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                }
            }
            else
            {
                // Zurueck zu NORMAL aus irgendeinem Mode (angenommen, dass man nur aus AST zurueck kommt)
                if (u8ActMode == NODE_MODE_AST && u8NodeMode == NODE_MODE_NORMAL)
                {
                    // u8NodeMode is NODE_MODE_NORMAL here, so the byte written is 0.
                    am8SDOData[0] = u8NodeMode;
                    erg = NodeWriteSDO(u8NodeID, 0x2F10, 0x0C, 0x2F /* 8 Bit */, ref am8SDOData);
                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                }
            }

            return erg;
        }

        public int NodeReadTPDOStopEventTimer(byte u8NodeID)
        {
            // Reads the event timer (subindex 5) of the four TPDO communication objects
            // 0x1800-0x1803 into TPDO_EventTimerSave, then writes 0 to each timer that was not
            // already 0. NodeReadTPDORestoreEventTimer on the same node puts them back. A read
            // failure returns before any timer is written; a write failure returns with the
            // earlier timers already cleared.
            byte i;
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            for (i = 0; i < 4; i++)
            {
                erg = NodeReadSDO(u8NodeID, (ushort)(0x1800 + i), 0x05, 0x4B /* 16 Bit */, ref au8SDOData);
                if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                // Each saved value is decoded from bytes 0 and 1 of the 16-bit read.
                TPDO_EventTimerSave[i] = BitConverter.ToUInt16(au8SDOData, 0);
            }
            for (i = 0; i < 4; i++)
            {
                if (TPDO_EventTimerSave[i] != 0)
                {
                    // Only bytes 0 and 1 need setting because the write size is 16 bits.
                    au8SDOData[0] = 0;
                    au8SDOData[1] = 0;
                    erg = NodeWriteSDO(u8NodeID, (ushort)(0x1800 + i), 0x05, 0x2B /* 16 Bit */, ref au8SDOData);

                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                }
            }

            return erg;
        }

        public int NodeReadTPDORestoreEventTimer(byte u8NodeID)
        {
            // Writes back each non-zero saved timer. Zero entries are skipped because the stop
            // step left those timers unchanged.
            byte i;
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            for (i = 0; i < 4; i++)
            {
                if (TPDO_EventTimerSave[i] != 0)
                {
                    // The low byte goes first: a saved 500 (0x01F4) is sent as F4, then 01.
                    au8SDOData[0] = (byte)(TPDO_EventTimerSave[i] & 0x00FF);
                    au8SDOData[1] = (byte)((TPDO_EventTimerSave[i] & 0xFF00) >> 8);
                    erg = NodeWriteSDO(u8NodeID, (ushort)(0x1800 + i), 0x05, 0x2B /* 16 Bit */, ref au8SDOData);
                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                }
            }

            return erg;
        }

        public int NodeReadNodeID(byte u8NodeID, ref byte u8NodeIDRd)
        {
            // Reads the node id that the device reports at 0x2010 subindex 1, the object
            // NodeSetNewNodeID writes. NodeConnectCheck uses this method in scan mode.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x2010, 0x01, 0x4F /* 8 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
            u8NodeIDRd = au8SDOData[0];

            return erg;
        }

        public int NodeSetNewNodeID(byte u8NodeID, byte u8NewNodeID)
        {
            // Writes the new id to 0x2010 subindex 1. This method changes neither m_NodeData nor
            // _cCan.u8CanOpenNodeID.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            au8SDOData[0] = u8NewNodeID;
            erg = NodeWriteSDO(u8NodeID, 0x2010, 0x01, 0x2F /* 8 Bit */, ref au8SDOData);

            return erg;
        }

        public int NodeSetNewBaud(byte u8NodeID, byte u8Baud)
        {
            // Writes a NODE_BAUD_ code to 0x2010 subindex 2.
            int erg = 0;
            byte[] au8SDOData = new byte[4];

            au8SDOData[0] = u8Baud;
            erg = NodeWriteSDO(u8NodeID, 0x2010, 0x02, 0x2F /* 8 Bit */, ref au8SDOData);

            return erg;
        }

        public int NodeSetNewNodeHB(byte u8NodeID, UInt16 u16NewNodeHB)
        {
            // Writes the 16-bit producer heartbeat time to 0x1017. GetBytes(UInt16) yields exactly
            // the two bytes the 16-bit write needs. NodeCanOpenHBMode makes the same write.
            int erg = 0;
            byte[] au8Data = new byte[4];
            au8Data = BitConverter.GetBytes(u16NewNodeHB);

            erg = NodeWriteSDO(u8NodeID, 0x1017, 0x00, 0x2B /* 16 Bit */, ref au8Data);

            return erg;
        }

        public int NodeSaveParam(byte u8NodeID, byte u8Param)
        {
            // Writes the four ASCII bytes as one 32-bit value to object 0x1010 at subindex
            // u8Param. The save flags of the CAN, serial and USB HID objects are raised only for
            // this write and cleared after it whatever the result, so they are false again once
            // the call returns.
            int erg = 0;
            byte[] am8SDOData = new byte[4];
            Astas2DllTimerClass cTimer = new Astas2DllTimerClass();

            am8SDOData[0] = (byte)'s';
            am8SDOData[1] = (byte)'a';
            am8SDOData[2] = (byte)'v';
            am8SDOData[3] = (byte)'e';

            _cCan.bCanNodeSaveParam = true;
            _cSerial.bSerialNodeSaveParam = true;
            _cUsbHid.bUsbHidNodeSaveParam = true;
            erg = NodeWriteSDO(u8NodeID, 0x1010, u8Param, 0x23 /* 32 Bit */, ref am8SDOData);
            _cCan.bCanNodeSaveParam = false;
            _cSerial.bSerialNodeSaveParam = false;
            _cUsbHid.bUsbHidNodeSaveParam = false;

            return erg;
        }

        public int NodeDefaultRestore(byte u8NodeID)
        {
            // Writes the four ASCII bytes as one 32-bit value to 0x1011 subindex 1, the CANopen
            // restore-default-parameters object.
            int erg = 0;
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = (byte)'l';
            am8SDOData[1] = (byte)'o';
            am8SDOData[2] = (byte)'a';
            am8SDOData[3] = (byte)'d';

            erg = NodeWriteSDO(u8NodeID, 0x1011, 0x01, 0x23 /* 32 Bit */, ref am8SDOData);
            return erg;
        }

        public int NodeClearEE(byte u8NodeID)
        {
            // Sends the same four bytes as NodeDefaultRestore, but to 0x2F11 subindex 1.
            int erg = 0;
            byte[] am8SDOData = new byte[4];

            am8SDOData[0] = (byte)'l';
            am8SDOData[1] = (byte)'o';
            am8SDOData[2] = (byte)'a';
            am8SDOData[3] = (byte)'d';

            erg = NodeWriteSDO(u8NodeID, 0x2F11, 0x01, 0x23 /* 32 Bit */, ref am8SDOData);
            return erg;
        }

        public int NodeConnectCheck(byte u8NodeID, int mode)
        {
            // Reads the 32-bit device type from 0x1000 to test whether the node answers. On
            // failure it marks u8NodeID as not connected and returns the error. On success in mode
            // 1, it reads the node's own id, makes it the current id in both u8NodeID and
            // _cCan.u8CanOpenNodeID, then stores DeviceType and bConnect under that id. Other
            // modes keep the id passed in.
            int erg = 0;
            byte u8NodeIDNode = 0;
            byte[] au8SDOData = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x1000, 0x00, 0x43 /* 32 Bit */, ref au8SDOData);
            if (erg != Astas2DllGloVarClass.NO_ERROR)
            {
                m_NodeData[u8NodeID].bConnect = NODE_NO_CONNECT;
            }
            else
            {
                if (mode == 1) // scan connect mode
                {
                    erg = NodeReadNodeID(_cCan.u8CanOpenNodeID, ref u8NodeIDNode);
                    // If the id read fails, the method returns without marking any node connected.
                    if (erg != Astas2DllGloVarClass.NO_ERROR) return erg;
                    u8NodeID = u8NodeIDNode;

                    _cCan.u8CanOpenNodeID = u8NodeIDNode;
                }

                // In mode 1, u8NodeID now holds the id read from the device, so DeviceType and
                // bConnect go to that record.
                m_NodeData[u8NodeID].DeviceType = BitConverter.ToUInt32(au8SDOData, 0);

                m_NodeData[u8NodeID].bConnect = NODE_CONNECT;
            }

            return erg;
        }

        public int NodeCanOpenHBMode(byte u8NodeID, UInt16 u16Mode)
        {
            // Writes u16Mode to 0x1017, exactly as NodeSetNewNodeHB does.
            int erg = 0;
            byte[] au8Data = new byte[4];
            au8Data = BitConverter.GetBytes(u16Mode);

            erg = NodeWriteSDO(u8NodeID, 0x1017, 0x00, 0x2B /* 16 Bit */, ref au8Data);

            return erg;
        }

        public int NodeReadStartNull(byte u8NodeID)
        {
            // Reads 0x2FB1 subindex 1 into AST_Buzzer[1]; NodeSaveStartNull writes it back.
            int erg = 0;
            byte[] au8Data = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x2FB1, 0x01, 0x43 /* 32 Bit */, ref au8Data);
            if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_Buzzer[1] = BitConverter.ToUInt32(au8Data, 0);
            return erg;
        }

        public int NodeSaveStartNull(byte u8NodeID)
        {
            // Writes AST_Buzzer[1] to 0x2FB1 subindex 1. Only if that succeeds does it store the
            // communication parameters (NODE_SAVE_PARAM_COMM) on the _cCan node. The result of the
            // last step taken is returned.
            int erg = 0;
            byte[] au8Data = new byte[4];
            au8Data = BitConverter.GetBytes(m_NodeData[u8NodeID].AST_Buzzer[1]);

            erg = NodeWriteSDO(u8NodeID, 0x2FB1, 0x01, 0x23 /* 32 Bit */, ref au8Data);
            if (erg == Astas2DllGloVarClass.NO_ERROR)
            {
                erg = NodeSaveParam(_cCan.u8CanOpenNodeID, NODE_SAVE_PARAM_COMM);
            }

            return erg;
        }

        public int NodeReadASTAS2IntVar(byte u8NodeID)
        {
            // Reads 0x2FB1 subindex 2 into AST_Buzzer[2], the word whose bits
            // NodeWriteASTAS2IntLoadCalibBits changes; NodeReadDevData calls this method last.
            int erg = 0;
            byte[] au8Data = new byte[4];

            erg = NodeReadSDO(u8NodeID, 0x2FB1, 0x02, 0x43 /* 32 Bit */, ref au8Data);
            if (erg == Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].AST_Buzzer[2] = BitConverter.ToUInt32(au8Data, 0);

            return erg;
        }

        public int NodeWriteASTAS2IntLoadCalibBits(byte u8NodeID, byte u8NodeChn, byte mode)
        {
            // Sets (mode 1) or clears (mode 0) one analog channel's bit in the cached
            // AST_Buzzer[2], writes the whole word to 0x2FB1 subindex 2, and saves the
            // communication parameters if that write succeeds. The _cCan node is switched to AST
            // mode first and back to NORMAL after a 1500 ms pause, whether or not the write
            // worked. Other mode values change no bit but still write and save the cached word.
            int erg = 0;
            byte[] au8Data = new byte[4];

            NodeSetMode(_cCan.u8CanOpenNodeID, NODE_MODE_AST);

            // Channel n maps to bit n-1: channel 1 gives 1, channel 3 gives 4 and channel 8 gives
            // 128, matching AI1_ to AI8_LOAD_CALIB_MSK. Channels 1-8 fit in the byte.
            byte u8Pow = (byte)Math.Pow(2, u8NodeChn - 1);
            // Because the whole word is written, not just one bit, the cached word should be
            // current, for example from NodeReadASTAS2IntVar.
            if (mode == 1) m_NodeData[u8NodeID].AST_Buzzer[2] = m_NodeData[u8NodeID].AST_Buzzer[2] | u8Pow;
            else if (mode == 0) m_NodeData[u8NodeID].AST_Buzzer[2] = m_NodeData[u8NodeID].AST_Buzzer[2] & ~(uint)u8Pow;

            au8Data = BitConverter.GetBytes(m_NodeData[u8NodeID].AST_Buzzer[2]);

            erg = NodeWriteSDO(u8NodeID, 0x2FB1, 0x02, 0x23 /* 32 Bit */, ref au8Data);
            if (erg == Astas2DllGloVarClass.NO_ERROR)
            {
                erg = NodeSaveParam(_cCan.u8CanOpenNodeID, NODE_SAVE_PARAM_COMM);
            }

            // The pause comes after the save and before the switch back to NORMAL, and it runs
            // even when the write failed.
            Thread.Sleep(1500);
            NodeSetMode(_cCan.u8CanOpenNodeID, NODE_MODE_NORMAL);

            return erg;
        }

        public void NodeReset(byte u8NodeID, byte u8Mode)
        {
            // Sends the reset command, waits a device-dependent time, then forces the bus to
            // pre-operational. The wait is 3000 ms for DEV_BD310, DEV_BD344 and DEV_3D_SENSOR; for
            // DEV_BDAS it is 4000 ms on port 1 and 5000 ms on port 3; otherwise it is 0. The fixed
            // 500 ms is always added, so a BDAS device on port 3 waits 5500 ms, and the calling
            // thread is blocked for all of it.
            string cTxt = string.Empty;
            int cWait = 0;

            // The device code comes from the _cCan node's record, not from u8NodeID's, so the wait
            // follows whichever node _cCan currently points at.
            uint dwDeviceType = (uint)m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            switch (dwDeviceType)
            {
                case DEV_BD310:
                case DEV_BD344:
                case DEV_3D_SENSOR:
                    cWait = NODE_RESET_SHORT_WAIT;
                    break;
                case DEV_BDAS:
                    // For a BDAS device on any other port, cWait stays 0.
                    if (_cCommu.u32CommuPort == 1) cWait = NODE_RESET_LONG_CAN_WAIT; // CAN
                    else
                    if (_cCommu.u32CommuPort == 3) cWait = NODE_RESET_LONG_USB_WAIT; // USB HID
                    break;
            }

            _cCommu.CommuCanOpenNodeReset(u8NodeID, u8Mode);

            // wait some time;
            Thread.Sleep(cWait);

            Thread.Sleep(500);

            // In a CANopen NMT command, node id 0 addresses all nodes, so every node is sent
            // NODE_PREOP, not only u8NodeID.
            NodeCanOpenMode(0, NODE_PREOP); // force BUS to pre-op after NodeReset
        }

        public void NodeCanOpenMode(byte u8NodeID, byte u8Mode)
        {
            // Passes the node id and NMT command byte straight to the communication object.
            _cCommu.CommuCanOpenNodeMode(u8NodeID, u8Mode);
        }

        public int NodeSync()
        {
            // Sends one sync through the communication object and reads its result as a PCAN
            // status. After a 10 ms wait it returns 1 for any non-zero status and NO_ERROR
            // otherwise; the detailed status is not kept.
            int erg = Astas2DllGloVarClass.NO_ERROR;

            Peak.Can.Basic.TPCANStatus erg1 = Peak.Can.Basic.TPCANStatus.PCAN_ERROR_OK;
            erg1 = (Peak.Can.Basic.TPCANStatus)_cCommu.CommuCanOpenNodeSync();

            Thread.Sleep(10);
            // The 10 ms pause has already run by this point, whether or not the sync failed.
            if ((uint)erg1 != 0) erg = 1; // sync failed
            return erg;
        }

        public void SetIntProdCode()
        {
            // Maps the _cCan node's product code to the device code that NodeReset and
            // NodeWriteAOChnData switch on. Exact matches for BD310, BD344 and the 3D sensor copy
            // the code, and DEV_EKM becomes DEV_BDAS. Codes that match nothing leave u32DeviceCode
            // unchanged.
            uint currentProductCode = m_NodeData[_cCan.u8CanOpenNodeID].ProductCode;

            switch (currentProductCode)
            {
                case DEV_BD310:
                    m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode = DEV_BD310;
                    break;
                case DEV_BD344:
                    m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode = DEV_BD344;
                    break;
                case DEV_3D_SENSOR:
                    m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode = DEV_3D_SENSOR;
                    break;
                case DEV_EKM:
                    m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode = DEV_BDAS;
                    break;
                default:
                    // The mask test accepts any code that has every bit of 0xD1000000 set:
                    // 0xD1234567 becomes DEV_BDAS, while 0x51000000 does not.
                    if ((currentProductCode & DEV_BDAS) == DEV_BDAS) m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode = DEV_BDAS;
                    break;
            }
        }


        public int NodeReadSDO(byte u8NodeID, UInt16 u16Idx, byte u8SubIdx, byte u8Len, ref byte[] u8Data)
        {
            // Central read path: it passes index, subindex, size code and buffer to
            // CommuNodeReadSDO and stores any failing code in the node's u32ErrCode. A later
            // success does not clear it, so u32ErrCode holds the most recent failure. The size
            // codes used in this class are 0x43, 0x4B and 0x4F for 32, 16 and 8 bits.
            int erg = 0;
            erg = _cCommu.CommuNodeReadSDO(u8NodeID, u16Idx, u8SubIdx, u8Len, ref u8Data);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = ( uint )erg;
            return erg;
        }

        public int NodeWriteSDO(byte u8NodeID, UInt16 u16Idx, byte u8SubIdx, byte u8Len, ref byte[] u8Data)
        {
            // Write counterpart of NodeReadSDO, using size codes 0x23, 0x2B and 0x2F for 32, 16
            // and 8 bits, with the same error bookkeeping.
            int erg = 0;
            erg = _cCommu.CommuNodeWriteSDO(u8NodeID, u16Idx, u8SubIdx, u8Len, ref u8Data);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = (uint)erg;
            return erg;
        }

        public int NodeReadString(byte u8NodeID, UInt16 u16Idx, byte u8SubIdx, byte u8BlkLen, UInt32 u32Len, ref string strRd)
        {
            // The string and struct wrappers follow the same pattern: they call the matching
            // communication method and record a failing code in u32ErrCode.
            int erg = 0;
            erg = _cCommu.CommuNodeReadString(u8NodeID, u16Idx, u8SubIdx, u8BlkLen, u32Len, ref strRd);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = (uint)erg;
            return erg;
        }

        public int NodeWriteString(byte u8NodeID, UInt16 u16Idx, byte u8SubIdx, byte u8BlkLen, UInt32 u32Len, ref string strWr)
        {
            int erg = 0;
            erg = _cCommu.CommuNodeWriteString(u8NodeID, u16Idx, u8SubIdx, u8BlkLen, u32Len, ref strWr);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = (uint)erg;
            return erg;
        }

        public int NodeReadStruct(byte u8NodeID, UInt16 u16Idx, byte u8SpIdx, UInt32 u32Len, ref byte[] u8Data)
        {
            int erg = 0;
            erg = _cCommu.CommuNodeReadStruct(u8NodeID, u16Idx, u8SpIdx, u32Len, ref u8Data);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = (uint)erg;
            return erg;
        }

        public int NodeWriteStruct(byte u8NodeID, UInt16 u16Idx, byte u8SpIdx, UInt32 u32Len, ref byte[] u8Data, UInt16 u16WrBits)
        {
            int erg = 0;
            erg = _cCommu.CommuNodeWriteStruct(u8NodeID, u16Idx, u8SpIdx, u32Len, ref u8Data, u16WrBits);
            if (erg != Astas2DllGloVarClass.NO_ERROR) m_NodeData[u8NodeID].u32ErrCode = (uint)erg;
            return erg;
        }

        public int NodeSetDO(byte u8NodeID, byte u8DOact, byte u8DO, byte u8Mode)
        {
            int erg = 0;
            return erg;
        }

        /// <summary>
        /// Holds the counts derived by SetDIDOStruct: the total, the analog part and the group part
        /// for digital inputs (CntDI fields) and relays (CntRel fields), each with four per-group
        /// counts. The per-group arrays are allocated for each node in the constructor.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _DIDOData
        {
            public int CntDI;
            public int CntDIAI;
            public int CntDIDO;
            public int[] CntDIDO_SL;
            public int CntRel;
            public int CntRelAI;
            public int CntRelDO;
            public int[] CntRelDO_SL;
        }

        /// <summary>
        /// Cache record for one node. Channel arrays use slots 1-12 and leave slot 0 unused, while
        /// the set-point arrays are 0-based. u32DeviceCode is derived from ProductCode by
        /// SetIntProdCode, whereas DeviceType holds the raw 32-bit value read from 0x1000.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _NodeData
        {
            public byte u8NodeID;
            public byte u8NodeIDNode;
            public byte u8NodeBaud;
            public byte u8CommuPort;
            public uint u32DeviceCode;
            public bool bMVSUseStruct;
            public bool bConnect;
            /// <summary>
            /// Written only on failure by the transfer wrappers and never reset in this class, so
            /// it keeps the most recent failing code.
            /// </summary>
            public uint u32ErrCode;
            public byte u8Mode;
            public byte u8AICnt;
            public byte u8AOCnt;
            public byte u8DI8Cnt;
            public byte u8DO8Cnt;
            public byte u8DI1Cnt;
            public byte u8DO1Cnt;
            public byte u8TPDOCnt;
            public byte u8RPDOCnt;
            public string[] strUnitFV;
            public string[] strUnitPV;
            public string[] strMeasValBrutto;
            public string[] strMeasValNetto;
            public string[] strMeasValTara;
            public string[] strMeasMe;
            public string[] strMinVal;
            public string[] strMaxVal;
            public DateTime[] dtMeasNow;
            public DateTime[] dtMeasOld;
            public string strDeviceType;
            public string strManufDeviceName;
            public string strManufHW;
            public string strManufSW;
            public string strUserDeviceName;
            public uint DeviceType;
            public byte ErrorReg;
            public ushort ProducerHBTime;
            public uint VendorId;
            public uint ProductCode;
            public uint RevisionNumber;
            public uint SerialNumber;
            public uint UniqueID;
            public uint[] AST_Buzzer;
            public float[] AIFloatFV;
            public float[] AIFloatPV;
            public float[] AINettowertPV;
            public float[] AITareZeroPV;
            public float[] AIMinimumPV;
            public float[] AIMaximumPV;
            public byte[] AIStatusPV;
            public string[] AISignalNamePV;
            public string[] AIConnIdFV;
            public ushort[] AISensorType;
            public uint[] AIADCSampleRate;
            public uint[] AST_AIConfigADU;
            public byte[] AIOperatingMode;
            public float[] AINominalFV;
            public float[] AINominalPV;
            public float[] AIInputScalingFV1;
            public float[] AIInputScalingPV1;
            public float[] AIInputScalingFV2;
            public float[] AIInputScalingPV2;
            public float[] AIScalingFactorPV;
            public float[] AIScalingOffsetPV;
            public float[] AIInputOffsetPV;
            public uint[] AIPhysicalUnitFV;
            public uint[] AIPhysicalUnitPV;
            public byte[] AIDecimalDigitsPV;
            public float[] AILowerLimitPV;
            public float[] AIUpperLimitPV;
            public float[] AISpanStartPV;
            public float[] AISpanEndPV;
            public byte[] AIFilterType;
            public ushort[] AIFilterConstant;
            public int[] AST_AICalib1ADU;
            public int[] AST_AICalib2ADU;
            public float[] AST_AICalib1FV;
            public float[] AST_AICalib2FV;
            public int[] AST_AI32ADCVal;
            public string[] AOConnId;
            public uint[] AOLinkOutputPV;
            public ushort[] AOOutputType;
            public byte[] AOOperatingMode;
            public float[] AOScaling1PV;
            public float[] AOScaling2PV;
            public float[] AOScaling1FV;
            public float[] AOScaling2FV;
            public float[] AOOutputPV;
            public float[] AOOutputFV;
            public float[] AST_AOAdjustPoint1;
            public float[] AST_AOAdjustPoint2;
            public int[] AST_AO32DACVal;
            public byte[] AIConnectorControl;
            public uint[] AST_DIConfig;
            public byte[] DIPolarity8;
            public uint[] DOLinkObject1OutputLine;
            public byte[] DOWrite8OutputLines;
            public float[] DOSPInputVal;
            public float[] AOSPInputVal;
            public float[] AOOutputVal;
            public byte[] DIRead8InputLines;
            public _DIDOData m_DIDOData;
            public Astas2DllStructClass.t_SPData[] m_SPData;
            public Astas2DllStructClass.t_LSRData[] m_LSRData;
            public Astas2DllStructClass.t_LSRConfig m_LSRConfig;
            public Astas2DllStructClass.t_LSRRuntime m_LSRRuntime;
            public Astas2DllStructClass.t_TPDOData[] m_TPDOData;
        }
    }

}
