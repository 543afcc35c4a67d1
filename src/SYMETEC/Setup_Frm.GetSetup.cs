/*
 * Copies the setup form's control values into the per-node record
 * _cNode.m_NodeData[_cCan.u8CanOpenNodeID] and runs node-level configuration commands. GetSetup
 * reads one page chosen by a mode number, and GetSetupAll and GetWriteSetupAll call it for the
 * pages that fit the device code and _cCommu.u32CommuPort; GetWriteSetupAll pairs each read with
 * WriteSetup. The node ID, heartbeat, baud, restore and clear actions clear
 * _cGloVar.bNodeReadTimerRun, send a command, save parameters and set the flag again, and the ID
 * and baud actions also reset the node and switch the local CAN settings. The remaining methods
 * format AI limits, fill unit labels and default AO scaling, and write nominal and scaling values
 * by SDO.
 */
#define PFAD_1
#define SYMETEC
#define IST_v2_04
#define IST_v2_05
#define WITH_APPCOMMANDS
#undef IST_v1_01
#undef IST_v1_02
#undef MODIF_1
#define NOT_WRKG
#define FKT_WITH_OUTWIN
#undef ASTAS_V1
#define WITH_WMA3071
#define WITH_ICA4871
#define WITH_IST4370
#define ASTAS_LOC_DE
#define ASTAS_DSP_GRAPHICS
#define NWMA074

using System;
using System.Windows.Forms;
using System.Threading;

namespace SYMETEC
{
	/// <summary>
	/// Das Setup-Formular für den AS-TAS Configurator.
	/// Hier werden alle Einstellungen am Peripherieknoten vorgenommen.
	/// </summary>
	public partial class Setup_Frm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads one setup page from the form into the current node's record, as selected by
		/// u32Mode (1 node data, 2 analog input, 3 analog output, 4 digital input, 5 DO group
		/// alarm, 6 LSR). Any other mode does nothing. The method returns 0 on every path, and a
		/// text box that does not parse throws out of it.
		/// </summary>
		private int GetSetup( uint u32Mode )
		{
			int Result = 0;
			byte u8Node = _cCan.u8CanOpenNodeID;
			byte u8Chn;
			byte u8AOChn;
			// Read before the switch because the analog output page uses it to choose how the link
			// object is set.
			uint u32DeviceCode = _cNode.m_NodeData[(int)_cCan.u8CanOpenNodeID].u32DeviceCode;

			switch (u32Mode)
			{
				case 1:		// Nodedaten
		#region Mode1
					// The serial number is parsed as decimal and the product code as hexadecimal,
					// so "1A" is valid only in the product code box.
					_cNode.m_NodeData[u8Node].SerialNumber = System.Convert.ToUInt32(tb_SetupNode_SerialNumber.Text);
					_cNode.m_NodeData[u8Node].ProductCode = System.Convert.ToUInt32(tb_SetupNode_ProductCode.Text,16);
					_cNode.m_NodeData[u8Node].strUserDeviceName = " ";
					_cNode.m_NodeData[u8Node].strUserDeviceName = tb_SetupNode_UserDevName.Text;
					_cNode.m_NodeData[u8Node].strManufDeviceName = " ";
					_cNode.m_NodeData[u8Node].strManufDeviceName = tb_SetupNode_ManufDevName.Text;
				break;
		#endregion Mode1
				case 2:		// Analog input
		#region Mode2
					// The spinner selects the channel, and every array below is indexed with it,
					// so the spinner must be set before the page is read.
					u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

					_cNode.m_NodeData[u8Node].AISignalNamePV[u8Chn] = " ";
					_cNode.m_NodeData[u8Node].AISignalNamePV[u8Chn] = tb_SetupAI_SignalNamePV.Text;

					// The order matters: the unit (GetAIMe), digits and sample rate come first,
					// then the four limit boxes (GetLimitsValues), filter, relay and start-null
					// settings.
					GetAIMe();

					_cNode.m_NodeData[u8Node].AIDecimalDigitsPV[u8Chn] = (byte)nupdn_SetupAI_DecimalDigitsPV.Value;
					_cNode.m_NodeData[u8Node].AIADCSampleRate[u8Chn] = System.Convert.ToUInt32(tb_SetupAI_ADCSampleRate.Text);

					GetLimitsValues(0);
		
					// Combo positions 0 to 2 map directly to filter codes 0 to 2, and position 3
					// maps to code 102. Positions 4 and 5 map to codes 253 and 254 for a
					// supervisor; otherwise the stored value stays as it was.
					switch (cb_SetupAI_FilterType.SelectedIndex)
					{
						case (0):
							_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 0;
						break;
						case (1):
							_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 1;
						break;
						case (2):
							_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 2;
						break;
						case (3):
							_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 102;
						break;
						case (4):
							if (_cGloVar.Supervisor)
								_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 253;
						break;
						case (5):
							if (_cGloVar.Supervisor)
								_cNode.m_NodeData[u8Node].AIFilterType[u8Chn] = 254;
						break;
					}
					// ToUInt16 accepts 0 to 65535, and anything larger throws an
					// OverflowException.
					_cNode.m_NodeData[u8Node].AIFilterConstant[u8Chn] = System.Convert.ToUInt16( tb_SetupAI_FilterConstant.Text);
					GetAIDORel();
					GetStartNull();
		#endregion Mode2
				break;
				case 3:		// Analog Output
		#region Mode3
					// The AO channel comes from its own spinner, separate from the AI channel
					// spinner.
					u8AOChn = (byte)nupdn_SetupAO_AOChn.Value;
					_cNode.m_NodeData[u8Node].AOConnId[u8AOChn] = tb_SetupAO_ConnID.Text;

					// A ticked box stores operating mode 1 and an unticked box stores 0.
					if (cbx_SetupAO_ChnActivated.Checked == true)
						_cNode.m_NodeData[u8Node].AOOperatingMode[u8AOChn] = 1;
					else if (cbx_SetupAO_ChnActivated.Checked == false)
						_cNode.m_NodeData[u8Node].AOOperatingMode[u8AOChn] = 0;

					GetAOMe();
					_cNode.m_NodeData[u8Node].AOScaling1PV[u8AOChn] = (float)System.Convert.ToDouble(tb_SetupAO_Scaling1PV.Text);
					_cNode.m_NodeData[u8Node].AOScaling1FV[u8AOChn] = (float)System.Convert.ToDouble(tb_SetupAO_Scaling1FV.Text);
					_cNode.m_NodeData[u8Node].AOScaling2PV[u8AOChn] = (float)System.Convert.ToDouble(tb_SetupAO_Scaling2PV.Text);
					_cNode.m_NodeData[u8Node].AOScaling2FV[u8AOChn] = (float)System.Convert.ToDouble(tb_SetupAO_Scaling2FV.Text);

					// For these two device codes, the link box is overwritten with a fixed link
					// before parsing, so the user's entry is replaced and the form shows what was
					// stored.
					if ((u32DeviceCode == 0xBD310001) || (u32DeviceCode == 0xBD344001))
						tb_SetupAO_LinkOutputPV.Text = "61300120";
					// The link is parsed as hex into a signed int and then cast to uint, so
					// eight-digit values with the top bit set keep their bits; for example,
					// "80000000" becomes int.MinValue and then 0x80000000.
					_cNode.m_NodeData[u8Node].AOLinkOutputPV[u8AOChn] = (uint)System.Convert.ToInt32(tb_SetupAO_LinkOutputPV.Text, 16);
					// The set-point part of the page is read only for devices without the fixed
					// link.
					if ((u32DeviceCode != 0xBD310001) && (u32DeviceCode != 0xBD344001))
						GetAOSP();
			#endregion Mode3
				break;
				case 4:		// Digital input
			#region Mode4
					GetDI();
			#endregion Mode4
				break;
				case 5:		// DO Sammelstörmeldung
			#region Mode5
					GetDOSP();
			#endregion Mode5
				break;
				case 6:		// LSR Lampentest
			#region Mode6
					GetLSR();
			#endregion Mode6
				break;
			}
			return Result;
		}

		/// <summary>
		/// Reads every page that the current device and port support, without writing anything;
		/// node data (mode 1) is never read here.
		/// </summary>
		private void GetSetupAll()
		{
			uint u32DeviceCode = _cNode.m_NodeData[(int)_cCan.u8CanOpenNodeID].u32DeviceCode;

			// Mode 1 nur lokal
			GetSetup(2);		// Analog input
			// Devices 0x3D100600 and 0xBD344001 have no analog output page (ShowSetupAll), and
			// analog output is read only when u32CommuPort is 3.
			if ((u32DeviceCode != 0x3D100600) && (u32DeviceCode != 0xBD344001))
			{
				if (_cCommu.u32CommuPort == 3)
					GetSetup(3);		// Analog Output
			}

			// Digital input is skipped for these two device codes. The DO group alarm and LSR
			// pages also need port 3, and the DO page additionally needs _cGloVar.ShowDORel.
			if ((u32DeviceCode != 0xBD310001) && (u32DeviceCode != 0x3D100600))
			{
				GetSetup(4);		// Digital input
				
				if (_cCommu.u32CommuPort == 3)
				{
					if (_cGloVar.ShowDORel == true)
						GetSetup(5);	// DO Sammelstörmeldung

					GetSetup(6);	// LSR Lamptest
				}
			}
		}

		/// <summary>
		/// Reads and then writes each supported page in turn, finishes with
		/// WriteSetup(REL_BIT_MSK), and moves the wait bar to completion.
		/// </summary>
		private void GetWriteSetupAll()
		{
			uint u32DeviceCode = _cNode.m_NodeData[(int)_cCan.u8CanOpenNodeID].u32DeviceCode;
			
			// Mode 1 nur lokal
			GetSetup(2);		// Analog input
			WriteSetup(2);
			// Device 0xE5050000 is excluded here in addition to the two codes that GetSetupAll
			// excludes.
			if ((u32DeviceCode != 0x3D100600) && (u32DeviceCode != 0xE5050000) && (u32DeviceCode != 0xBD344001))
			{
				if (_cCommu.u32CommuPort == 3)
				{
					GetSetup(3);		// Analog Output
				}
				// WriteSetup(3) runs even when the port is not 3 and GetSetup(3) was skipped, so
				// it writes whatever analog output values the node record already holds.
				WriteSetup(3);
			}

			if ((u32DeviceCode != 0xBD310001) && (u32DeviceCode != 0x3D100600))
			{
				GetSetup(4);		// Digital input
				WriteSetup(4);
				if (_cCommu.u32CommuPort == 3)
				{	
					// Device 0xE5050000 still gets digital input written above, but it skips the
					// DO and LSR pages.
					if (u32DeviceCode != 0xE5050000)
					{	
						if (_cGloVar.ShowDORel == true)
						{
							GetSetup(5);	// DO Sammelstörmeldung
							WriteSetup(5);
						}
						GetSetup(6);	// LSR Lamptest
						WriteSetup(6);
					}
				}
			}
			// This write comes after all page writes, whichever pages were skipped.
			WriteSetup(REL_BIT_MSK);

			// The bar is set to 99 and then 100 with the same text, and the 500 ms sleep keeps the
			// finished bar on screen before the caller continues.
			waitForm.SetWaitBarVals(99, Language.GetText("Wait_Frm.WriteSetupOK.Text",""), ".");
			waitForm.SetWaitBarVals(100, Language.GetText("Wait_Frm.WriteSetupOK.Text",""), ".");
			Thread.Sleep(500);
		}

		/// <summary>
		/// Changes the node's CANopen ID after checking that the text is in the range 1 to 127 and
		/// the user confirms. If the node accepts the ID and saves it, the node is reset under its
		/// old ID and the application then addresses the new one.
		/// </summary>
		private void SetNodeID()
		{
			int		Result;
			DialogResult Res;

			System.Byte u8NodeID = 0x7F;			// 127

			// When the box is empty, the hint is shown until it returns OK and the focus goes back
			// to the box; nothing is sent.
			if (tb_SetupNode_NodeID.Text.Length == 0)
			{
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetNodeID.Text",""),
					Language.GetText("MB_Hint.Text",""), MessageBoxButtons.OK) != DialogResult.OK)
				{};
				tb_SetupNode_NodeID.Focus();
			}
			else
			{
				try
				{
					// ToByte throws on text that is not a number, is negative or is above 255.
					// Those cases land in the catch, which clears the box just as the range checks
					// do; for example, "128" is cleared by the first check and "300" by the catch.
					u8NodeID = System.Convert.ToByte(tb_SetupNode_NodeID.Text);
					if (u8NodeID > 0x7F)
					{
						tb_SetupNode_NodeID.Text = "";
						tb_SetupNode_NodeID.Focus();
						return;
					}
					if (u8NodeID <= 0)
					{
						tb_SetupNode_NodeID.Text = "";
						tb_SetupNode_NodeID.Focus();
						return;
					}
				}
				catch(Exception)
				{
					tb_SetupNode_NodeID.Text = "";
					tb_SetupNode_NodeID.Focus();
					return;
				}

				Res = MessageBox.Show(Language.GetText("Setup_Frm.MB_OverwriteNodeID.Text",""),
					Language.GetText("MB_Question.Text",""),
					MessageBoxButtons.OKCancel);
				if (Res == DialogResult.OK)
				{
					lbl_Setup_Wait.Visible = true;
					// The flag is cleared for the whole exchange and set again at the end on both
					// the success and the failure path.
					_cGloVar.bNodeReadTimerRun = false;
					u8NodeID = System.Convert.ToByte(tb_SetupNode_NodeID.Text);
					Result = _cNode.NodeSetNewNodeID(_cCan.u8CanOpenNodeID, u8NodeID);
					if (Result != 0)
					{
					}
					else
					{
						// The new ID is made permanent only if NodeSetNewNodeID returned 0; a
						// non-zero result skips the save, reset and ID switch.
						Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 2);
						if (Result != 0)
							while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text",""),
								Language.GetText("MB_Error.Text",""))
								!= DialogResult.OK) ;
						else
						{
							while (MessageBox.Show(Language.GetText("Setup_Frm.MB_NewNodeIDRestart.Text",""),
								Language.GetText("MB_Hint.Text",""))
								!= DialogResult.OK)
							{}
							lbl_Setup_Wait.Visible = true;
							Refresh();
							// The reset goes to the old ID, so it must happen before
							// _cCan.u8CanOpenNodeID is changed. The 2-second sleep gives the node
							// time to come back up before the application switches to the new ID.
							_cNode.NodeReset(_cCan.u8CanOpenNodeID,129);
							Thread.Sleep(2000);
							_cCan.u8CanOpenNodeID = u8NodeID;
							// Signals elsewhere that the node ID has changed.
							_cNode._cICRE.IdChangeRunExt = true;
							lbl_Setup_Wait.Visible = false;
							Refresh();
						}
					}
					_cGloVar.bNodeReadTimerRun = true;
					lbl_Setup_Wait.Visible = false;
				}
			}
		}

		/// <summary>
		/// Sets the producer heartbeat time from the text box after the user confirms, and then
		/// saves the node's parameters.
		/// </summary>
		private void SetNodeHB()
		{
			int		Result;
			DialogResult Res;
			ushort u16NodeHB;

			byte u8Node = _cCan.u8CanOpenNodeID;

			if (tb_SetupNode_NodeHB.Text.Length == 0)
			{
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetValue.Text",""),
					Language.GetText("MB_Hint.Text",""), MessageBoxButtons.OK) != DialogResult.OK)
				{};
				tb_SetupNode_NodeHB.Focus();
			}
			else
			{
				try
				{
					// ToUInt16 rejects negatives, non-numbers and values above 65535 with an
					// exception, and the catch resets the box to "0"; for example, "70000" becomes
					// "0".
					u16NodeHB = System.Convert.ToUInt16(tb_SetupNode_NodeHB.Text);
					if (u16NodeHB < 0)
					{
						tb_SetupNode_NodeHB.Text = "0";
						tb_SetupNode_NodeHB.Focus();
						return;
					}
				}
				catch(Exception)
				{
					tb_SetupNode_NodeHB.Text = "0";
					tb_SetupNode_NodeHB.Focus();
					return;
				}

				Res = MessageBox.Show(Language.GetText("Setup_Frm.MB_OverwriteHBInterval.Text",""),
					Language.GetText("MB_Question.Text",""),
					MessageBoxButtons.OKCancel);
				if (Res == DialogResult.OK)
				{
					lbl_Setup_Wait.Visible = true;
					_cGloVar.bNodeReadTimerRun = false;
					u16NodeHB = System.Convert.ToUInt16(tb_SetupNode_NodeHB.Text);
					// The local record is updated before the node is written, so it holds the new
					// value even when NodeSetNewNodeHB returns non-zero.
					_cNode.m_NodeData[u8Node].ProducerHBTime = u16NodeHB;
					Result = _cNode.NodeSetNewNodeHB(_cCan.u8CanOpenNodeID, u16NodeHB);
					if (Result != 0)
					{
					}
					else
					{
						// Saving, and the message that reports its result, happen only when the
						// node accepted the new heartbeat.
						Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 2);
						if (Result != 0)
							while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text",""),
								Language.GetText("MB_Error.Text",""))
								!= DialogResult.OK);
						else
							while (MessageBox.Show(Language.GetText("Setup_Frm.MB_Saved.Text",""),
								Language.GetText("MB_Hint.Text",""))
								!= DialogResult.OK);
					}

					_cGloVar.bNodeReadTimerRun = true;
					lbl_Setup_Wait.Visible = false;
				}
			}
		}

		/// <summary>
		/// Changes the node's bit rate after confirmation. On a successful save, the method resets
		/// the node and changes the local CAN bit rate to match so the link can be re-established.
		/// </summary>
		private void SetNodeBaud()
		{
			int		Result;		// CANopen Fehlercode
			DialogResult Res;	// OK oder Abbruch

			Res = MessageBox.Show(Language.GetText("Setup_Frm.MB_OverwriteNodeBaud.Text",""),
				Language.GetText("MB_Question.Text",""),
				MessageBoxButtons.OKCancel);
			if (Res == DialogResult.OK)
			{
				lbl_Setup_Wait.Visible = true;
				_cGloVar.bNodeReadTimerRun = false;
				byte u8NodeBaud = 0;
				// The combo index maps to a baud code that skips 1 and 5: indexes 0 to 6 give 0,
				// 2, 3, 4, 6, 7, 8. Any other index, including -1 for no selection, gives 4; for
				// example, index 4 sends code 6.
				switch (cb_SetupNode_NodeBaud.SelectedIndex)
				{
					case (0):
						u8NodeBaud = 0;
						break;
					case (1):
						u8NodeBaud = 2;
						break;
					case (2):
						u8NodeBaud = 3;
						break;
					case (3):
						u8NodeBaud = 4;
						break;
					case (4):
						u8NodeBaud = 6;
						break;
					case (5):
						u8NodeBaud = 7;
						break;
					case (6):
						u8NodeBaud = 8;
						break;
					default:
						u8NodeBaud = 4;
						break;
				}

				Result = _cNode.NodeSetNewBaud(_cCan.u8CanOpenNodeID, u8NodeBaud);
				if (Result != 0)
				{
				}
				else
				{
					Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 2);
					if (Result != 0)
						while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text",""),
							Language.GetText("MB_Error.Text",""))
							!= DialogResult.OK);
					else
					{
						while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveOK_NodeBaud_RestartNode_Reconnect.Text",""),
							Language.GetText("MB_Hint.Text",""))
							!= DialogResult.OK)
						{}
						lbl_Setup_Wait.Visible = true;
						Refresh();
						// The reset is sent at the old bit rate before _cCan.u32CanBaudrate is
						// switched, and the 2-second sleep covers the node's restart.
						_cNode.NodeReset(_cCan.u8CanOpenNodeID,129);
						System.Threading.Thread.Sleep(2000);
						// The same code that was sent to the node is stored, so the local setting
						// uses the same coding as the combo mapping above.
						_cCan.u32CanBaudrate = u8NodeBaud; 
						_cNode._cICRE.IdChangeRunExt = true;
						lbl_Setup_Wait.Visible = false;
						Refresh();
					}
				}
				_cGloVar.bNodeReadTimerRun = true;
				lbl_Setup_Wait.Visible = false;
			}
		}

		/// <summary>
		/// Restores the node's default parameters after confirmation and saves them, reporting
		/// success or failure.
		/// </summary>
		private void SetupDefaultRestore()
		{
			int Result;			// CANopen-Fehlercode
			DialogResult Res;	// OK oder Abbruch-Button gedrückt

			Res = MessageBox.Show(Language.GetText("Setup_Frm.MB_RestoreDefault.Text",""),
				Language.GetText("MB_Question.Text",""),
				MessageBoxButtons.OKCancel);
			if (Res == DialogResult.OK)
			{
				_cGloVar.bNodeReadTimerRun = false;
				lbl_Setup_Wait.Visible = true;
				// The save runs only when the restore returned 0. A non-zero restore result shows
				// no message.
				Result = _cNode.NodeDefaultRestore(_cCan.u8CanOpenNodeID);
				if (Result == 0)
				{
					Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 1);
					if (Result != 0)
						while (MessageBox.Show(Language.GetText("Setup_Frm.MB_RestoreDefaultError.Text",""),
							Language.GetText("MB_Error.Text",""))
							!= DialogResult.OK);
					else
						while (MessageBox.Show(Language.GetText("Setup_Frm.MB_RestoreDefaultOK.Text",""),
							Language.GetText("MB_Hint.Text",""))
							!= DialogResult.OK);
				}
			}
			else
			{
				// Choosing Cancel shows the restore error message.
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_RestoreDefaultError.Text",""),
					Language.GetText("MB_Error.Text","")) != DialogResult.OK);
			}

			// These last three steps run on every path, including Cancel, so the reset button
			// appears and the flag ends up set either way.
			btn_Setup_ResetNode.Visible = true;
			_cGloVar.bNodeReadTimerRun = true;
			lbl_Setup_Wait.Visible = false;
		}



		/// <summary>
		/// Asks the node to clear its EEPROM and then saves parameters without asking the user.
		/// Only a save failure is reported.
		/// </summary>
		private void SetupClearEE()
		{
			int Result;		// CANopen-Fehlercode

			_cGloVar.bNodeReadTimerRun = false;
			lbl_Setup_Wait.Visible = true;
			Result = _cNode.NodeClearEE(_cCan.u8CanOpenNodeID);
			if (Result == 0)
			{
			}

			// The save runs whatever NodeClearEE returned.
			Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 1);
			if (Result != 0)
			{
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_ErrorSaveSetup.Text",""),
					Language.GetText("MB_Error.Text",""))
					!= DialogResult.OK);
			}
			else
			{
			}

			btn_Setup_ResetNode.Visible = true;
			_cGloVar.bNodeReadTimerRun = true;
			lbl_Setup_Wait.Visible = false;
		}

		/// <summary>
		/// Shows the channel's span and limit values with as many decimal places as
		/// AIDecimalDigitsPV holds for that channel.
		/// </summary>
		private void ShowLimitsValues()
		{
			byte u8Node;
			byte u8Chn;
			byte u8FormatByte;	// Anz. Stellen
			string sFormat;

			u8Node = _cCan.u8CanOpenNodeID;
			u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;
			u8FormatByte = _cNode.m_NodeData[u8Node].AIDecimalDigitsPV[u8Chn];
			sFormat = "0.";
			// One "0" is appended per digit; for example, 2 digits give "0.00", and 3.14159 is
			// shown as "3.14".
			for (int cnt = 0; cnt < u8FormatByte; cnt++)
				sFormat += "0";

			tb_SetupAI_SpanEndPV.Text = _cNode.m_NodeData[u8Node].AISpanEndPV[u8Chn].ToString(sFormat);
			tb_SetupAI_SpanStartPV.Text = _cNode.m_NodeData[u8Node].AISpanStartPV[u8Chn].ToString(sFormat);
			tb_SetupAI_UpperLimitPV.Text = _cNode.m_NodeData[u8Node].AIUpperLimitPV[u8Chn].ToString(sFormat);
			tb_SetupAI_LowerLimitPV.Text = _cNode.m_NodeData[u8Node].AILowerLimitPV[u8Chn].ToString(sFormat);
		}

		/// <summary>
		/// The inverse of ShowLimitsValues: parses the four limit boxes for the spinner's channel
		/// and stores them as float.
		/// </summary>
		private void GetLimitsValues(int mode) 
		{
			byte u8Node;
			byte u8Chn;

			u8Node = _cCan.u8CanOpenNodeID;
			u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

				_cNode.m_NodeData[u8Node].AISpanEndPV[u8Chn] = (float)System.Convert.ToDouble(tb_SetupAI_SpanEndPV.Text);
				_cNode.m_NodeData[u8Node].AISpanStartPV[u8Chn] = (float)System.Convert.ToDouble(tb_SetupAI_SpanStartPV.Text);
				_cNode.m_NodeData[u8Node].AIUpperLimitPV[u8Chn] = (float)System.Convert.ToDouble(tb_SetupAI_UpperLimitPV.Text);
				_cNode.m_NodeData[u8Node].AILowerLimitPV[u8Chn] = (float)System.Convert.ToDouble(tb_SetupAI_LowerLimitPV.Text);
		}

		/// <summary>
		/// Puts bracketed unit text on the AI scaling labels: field-value labels take the node's
		/// unit string, and process-value labels take the unit combo's text.
		/// </summary>
		private void SetAIScalingMe() //benötigt _cCan.u8CanOpenNodeChn
		{
			byte u8Node = _cCan.u8CanOpenNodeID;
			byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

				if (_cNode.m_NodeData[u8Node].u32DeviceCode == 0x3D100600)
				{
					// For device 0x3D100600, a physical unit code of 0 forces "[g]" on every
					// field-value label. The code is read for channel _cCan.u8CanOpenNodeChn,
					// while the unit string comes from the spinner's channel.
					if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIPhysicalUnitFV[_cCan.u8CanOpenNodeChn] == 0)
					{
						lbl_SetupAI_NominalFV_ME.Text = "[" + "g" + "]";
						lbl_SetupAI_KennWFV_Null_ME.Text = "[" + "g" + "]";
						lbl_SetupAI_KennWFV_End_ME.Text = "[" + "g" + "]";
						lbl_SetupAI_Scaling1FV_ME.Text = "[" + "g" + "]";
						lbl_SetupAI_Scaling2FV_ME.Text = "[" + "g" + "]";
					}
					else
					{
						lbl_SetupAI_NominalFV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
						lbl_SetupAI_KennWFV_Null_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
						lbl_SetupAI_KennWFV_End_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
						lbl_SetupAI_Scaling1FV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
						lbl_SetupAI_Scaling2FV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
					}
				}
				else
				{
					lbl_SetupAI_NominalFV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
					lbl_SetupAI_KennWFV_Null_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
					lbl_SetupAI_KennWFV_End_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
					lbl_SetupAI_Scaling1FV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
					lbl_SetupAI_Scaling2FV_ME.Text = "[" + _cNode.m_NodeData[u8Node].strUnitFV[u8Chn] + "]";
				}
			// The process-value labels follow the combo text as shown, not the stored unit, so
			// they update before anything is saved.
			lbl_SetupAI_NominalPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_KennWPV_Null_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_KennWPV_End_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			tb_SetupAI_KennWPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_Scaling1PV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_Scaling2PV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_InputOffsetPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_LowerLimitPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_UpperLimitPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_SpanStartPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
			lbl_SetupAI_SpanEndPV_ME.Text = "[" + cb_SetupAI_PhysicalUnitPV.Text + "]";
		
		}

		/// <summary>
		/// Sets the AO field-value unit labels, from the output type combo for one device and from
		/// the hardware byte for another. Other devices leave the labels as they are.
		/// </summary>
		private void SetAOScalingMe()
		{
			uint u32DeviceCode = _cNode.m_NodeData[(int)_cCan.u8CanOpenNodeID].u32DeviceCode;
			// The hardware variant is bits 16 to 23 of UniqueID; for example, 0x00020000 gives 2
			// and therefore "[V]".
			uint u32Hardware = (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].UniqueID & 0x00FF0000) >> 16;

			if (u32DeviceCode == 0xD1000000)
			{
				// Output types 0 to 3 are current outputs and 4 to 7 are voltage outputs; any
				// other index blanks the labels.
				switch (cb_SetupAO_OutputType.SelectedIndex)
				{
					case (0):
						lbl_SetupAO_Scaling1FV_ME.Text = "[mA]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[mA]";
						break;
					case (1):
						lbl_SetupAO_Scaling1FV_ME.Text = "[mA]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[mA]";
						break;
					case (2):
						lbl_SetupAO_Scaling1FV_ME.Text = "[mA]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[mA]";
						break;
					case (3):
						lbl_SetupAO_Scaling1FV_ME.Text = "[mA]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[mA]";
						break;
					case (4):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					case (5):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					case (6):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					case (7):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					default:
						lbl_SetupAO_Scaling1FV_ME.Text = " ";
						lbl_SetupAO_Scaling2FV_ME.Text = " ";
						break;
				}
			}
			else if (u32DeviceCode == 0xBD310001)
			{
				switch (u32Hardware)
				{
					// Hardware variant 0 leaves the labels as they were.
					case (0):
						break;
					case (1):
						lbl_SetupAO_Scaling1FV_ME.Text = "[mA]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[mA]";
						break;
					case (2):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					case (3):
						lbl_SetupAO_Scaling1FV_ME.Text = "[V]";
						lbl_SetupAO_Scaling2FV_ME.Text = "[V]";
						break;
					default:
						lbl_SetupAO_Scaling1FV_ME.Text = " ";
						lbl_SetupAO_Scaling2FV_ME.Text = " ";
						break;
				}

			}
		}

		/// <summary>
		/// Fills default AO scaling when the output is linked to an object with index 0x6130. The
		/// process-value span runs from 0 to that channel's AINominalPV, and the field-value range
		/// depends on the output type.
		/// </summary>
		private void SetAOScaling()
		{
			float fAINominalPV;

			uint u32DeviceCode = _cNode.m_NodeData[(int)_cCan.u8CanOpenNodeID].u32DeviceCode;
			int intOutputType = cb_SetupAO_OutputType.SelectedIndex;
			// The link text is parsed as hex, and the object index and subindex are taken out of
			// it with the REL masks and shifts. The subindex then selects the AI channel whose
			// nominal value is used.
			uint u32LinkOutput =  System.Convert.ToUInt32(tb_SetupAO_LinkOutputPV.Text,16);
			ushort u16ObjIdx = (ushort)((u32LinkOutput & REL_IDX_MSK) >> 16);
			byte u8ObjSubIdx = (byte)((u32LinkOutput & REL_SUBIDX_MSK) >> 8);

			if ((u16ObjIdx == 0x6130))
			{
				fAINominalPV = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AINominalPV[u8ObjSubIdx];

				if (u32DeviceCode == 0xD1000000)
				{
					// Field-value ranges by output type: 0 gives 0 to 20, 1 gives 4 to 20, 2 gives
					// 0 to 24, 3 gives 4 to 24, 4 gives 0 to 10, 5 gives 0 to 5, 6 gives -10 to
					// 10, and 7 gives -5 to 5. An unknown type leaves the boxes unchanged.
					switch (intOutputType)
					{
						case (0):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "0";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "20";
							break;
						case (1):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "4";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "20";
							break;
						case (2):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "0";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "24";
							break;
						case (3):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "4";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "24";
							break;
						case (4):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "0";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "10";
							break;
						case (5):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "0";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "5";
							break;
						case (6):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "-10";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "10";
							break;
						case (7):
							tb_SetupAO_Scaling1PV.Text = "0";
							tb_SetupAO_Scaling1FV.Text = "-5";
							tb_SetupAO_Scaling2PV.Text = fAINominalPV.ToString();
							tb_SetupAO_Scaling2FV.Text = "5";
							break;
					}
                    int intAISelID;
                    intAISelID = cb_SetupAO_AIChn.SelectedIndex;
				    // Any AO link combo whose index matches the selected AI channel is set back to
				    // entry 0.
				    if (cb_SetupAO_AO1_AO.SelectedIndex == intAISelID)
						cb_SetupAO_AO1_AO.SelectedIndex = 0;
					
					if (cb_SetupAO_AO2_AO.SelectedIndex == intAISelID)
						cb_SetupAO_AO2_AO.SelectedIndex = 0;

					if (cb_SetupAO_AO3_AO.SelectedIndex == intAISelID)
						cb_SetupAO_AO3_AO.SelectedIndex = 0;

					if (cb_SetupAO_AO4_AO.SelectedIndex == intAISelID)
						cb_SetupAO_AO4_AO.SelectedIndex = 0;

					// The adjust-values hint is hidden only in this branch, and it is shown below
					// only while bReadSetup is false.
					lbl_SetupAO_AdjustScalValues.Visible = false;
				}
			}
			else
			{
				if (u32DeviceCode == 0xD1000000)
				{
				
						if (bReadSetup == false)
						{
							lbl_SetupAO_AdjustScalValues.Visible = true;
						}
				}
			}
		}

		/// <summary>
		/// Stores the channel's nominal field and process values, writes each to the node as a
		/// 4-byte float by SDO, and then saves only if the user confirms.
		/// </summary>
		private void SetNominalValues()
		{
			int Result;
			byte u8Node = _cCan.u8CanOpenNodeID;

			byte u8AIChannel; 
			byte[] Buffer = new byte[4];

			u8AIChannel = (byte)nupdn_SetupAI_NodeChn.Value;

			_cNode.m_NodeData[u8Node].AINominalFV[u8AIChannel] = (float)System.Convert.ToDouble(tb_SetupAI_NominalFV.Text);
			_cNode.m_NodeData[u8Node].AINominalPV[u8AIChannel] = (float)System.Convert.ToDouble(tb_SetupAI_NominalPV.Text);

			// BitConverter.GetBytes(float) returns four bytes in the platform's byte order and
			// replaces the buffer allocated above.
			Buffer = BitConverter.GetBytes(_cNode.m_NodeData[u8Node].AINominalFV[u8AIChannel]);
			Result = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x2011, u8AIChannel, 35, ref Buffer);
			if (Result != 0)
			{
			}

			Buffer = BitConverter.GetBytes(_cNode.m_NodeData[u8Node].AINominalPV[u8AIChannel]);
			// Both SDO writes happen before the question, so choosing Cancel leaves them on the
			// node but not saved.
			Result = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID,0x2131, u8AIChannel, 35, ref Buffer);
			if (Result != 0)
			{
			}

			DialogResult Res;
			Res = MessageBox.Show(Language.GetText("Setup_Frm.MB_OverwriteNominalData.Text",""),
				Language.GetText("MB_Question.Text",""),
				MessageBoxButtons.OKCancel);
			if (Res == DialogResult.OK)
			{
				_cGloVar.bNodeReadTimerRun = false;
				Result = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);
				_cGloVar.bNodeReadTimerRun = true;
				if (Result != 0)
					while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text",""),
						Language.GetText("MB_Error.Text",""))
						!= DialogResult.OK);
				else
					while (MessageBox.Show(Language.GetText("Setup_Frm.MB_Saved.Text",""),
						Language.GetText("MB_Hint.Text",""))
						!= DialogResult.OK);
			}
			
		}
		private void SetScalTheo()
		{
		}
		/// <summary>
		/// Writes the channel's process-value scaling factor to the node by SDO and saves without
		/// asking, then reports the save result.
		/// </summary>
		private void SetScalingFactorPV()
		{
			int Result;
			byte u8Node = _cCan.u8CanOpenNodeID;

			byte u8AIChannel;
			byte[] Buffer = new byte[4];

			u8AIChannel = (byte)nupdn_SetupAI_NodeChn.Value;

			_cNode.m_NodeData[u8Node].AIScalingFactorPV[u8AIChannel] = (float)System.Convert.ToDouble(tb_SetupAI_ScalingFactorPV.Text);

			Buffer = BitConverter.GetBytes(_cNode.m_NodeData[u8Node].AIScalingFactorPV[u8AIChannel]);
			Result = _cNode.NodeWriteSDO(u8Node, 0x6126,  u8AIChannel, 35, ref Buffer);
			if (Result != 0)
			{
			}
		

			_cGloVar.bNodeReadTimerRun = false;
			Result = _cNode.NodeSaveParam(u8Node, 3);
			_cGloVar.bNodeReadTimerRun = true;
			if (Result != 0)
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text",""),
					Language.GetText("MB_Error.Text",""))
					!= DialogResult.OK);
			else
				while (MessageBox.Show(Language.GetText("Setup_Frm.MB_Saved.Text",""),
					Language.GetText("MB_Hint.Text",""))
					!= DialogResult.OK);
		}
	}
}
