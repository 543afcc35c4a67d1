// winforms
using System;
using System.Windows.Forms;


namespace SYMETEC
{
    public partial class Setup_Frm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the sample-rate combo box for the channel chosen in nupdn_SetupAI_NodeChn and
        /// selects the entry that matches SampleRate. It first works out a mode from the channel
        /// and its partner: odd channels look at the next channel and even channels at the previous
        /// one, so channels 3 and 4 check each other. Mode 1 loads the continuous list and mode 2
        /// loads the single list. GetADCSamplerateUs works out the same mode and maps the selected
        /// index back to a rate, so both switches and the arrays must keep the same index order.
        /// </summary>
        private void ShowADCSamplerateHz(ushort SensorType, uint SampleRate, uint ADCConfig)
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;
            // Stays 0 when the channel's AIOperatingMode is neither 0 nor 1. For sensor types 40,
            // 50 and 71 the panel is then shown with an empty, unselected list.
            byte mode = 0;

            // Channel 1 of device 0x3d100600 starts enabled and every other channel starts
            // disabled. For devices 0xd1000000 and 0xe5050000, the branches below can still change
            // Enabled for this call.
            if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0x3d100600) && (u8Chn == 1))
            {
                cb_SetupAI_ADCSampleRate.Enabled = true;
            }
			else
			{
                cb_SetupAI_ADCSampleRate.Enabled = false;
            }


			// Only the value 12 turns on the CS5532 rate lists below. ShowADCGain labels the same
			// masked value as adc_cs5532.
			byte u8ADCSingleCont = (byte)(ADCConfig & REL_BIT_MSK);
            // The parity picks the partner channel. For example, channel 3 gives 1, so channel 4
            // is checked; channel 4 gives 0, so channel 3 is checked.
            byte u8Div = (byte)(u8Chn % 2);

            if (u8Div == 1)
            {
                // A channel in operating mode 0 uses the continuous list whatever its partner is
                // set to.
                if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 0)   //single
                {
                    mode = 1;   //Samplrate-Combobox is not activated
                }
                else if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 1)   //differential     
                {
					// On the two listed device codes, a differential odd channel hides its
					// activation checkbox and enables the rate box. The even branch shows the
					// checkbox again when the user moves to the partner.
					if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
					(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
					{
                        this.cbx_SetupAI_ChnActivated.Visible = false;
                    }
					if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
					(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
					{
                        cb_SetupAI_ADCSampleRate.Enabled = true;
                    }

                    // If the partner is in mode 0, this channel uses the continuous list. If the
                    // partner is in mode 1, both of the following branches choose mode 2, whether
                    // or not the partner's stored AIADCSampleRate is 0.
                    if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 0)    //is next channel single
                    {
                        mode = 1;   //Samplrate-Combobox is not activated

                        if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
                            (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
                            cb_SetupAI_ADCSampleRate.Enabled = true;
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] == 0))  //is next channel continous 
                    {
                        mode = 2;   //Samplrate-Combobox is activated
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] != 0))  //is next channel continous 
                    {
                        mode = 2;   //Samplrate-Combobox is activated
                    }
                }
            }
            else if (u8Div == 0)
            {
               // This is the counterpart of the hide in the odd branch, so an even channel on
               // these devices always shows its activation checkbox.
               if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
                    (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
                {
                    this.cbx_SetupAI_ChnActivated.Visible = true;
                }
                if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 0)   //single
                {
                    mode = 1;   //Samplrate-Combobox is not activated
                }
                else if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 1)   //differential
                {
                    // For these devices the rate box on an even differential channel is disabled,
                    // unless its odd partner is in mode 0, which enables it again just below.
                    if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
                    (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
                    {
                        cb_SetupAI_ADCSampleRate.Enabled = false;
                    }

                    if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 0)    //is preview channel single
                    {
                        mode = 1;   //Samplrate-Combobox is not activated
                        if ((_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xd1000000) ||
                            (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0xe5050000))
                            cb_SetupAI_ADCSampleRate.Enabled = true;
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1] == 0))  //is preview channel continous

                    {
                        mode = 2;   //Samplrate-Combobox is activated
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1] != 0))  //is preview channel continous

                    {
                        mode = 2;   //Samplrate-Combobox is activated
                    }

                }
            }

            // Clearing first keeps entries from an earlier call from piling up. For the types that
            // hide the panel, the list stays empty.
            cb_SetupAI_ADCSampleRate.Items.Clear();
            switch (SensorType)
            {
                case 40:
                case 50:
                case 71:
                    // If the masked config is anything other than 12, the combo box is hidden and
                    // the plain label is shown instead.
                    if (u8ADCSingleCont == 12)
                    {
                        this.pnl_SetupAI_ADCSampleRate.Visible = true;
                        this.cb_SetupAI_ADCSampleRate.Visible = true;
                        this.lbl_SetupAI_ADCSampleRate_lbl.Visible = false;
                        this.lbl_SetupAI_ADCSampleRate_ME2.Visible = true;

                        if (mode == 1)  //active Socket is single
                        {
                            // The combo index i matches the i-th case below and the i-th case in
                            // GetADCSamplerateUs. For example, a stored ADC_CS5532_CONT_25_HZ
                            // selects index 2, and reading index 2 back gives
                            // ADC_CS5532_CONT_25_HZ again.
                            this.cb_SetupAI_ADCSampleRate.Items.AddRange(adc_cs5532_cont_array);
                            switch (SampleRate)
                            {
                                case (uint)ADC_CS5532_CONT_6_25_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 0;
                                    break;

                                case (uint)ADC_CS5532_CONT_12_5_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 1;
                                    break;

                                case (uint)ADC_CS5532_CONT_25_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 2;
                                    break;

                                case (uint)ADC_CS5532_CONT_50_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 3;
                                    break;

                                // Indexes 4 and 5 hold literal values, and the same literals must
                                // appear in GetADCSamplerateUs at the same indexes.
                                case 10000:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                                    break;

                                case 5000:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 5;
                                    break;

                                case (uint)ADC_CS5532_CONT_400_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 6;
                                    break;

                                case (uint)ADC_CS5532_CONT_800_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 7;
                                    break;

                                case (uint)ADC_CS5532_CONT_1600_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 8;
                                    break;

                                case (uint)ADC_CS5532_CONT_3200_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 9;
                                    break;

                                default:
                                    // A stored rate missing from the list shows as index 4, the
                                    // 10000 entry. This is the same value Get uses for its
                                    // default.
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                                    break;
                            }
                        }
                        else if (mode == 2)    //active Socket is differential and next-Socket is continuous
                        {
                            // In mode 2 the single list takes over. The indexes still run 0 to 9,
                            // but each maps to a different rate constant.
                            this.cb_SetupAI_ADCSampleRate.Items.AddRange(adc_cs5532_single_array);
                            switch (SampleRate)
                            {
                                case (uint)ADC_CS5532_SINGLE_1_6_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 0;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_3_1_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 1;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_6_2_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 2;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_12_2_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 3;
                                    break;

                                // Like the literals in the continuous list, 41858 must stay at
                                // index 4 here and in GetADCSamplerateUs.
                                case 41858:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_45_8_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 5;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_84_3_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 6;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_145_8_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 7;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_229_5_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 8;
                                    break;

                                case (uint)ADC_CS5532_SINGLE_539_6_HZ:
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 9;
                                    break;

                                default:
                                    // A stored rate that is not in the list falls back to index 4,
                                    // the 41858 entry, which is also Get's mode-2 default.
                                    this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The panel keeps its previous Visible state here. Only the combo box and
                        // its labels are switched.
                        this.cb_SetupAI_ADCSampleRate.Visible = false;
                        this.lbl_SetupAI_ADCSampleRate_lbl.Visible = true;
                        this.lbl_SetupAI_ADCSampleRate_ME2.Visible = true;
                    }
                    break;

                case 33:
                case 10033:
                    // For these types GetADCSamplerateUs leaves SampleRate as it was passed in.
                    this.pnl_SetupAI_ADCSampleRate.Visible = false;
                    break;

                case 10061:
                case 10062:
                case 10063:
                    this.pnl_SetupAI_ADCSampleRate.Visible = true;
                    // Uses the seven-entry 3DS list, indexes 0 to 6. Unknown rates select index 4,
                    // ADC_3DS_94_HZ, which is the default GetADCSamplerateUs also uses.
                    this.cb_SetupAI_ADCSampleRate.Items.AddRange(adc_3ds_array);
                    switch (SampleRate)
                    {
                        case (uint)ADC_3DS_5_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 0;
                            break;

                        case (uint)ADC_3DS_10_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 1;
                            break;

                        case (uint)ADC_3DS_21_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 2;
                            break;

                        case (uint)ADC_3DS_44_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 3;
                            break;

                        case (uint)ADC_3DS_94_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                            break;

                        case (uint)ADC_3DS_184_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 5;
                            break;

                        case (uint)ADC_3DS_260_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 6;
                            break;

                        default:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                            break;
                    }
                    break;

                case 10071:
                case 10072:
                case 10073:
                    // Handled the same way as types 10061 to 10063, with the same list, the same
                    // index order and the same default.
                    this.pnl_SetupAI_ADCSampleRate.Visible = true;
                    this.cb_SetupAI_ADCSampleRate.Items.AddRange(adc_3ds_array);
                    switch (SampleRate)
                    {
                        case (uint)ADC_3DS_5_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 0;
                            break;

                        case (uint)ADC_3DS_10_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 1;
                            break;

                        case (uint)ADC_3DS_21_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 2;
                            break;

                        case (uint)ADC_3DS_44_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 3;
                            break;

                        case (uint)ADC_3DS_94_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                            break;

                        case (uint)ADC_3DS_184_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 5;
                            break;

                        case (uint)ADC_3DS_260_HZ:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 6;
                            break;

                        default:
                            this.cb_SetupAI_ADCSampleRate.SelectedIndex = 4;
                            break;
                    }
                    break;

                case BAST.BAST_TYPE_NONE:
                case BAST.BAST_TYPE_DIGITTEST:
                    // Hiding the panel leaves the cleared list empty, so nothing can be selected
                    // for these types.
                    this.pnl_SetupAI_ADCSampleRate.Visible = false;
                    break;

                default:
                    this.pnl_SetupAI_ADCSampleRate.Visible = false;
                    break;
            }
        } //ShowADCSamplerateHz

        /// <summary>
        /// Does the reverse of ShowADCSamplerateHz: it works out the same mode without touching the
        /// UI and turns the selected combo index into a raw rate in SampleRate. For CS5532 channels
        /// it keeps each pair on one rate. An odd channel stores its result in the partner's
        /// AIADCSampleRate. An even channel returns the partner's stored value instead of its own
        /// selection. For example, channel 3 at index 2 in mode 1 stores ADC_CS5532_CONT_25_HZ for
        /// channel 4. Channel 4 then returns whatever channel 3 stored.
        /// </summary>
        private void GetADCSamplerateUs(ushort SensorType, ref uint SampleRate, uint ADCConfig)
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;
            byte mode = 0;

            // If the masked config is not 12, the CS5532 branch leaves SampleRate as passed in,
            // and only the text box is updated.
            byte u8ADCSingleCont = (byte)(ADCConfig & REL_BIT_MSK);
            byte u8Div = (byte)(u8Chn % 2);

            if (u8Div == 1)
            {
                if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 0)   //single
                {
                    mode = 1;   //single-mode
                }
                else if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 1)   //differential
                {
                    if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 0)    //is next channel single
                    {
                        mode = 1;   //single-mode
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] == 0))  //is next channel continous 
                    {
                        mode = 2;   //Dual-Chn Mess-Mode
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn + 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] != 0))  //is next channel continous 
                    {
                        mode = 2;   //Dual-Chn Mess-Mode
                    }
                }
            }
            else if (u8Div == 0)
            {
                if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 0)   //Single
                {
                    mode = 1;   //single-mode
                }
                else if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn] == 1)   //Dual
                {
                    if (_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 0)    //is preview channel single
                    {
                        mode = 1;   //single-mode
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1] == 0))  //is preview channel continous

                    {
                        mode = 2;   //Dual-Chn Mess-Mode
                    }
                    else if ((_cNode.m_NodeData[u8CanNode].AIOperatingMode[u8Chn - 1] == 1) && (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1] != 0))  //is preview channel continous

                    {
                        mode = 2;   //Dual-Chn Mess-Mode
                    }
                }
            }

            switch (SensorType)
            {
                // Sensor types 40, 50 and 71 update the rate here, matching the types the Show
                // method lists.
                case 40:
                case 50:
                case 71:
                    if (u8ADCSingleCont == 12)
                    {
                        if (mode == 1)
                        {
                            // This index-to-rate table mirrors the switch in ShowADCSamplerateHz.
                            // Reordering one means reordering the other and adc_cs5532_cont_array
                            // as well.
                            switch (cb_SetupAI_ADCSampleRate.SelectedIndex)
                            {
                                case 0:
                                    SampleRate = (uint)ADC_CS5532_CONT_6_25_HZ;
                                    break;

                                case 1:
                                    SampleRate = (uint)ADC_CS5532_CONT_12_5_HZ;
                                    break;

                                case 2:
                                    SampleRate = (uint)ADC_CS5532_CONT_25_HZ;
                                    break;

                                case 3:
                                    SampleRate = (uint)ADC_CS5532_CONT_50_HZ;
                                    break;

                                case 4:
                                    SampleRate = 10000;
                                    break;

                                case 5:
                                    SampleRate = 5000;
                                    break;

                                case 6:
                                    SampleRate = (uint)ADC_CS5532_CONT_400_HZ;
                                    break;

                                case 7:
                                    SampleRate = (uint)ADC_CS5532_CONT_800_HZ;
                                    break;

                                case 8:
                                    SampleRate = (uint)ADC_CS5532_CONT_1600_HZ;
                                    break;

                                case 9:
                                    SampleRate = (uint)ADC_CS5532_CONT_3200_HZ;
                                    break;

                                default:
                                    // An index of -1 or above 9 gives 10000, the same entry Show
                                    // selects by default.
                                    SampleRate = 10000;
                                    break;
                            }

                            // Only the odd channel of a pair writes the shared rate into the
                            // cache. The even channel discards the rate it just looked up and
                            // takes its partner's stored value.
                            if (u8Div == 1)
                                _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] = SampleRate;
                            if (u8Div == 0)
                                SampleRate = _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1];
                        }
                        else if (mode == 2)
                        {
                            // This table must follow adc_cs5532_single_array and the mode-2 switch
                            // in Show index for index.
                            switch (cb_SetupAI_ADCSampleRate.SelectedIndex)
                            {
                                case 0:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_1_6_HZ;
                                    break;

                                case 1:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_3_1_HZ;
                                    break;

                                case 2:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_6_2_HZ;
                                    break;

                                case 3:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_12_2_HZ;
                                    break;

                                case 4:
                                    SampleRate = 41858;
                                    break;

                                case 5:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_45_8_HZ;
                                    break;

                                case 6:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_84_3_HZ;
                                    break;

                                case 7:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_145_8_HZ;
                                    break;

                                case 8:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_229_5_HZ;
                                    break;

                                case 9:
                                    SampleRate = (uint)ADC_CS5532_SINGLE_539_6_HZ;
                                    break;

                                default:
                                    SampleRate = 41858;
                                    break;
                            }

                            // This uses the same pairing rule as in mode 1, so the even channel's
                            // own selection has no effect on the result.
                            if (u8Div == 1)
                                _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn + 1] = SampleRate;
                            if (u8Div == 0)
                                SampleRate = _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8Chn - 1];
                        }
                    }
                    break;

                case 33:
                case 10033:
                    break;

                case 10061:
                case 10062:
                case 10063:
                    // The 3DS types ignore mode and channel pairing and use only the selected
                    // index. With no selection (index -1), the result is ADC_3DS_94_HZ.
                    switch (cb_SetupAI_ADCSampleRate.SelectedIndex)
                    {
                        case 0:
                            SampleRate = (uint)ADC_3DS_5_HZ;
                            break;

                        case 1:
                            SampleRate = (uint)ADC_3DS_10_HZ;
                            break;

                        case 2:
                            SampleRate = (uint)ADC_3DS_21_HZ;
                            break;

                        case 3:
                            SampleRate = (uint)ADC_3DS_44_HZ;
                            break;

                        case 4:
                            SampleRate = (uint)ADC_3DS_94_HZ;
                            break;

                        case 5:
                            SampleRate = (uint)ADC_3DS_184_HZ;
                            break;

                        case 6:
                            SampleRate = (uint)ADC_3DS_260_HZ;
                            break;

                        default:
                            SampleRate = (uint)ADC_3DS_94_HZ;
                            break;
                    }
                    break;

                case 10071:
                case 10072:
                case 10073:
                    switch (cb_SetupAI_ADCSampleRate.SelectedIndex)
                    {
                        case 0:
                            SampleRate = (uint)ADC_3DS_5_HZ;
                            break;

                        case 1:
                            SampleRate = (uint)ADC_3DS_10_HZ;
                            break;

                        case 2:
                            SampleRate = (uint)ADC_3DS_21_HZ;
                            break;

                        case 3:
                            SampleRate = (uint)ADC_3DS_44_HZ;
                            break;

                        case 4:
                            SampleRate = (uint)ADC_3DS_94_HZ;
                            break;

                        case 5:
                            SampleRate = (uint)ADC_3DS_184_HZ;
                            break;

                        case 6:
                            SampleRate = (uint)ADC_3DS_260_HZ;
                            break;

                        default:
                            SampleRate = (uint)ADC_3DS_94_HZ;
                            break;
                    }
                    break;

                case BAST.BAST_TYPE_NONE:
                case BAST.BAST_TYPE_DIGITTEST:
                    break;

                default:
                    break;
            }

            // The text box shows the final value on every path, including an unchanged input for
            // types that have no rate table.
            tb_SetupAI_ADCSampleRate.Text = SampleRate.ToString();
        } //GetADCSamplerateUs


        /// <summary>
        /// Reads the channel's cached AST_AIConfigADU word. It enables the ADC config panel only
        /// when the masked kind value is 12, then shows the gain from bits 8 to 10. The shift binds
        /// before the final "&amp; 0x07", so the gain is (masked &gt;&gt; 8) &amp; 7, a value from
        /// 0 to 7. A gain of 7 is not applied, and the combo box keeps its previous selection.
        /// </summary>
        private void ShowADCGain()
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            uint u32RelConfig = _cNode.m_NodeData[u8CanNode].AST_AIConfigADU[u8Chn];
            byte u8Gain = 0;

            switch ((byte)(u32RelConfig & REL_BIT_MSK))
            {
                case 12:    //  adc_cs5532
                    this.pnl_SetupAI_ADCConfig.Enabled = true;
                    break;

                default:
                    this.pnl_SetupAI_ADCConfig.Enabled = false;
                    break;
            }
            u8Gain = (byte)((u32RelConfig & REL_SUBIDX_MSK) >> 8 & 0x07);

            if (u8Gain <= 6)
            {
                cb_SetupAI_ADCConfig_Gain.SelectedIndex = (int)u8Gain;
            }
        }

        /// <summary>
        /// Replaces bits 8 to 10 of the cached config word with the selected gain index and writes
        /// the word to object 0x2FA0, using the channel number as subindex. For example, config
        /// 0x00000312 with index 5 becomes 0x00000012 | 0x0500 = 0x00000512. It expects an index
        /// from 0 to 7, so the shifted value stays inside those three bits.
        /// </summary>
        private void SetADCGain()
        {
            int ret = 0;

            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;
            uint u32RelConfig = _cNode.m_NodeData[u8CanNode].AST_AIConfigADU[u8Chn];

            byte[] u8SDOBufArray = new byte[4];
            uint Data = 0x00;

            Data = u32RelConfig & 0xfffff8ff;
            ushort num = (ushort)(cb_SetupAI_ADCConfig_Gain.SelectedIndex << 8);
            Data |= num;

            // BitConverter uses the machine's byte order, which is low byte first on little-endian
            // Windows. That matches the little-endian layout CANopen uses for SDO data.
            u8SDOBufArray = BitConverter.GetBytes(Data);
            ret = _cNode.NodeWriteSDO(u8CanNode, 0x2FA0, u8Chn, CO_SDO.OD_WRITE_4Byte, ref u8SDOBufArray);


            //***********************  Save consistent data  **************************
            if (ret == 0)
            {
                // The parameters are stored only after the SDO write succeeds. This call passes 3,
                // while the node writers below pass 2.
                ret = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);

                if (ret != 0)
                {
                    while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
                }

                // The read timer flag is turned back on and the wait label hidden on both
                // outcomes. The reset button is shown only on the success path.
                _cGloVar.bNodeReadTimerRun = true;
                lbl_Setup_Wait.Visible = false;
                btn_Setup_ResetNode.Visible = true;
            }
            else
            {
                _cGloVar.bNodeReadTimerRun = true;
                lbl_Setup_Wait.Visible = false;

                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
            }
        } //SetADCGain

        /// <summary>
        /// Enables or disables the analog-input setup controls for the selected channel. On device
        /// 0x3d100600 without supervisor rights, the nominal-value group is always disabled and the
        /// other three groups are left untouched. On other devices, supervisor rights leave
        /// gb_SetupAI_KennW as it was. The signal name and activation checkbox follow the sensor
        /// type, not bMode.
        /// </summary>
        private void ElementsAIEnable(Boolean bMode)//(1)Start  (0)Stop
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            uint device = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;

            this.pnl_SetupAI_TheoScal.Enabled = bMode;

            if ((device == 0x3d100600) && (!_cGloVar.Supervisor))
            {            
                this.gb_SetupAI_KennW.Enabled = false;
            }
			else
			{
                if (!_cGloVar.Supervisor)
                {
                    this.gb_SetupAI_KennW.Enabled = bMode;                   
                }

                // For the digit-test type the three groups are hidden and their Enabled state is
                // not set.
                if (_cNode.m_NodeData[u8CanNode].AISensorType[u8Chn] == BAST.BAST_TYPE_DIGITTEST)
                {
                    this.gb_SetupAI_1.Visible = false;
                    this.gb_SetupAI_2.Visible = false;
                    this.gb_SetupAI_3.Visible = false;
                }
                else
                {
                    this.gb_SetupAI_1.Visible = true;
                    this.gb_SetupAI_2.Visible = true;
                    this.gb_SetupAI_3.Visible = true;

                    this.pnl_SetupAI_1.Enabled = bMode;
                    this.gb_SetupAI_2.Enabled = bMode;
                    this.gb_SetupAI_3.Enabled = bMode;

                }
            }

            this.btn_SetupAI_ManuScal.Enabled = bMode;

            // These two controls are enabled for any sensor type other than NONE or DIGITTEST,
            // even when bMode is false.
            if ((_cNode.m_NodeData[u8CanNode].AISensorType[u8Chn] == BAST.BAST_TYPE_NONE) ||
                (_cNode.m_NodeData[u8CanNode].AISensorType[u8Chn] == BAST.BAST_TYPE_DIGITTEST))
            {
                this.tb_SetupAI_SignalNamePV.Enabled = false;
                this.cbx_SetupAI_ChnActivated.Enabled = false;
            }
            else
            {
                this.tb_SetupAI_SignalNamePV.Enabled = true;
                this.cbx_SetupAI_ChnActivated.Enabled = true;
            }

           
        }

        /// <summary>
        /// Enables or disables the analog-output setup controls. The operating-mode panel is
        /// touched only for supervisors, where it is shown and enabled together with bMode.
        /// </summary>
        private void ElementsAOEnable(Boolean bMode)//(1)Start  (0)Stop
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)(nupdn_SetupAO_AOChn.Value);//change to send string to the right can-address

            if (_cGloVar.Supervisor)
            {
                pnl_SetupAO_OM.Visible = bMode;
                pnl_SetupAO_OM.Enabled = bMode;
            }
            gb_SetupAO_2.Enabled = bMode;

            // The output-type check decides gb_SetupAO_2's final Enabled state. It ends up enabled
            // for every type except NONE, whatever bMode is.
            if (_cNode.m_NodeData[u8CanNode].AOOutputType[u8Chn] == BAST.BAST_TYPE_NONE)
            {
                this.gb_SetupAO_2.Enabled = false;
                this.cbx_SetupAO_ChnActivated.Enabled = false;
            }
            else
            {
                this.gb_SetupAO_2.Enabled = true;
                this.cbx_SetupAO_ChnActivated.Enabled = true;
            }
        }



        /// <summary>
        /// Puts the node into mode 2 and returns the mode read back from it. If the node already
        /// reports 2, it returns at once and leaves the serial and connection-ID controls as they
        /// were. Otherwise it asks for mode 2, reads the mode again and updates those controls. The
        /// return codes of the node calls are not checked; only the read-back mode counts.
        /// </summary>
        private byte SetupSetASTMode()
        {
            int ret = 0;
            byte u8Mode = 0;

            ret = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref u8Mode);

            if (u8Mode == 2)
                return u8Mode;


            ret = _cNode.NodeSetMode(_cCan.u8CanOpenNodeID, 2);
            ret = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref u8Mode);

            // Serial-number editing and the connection-ID field are offered only when the node
            // confirms mode 2 and either the version is NORMAL or the user is a supervisor.
            if ((u8Mode == 2) && (_cVersInfo.ASTAS2_VERSION == (int)ASTAS2_VERSION_VALUES.NORMAL || _cGloVar.Supervisor is true))
            {
                // The label shows the cached m_NodeData u8Mode, not the local u8Mode just read.
                this.lbl_Setup_NodeMode.Text = "Node-Mode: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode.ToString("D");
                tb_SetupNode_SerialNumber.ReadOnly = false;
                btn_SetupNode_WriteNodeSerial.Visible = true;
                tb_SetupAO_ConnID.Visible = true;
                lbl_SetupAO_ConnID.Visible = true;
            }
			else
			{
                tb_SetupNode_SerialNumber.ReadOnly = true;
                btn_SetupNode_WriteNodeSerial.Visible = false;
                tb_SetupAO_ConnID.Visible = false;
                lbl_SetupAO_ConnID.Visible = false;
            }

            return u8Mode;
        }


        /// <summary>
        /// Stops the node read timer and shows the wait label while it writes. It calls
        /// GetSetup(1), then writes the cached serial number to 0x2F18 subindex 4 and the product
        /// code to subindex 2. Parameters are saved with NodeSaveParam(…, 2) only if neither write
        /// failed. The timer flag and wait label are restored on every path.
        /// </summary>
        private void SetupNodeWriteComm()
        {
            int ret = 0;
            uint u32ErrorCnt = 0;
            byte[] byString = new byte[4];

            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;

            GetSetup(1);

            byString = BitConverter.GetBytes(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].SerialNumber);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x2F18, 4, CO_SDO.OD_WRITE_4Byte, ref byString);

            // Failures are counted so that the second write still runs after the first fails. Any
            // failure skips the save, and no message is shown.
            if (ret != 0)    //error
            {
                u32ErrorCnt++;
            }


            byString = BitConverter.GetBytes(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].ProductCode);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x2F18, 2, CO_SDO.OD_WRITE_4Byte, ref byString);

            if (ret != 0)    //error
            {
                u32ErrorCnt++;
            }

            //***********************  Save consistent data  **************************
            if (u32ErrorCnt == 0)
            {
                ret = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 2);	// store state in flash

                if (ret != 0)
                {
                    while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
                }
            }

            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }


        /// <summary>
        /// Writes the node's name strings the same way as SetupNodeWriteComm: timer stopped,
        /// GetSetup(1) first, save only when no write failed, timer and label restored at the end.
        /// The user device name goes to 0x2008, and the manufacturer device name goes to 0x2F08
        /// only for supervisors. Thread.Sleep blocks the calling thread for 500 ms after the first
        /// write and again before the save.
        /// </summary>
        private void SetupNodeWriteAppl()
        {
            int ret = 0;
            uint u32ErrorCnt = 0;
            byte[] byString = new byte[4];

            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;

            GetSetup(1);

            string txt;
            int txtsiz;


            txt = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName;
            // The size passed is the string's Length, the number of UTF-16 chars, read from the
            // same cached string as txt.
            txtsiz = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName.Length;

            ret = _cNode.NodeWriteString(_cCan.u8CanOpenNodeID, 0x2008, 0x0, 0x07, (uint)txtsiz, ref txt);

            if (ret != 0)    //error
            {
                u32ErrorCnt++;
            }
            System.Threading.Thread.Sleep(500);


            //string value write

            if (_cGloVar.Supervisor is true)
            {
                txt = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strManufDeviceName;
                txtsiz = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strManufDeviceName.Length;

                ret = _cNode.NodeWriteString(_cCan.u8CanOpenNodeID, 0x2F08, 0x0, 0x07, (uint)txtsiz, ref txt);

                if (ret != 0)    //error
                {
                    u32ErrorCnt++;
                }
            }

            

            //***********************  Save consistent data  **************************
            if (u32ErrorCnt == 0)
            {
                System.Threading.Thread.Sleep(500);
                ret = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 2);	// store state in flash

                if (ret != 0)
                {
                    while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
                }
            }

            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }

        /// <summary>
        /// Returns 1 at the first scaling or nominal box that is empty or holds no number, after
        /// showing a message and moving focus to that box. It returns 0 when all five boxes hold
        /// numbers.
        /// </summary>
        private int CheckKennWScal()
        {
            int ret = 0;
            double dVal;

            // TryParse also fails on an empty string. The checks run in the order the boxes are
            // tested here, so only the first bad box gets focus and a message. Parsing uses the
            // current culture, so whether "1,5" or "1.5" is accepted depends on the Windows
            // locale.
            if (tb_SetupAI_KennWFV_Null.Text.Length == 0 || !double.TryParse(tb_SetupAI_KennWFV_Null.Text, out dVal))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWFV_Null.Focus();
                ret = 1;
                return ret;
            }
            else if (tb_SetupAI_KennWPV_Null.Text.Length == 0 || !double.TryParse(tb_SetupAI_KennWPV_Null.Text, out dVal))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWPV_Null.Focus();
                ret = 1;
                return ret;

            }
            else if (tb_SetupAI_KennWFV_End.Text.Length == 0 || !double.TryParse(tb_SetupAI_KennWFV_End.Text, out dVal))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWFV_End.Focus();
                ret = 1;
                return ret;
            }
            else if (tb_SetupAI_KennWPV_End.Text.Length == 0 || !double.TryParse(tb_SetupAI_KennWPV_End.Text, out dVal))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWPV_End.Focus();
                ret = 1;
                return ret;

            }
            else if (tb_SetupAI_KennWPV.Text.Length == 0 || !double.TryParse(tb_SetupAI_KennWPV.Text, out dVal))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWPV.Focus();
                ret = 1;
                return ret;
            }

            return ret;
        }

        private void GetKennWScal()
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            _cNode.m_NodeData[u8CanNode].AIInputScalingFV1[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_KennWFV_Null.Text);
            _cNode.m_NodeData[u8CanNode].AIInputScalingPV1[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_KennWPV_Null.Text);
            _cNode.m_NodeData[u8CanNode].AIInputScalingFV2[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_KennWFV_End.Text);
            _cNode.m_NodeData[u8CanNode].AIInputScalingPV2[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_KennWPV_End.Text);
            _cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_KennWPV.Text);

            // Clearing the flag records that the form values are now in the cache. Nothing has
            // been sent to the node yet.
            bKennWChange = false;
        }

        /// <summary>
        /// Sends the cached PV1, PV2, FV1 and FV2 scaling floats for the selected channel to
        /// objects 0x6121, 0x6123, 0x6120 and 0x6122, in that order, using the channel number as
        /// subindex. Each float becomes its 4 IEEE-754 bytes through BitConverter. Each ret
        /// overwrites the previous one, so the value returned is the result of the FV2 write, the
        /// last call.
        /// </summary>
        private int WriteKennWScal()
        {
            int ret = 0;
            byte[] byData = new byte[4];

            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            // write PV1 scaling                     
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AIInputScalingPV1[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6121, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);

            if (ret != 0)
            {
                //		 error
            }
            // write PV2 scaling                     
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AIInputScalingPV2[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6123/*OD_AI_INPUT_SCALING_PV2_INDEX*/, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);

            if (ret != 0)
            {
                //		 error
            }

            // write FV1 scaling					 
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AIInputScalingFV1[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6120/*OD_AI_INPUT_SCALING_FV1_INDEX*/, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);

            if (ret != 0)
            {
                //		 error
            }

            // write FV2 scaling						 
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AIInputScalingFV2[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6122/*OD_AI_INPUT_SCALING_FV2_INDEX*/, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);

            if (ret != 0)
            {
                //		 error
            }

            return ret;
        }

        /// <summary>
        /// Sends the channel's cached nominal FV to 0x2011 and nominal PV to 0x2131 as 4-byte
        /// floats. GetKennWScal in this file fills only AINominalPV, so the FV sent is whatever the
        /// cache already holds. The result codes are not passed back to the caller.
        /// </summary>
        private void WriteKennWNominal()
        {
            int ret = 0;
            byte[] byData = new byte[4];

            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            // write Nominal FV                     
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AINominalFV[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x2011, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);		// OD_AI_NOMINALFV_INDEX

            if (ret != 0)
            {
                //		 error
            }

            // write Nominal PV
            byData = BitConverter.GetBytes(_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn]);
            ret = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x2131, u8Chn, CO_SDO.OD_WRITE_4Byte, ref byData);		// OD_AI_NOMINALPV_INDEX

            if (ret != 0)
            {
                //		 error
            }
        }

        // Set new ABS Center-, Limit-, Range and Span-Values for Message-Handling
        private void SetNewLimitsAbs()
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            // All four values come only from the channel's nominal PV (N): span end is N +
            // round(0.2N), span start is -round(0.2N), upper limit is N + round(0.5N), lower limit
            // is -round(0.5N). For N = 100 this gives a span of -20 to 120 and limits of -50 to
            // 150. Math.Round rounds halves to even, so N = 5 gives round(2.5) = 2, upper limit 7
            // and lower limit -2, while N = 7 gives round(3.5) = 4.
            _cNode.m_NodeData[u8CanNode].AISpanEndPV[u8Chn] = (float)(_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] + (Math.Round((_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] * 0.20F))));
            _cNode.m_NodeData[u8CanNode].AISpanStartPV[u8Chn] = (float)((-1.0F) * (Math.Round(_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] * 0.20F)));
            _cNode.m_NodeData[u8CanNode].AIUpperLimitPV[u8Chn] = (float)(_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] + (Math.Round((_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] * 0.5F))));
            _cNode.m_NodeData[u8CanNode].AILowerLimitPV[u8Chn] = (float)((-1.0F) * (Math.Round(_cNode.m_NodeData[u8CanNode].AINominalPV[u8Chn] * 0.5F)));
        }

    }
}
