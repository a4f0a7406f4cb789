/*
 * Builds the three outgoing parameter blocks from the form's radio buttons, combo box and check
 * boxes, together with values kept on GlobalClass, and shows received blocks as hex.
 * bCollectTxData writes each field in a fixed order into the shared arrays
 * GlobalClass.bDataBlock1, bDataBlock2 and bDataBlock3. It also appends the same value as hex text
 * to the form's Block1, Block2 and Block3 strings. Only after all three arrays are filled does it
 * call bAssembleParameters and then Coms.Instance.bAssembleTxDataBlocks. If both succeed and Tx
 * logging is on, it writes a readable dump to TxData.txt. vDisplayBlocks is a separate helper that
 * turns a received byte array into a hex string and shows its block number.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Management;

namespace synoRix
{
    public partial class BBMainForm : System.Windows.Forms.Form
    {

        //------------------------------------------------
        // Updates the Transmission ByteArray according to the 
        // Selected Options; if enabled, Tx Data is logged to
        // a File (TxData.txt)
        //------------------------------------------------
        public bool bCollectTxData()
        {
            // Scratch value reused by the single-value fields (grip current, speeds, thresholds,
            // block 2 times). Each section sets it before using it, so nothing carries over from
            // one section to the next.
            int iFieldValue;

            // Everything up to and including the log write sits in this one try. An exception from
            // a conversion, an assemble call or the file write jumps to the catch at the end. By
            // then the earlier bytes of the shared arrays already hold their new values.
            try
            {
                // Block1 is the hex-text twin of bDataBlock1: each byte set below also appends its
                // hex form here. It is cleared first so the text from the previous call does not
                // stay in front of the new one.
                Block1 = "";

                //-------------------------------------
                // 1st byte (Mode)
                //-------------------------------------
                if (rb_SingleSite.Checked == true && cb_Modes.SelectedIndex == 0)
                {
                    // Single-site combo indexes 0 to 3 map straight to Mode 0 to 3. The dual-site
                    // indexes 0 and 1 continue the numbering as 4 and 5.
                    Mode = 0;
                }
                if (rb_SingleSite.Checked == true && cb_Modes.SelectedIndex == 1)
                {
                    Mode = 1;
                }
                if (rb_SingleSite.Checked == true && cb_Modes.SelectedIndex == 2)
                {
                    Mode = 2;
                }
                if (rb_SingleSite.Checked == true && cb_Modes.SelectedIndex == 3)
                {
                    Mode = 3;
                }

                if (rb_DualSite.Checked == true && cb_Modes.SelectedIndex == 0)
                {
                    Mode = 4;
                }
                if (rb_DualSite.Checked == true && cb_Modes.SelectedIndex == 1)
                {
                    Mode = 5;
                }

                // Mode is a field that is set only inside the six ifs above. With any other
                // combination it keeps whatever value it had from an earlier call, for example no
                // site radio checked, or dual site with combo index 2 or higher.
                int iMode = Mode;

                // "X2" writes at least two uppercase hex digits, so Mode 5 appends "05". The same
                // value goes into byte 0 of the block array.
                Block1 += iMode.ToString("X2");
                GlobalClass.bDataBlock1[0] = (byte)iMode;

                //-------------------------------------
                // 2nd byte (Electrode Selection)
                //-------------------------------------
                int iSelection = 0;

                // Electrode selection depends on mode, transducer type and which electrode radio
                // is checked. In every branch, electrode A gives an even value and any other
                // choice gives the odd value one above it.
                switch (Mode)
                {
                    case 0:
                        // Mode 0 table: wet electrode 0/1, linear 4/5, FSR 8/9. For example, the
                        // FSR transducer with electrode B sends 9.
                        if (GlobalClass.Transducer == (byte)TransducersType.Electrode_Wet) // Med´SA transducer selected
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 0;
                            }
                            else
                            {
                                iSelection = 1;
                            }
                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Linear) //Speectro Soft Transducer Selected
                        {

                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 4;
                            }
                            else
                            {
                                iSelection = 5;
                            }
                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Electrode_FSR)  //bebalance Transducer Selected
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 8;
                            }
                            else
                            {
                                iSelection = 9;
                            }
                        }
                        // If GlobalClass.Transducer matches none of the three types, no branch
                        // runs and the byte stays 0, the same value as wet electrode A.
                        break;
                    // Modes 1 and 2 share one table: wet 2/3, linear 6/7, FSR 10/11. Each value is
                    // two above its mode 0 counterpart.
                    case 1:
                    case 2:
                        if (GlobalClass.Transducer == (byte)TransducersType.Electrode_Wet) // Med´SA transducer selected
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 2;
                            }
                            else
                            {
                                iSelection = 3;
                            }
                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Linear) //Speectro Soft Transducer Selected
                        {

                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 6;
                            }
                            else
                            {
                                iSelection = 7;
                            }

                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Electrode_FSR) //bebalance Transducer Selected
                        {

                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 10;
                            }
                            else
                            {
                                iSelection = 11;
                            }
                        }
                        break;
                    // Modes 3 to 5 also look at the control style for the wet electrode. Threshold
                    // control gives 0/1 as in mode 0, and proportional control gives 2/3 as in
                    // modes 1 and 2. Linear and FSR use 6/7 and 10/11. Example: mode 4, wet,
                    // proportional, electrode B gives 3.
                    case 3:
                    case 4:
                    case 5:
                        // With the wet transducer but neither rb_Threshold nor rb_Proportional
                        // checked, no branch matches and the byte stays 0.
                        if (GlobalClass.Transducer == (byte)TransducersType.Electrode_Wet && rb_Threshold.Checked == true) // Med´SA transducer selected, threshold control
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 0;
                            }
                            else
                            {
                                iSelection = 1;
                            }
                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Electrode_Wet && rb_Proportional.Checked == true) // Med´SA transducer selected, proportional control
                        {

                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 2;
                            }
                            else
                            {
                                iSelection = 3;
                            }

                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Linear) //Speectro Soft Transducer Selected
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 6;
                            }
                            else
                            {
                                iSelection = 7;
                            }
                        }
                        else if (GlobalClass.Transducer == (byte)TransducersType.Electrode_FSR) //bebalance Transducer Selected
                        {
                            if (rb_Electrode_A.Checked == true)
                            {
                                iSelection = 10;
                            }
                            else
                            {
                                iSelection = 11;
                            }
                        }
                        break;
                    // Mode only reaches this switch as a value outside 0 to 5 if it held one from
                    // before. In that case the selection byte is sent as 0.
                    default:
                        break;
                }

                // Selection values run from 0 to 11, so the text is always "00" to "0B".
                Block1 += iSelection.ToString("X2");
                GlobalClass.bDataBlock1[1] = (byte)iSelection;

                //-------------------------------------
                // 3rd byte Non-Opp Primary
                //-------------------------------------
                int i3rdByte = 0;
                // Byte 3 is chosen from the pair of checked default and alternate buttons. Each
                // has five options (Key, Finger, Mouse, Column, Relaxed), giving 25 combinations,
                // and each maps to a form member named after the pair.
                if (rb_NonOppPriDft_Key.Checked == true && rb_NonOppPriAlt_Key.Checked == true)
                {
                    // These are separate ifs, not else-ifs. If more than one pair were checked,
                    // the last match in this list would win. If none is checked, the byte stays 0.
                    i3rdByte = DFT_Key__ALT_Key;
                }

                if (rb_NonOppPriDft_Key.Checked == true && rb_NonOppPriAlt_Finger.Checked == true)
                {
                    i3rdByte = DFT_Key__ALT_Finger;
                }

                if (rb_NonOppPriDft_Key.Checked == true && rb_NonOppPriAlt_Mouse.Checked == true)
                {
                    i3rdByte = DFT_Key__ALT_Mouse;
                }
                if (rb_NonOppPriDft_Key.Checked == true && rb_NonOppPriAlt_Column.Checked == true)
                {
                    i3rdByte = DFT_Key__ALT_Column;
                }
                if (rb_NonOppPriDft_Key.Checked == true && rb_NonOppPriAlt_Relaxed.Checked == true)
                {
                    i3rdByte = DFT_Key__ALT_Relaxed;
                }

                if (rb_NonOppPriDft_Finger.Checked == true && rb_NonOppPriAlt_Key.Checked == true)
                {
                    i3rdByte = DFT_Finger__ALT_Key;
                }
                if (rb_NonOppPriDft_Finger.Checked == true && rb_NonOppPriAlt_Finger.Checked == true)
                {
                    i3rdByte = DFT_Finger__ALT_Finger;
                }
                if (rb_NonOppPriDft_Finger.Checked == true && rb_NonOppPriAlt_Mouse.Checked == true)
                {
                    i3rdByte = DFT_Finger__ALT_Mouse;
                }
                if (rb_NonOppPriDft_Finger.Checked == true && rb_NonOppPriAlt_Column.Checked == true)
                {
                    i3rdByte = DFT_Finger__ALT_Column;
                }
                if (rb_NonOppPriDft_Finger.Checked == true && rb_NonOppPriAlt_Relaxed.Checked == true)
                {
                    i3rdByte = DFT_Finger__ALT_Relaxed;
                }

                if (rb_NonOppPriDft_Mouse.Checked == true && rb_NonOppPriAlt_Key.Checked == true)
                {
                    i3rdByte = DFT_Mouse__ALT_Key;
                }
                if (rb_NonOppPriDft_Mouse.Checked == true && rb_NonOppPriAlt_Finger.Checked == true)
                {
                    i3rdByte = DFT_Mouse__ALT_Finger;
                }
                if (rb_NonOppPriDft_Mouse.Checked == true && rb_NonOppPriAlt_Mouse.Checked == true)
                {
                    i3rdByte = DFT_Mouse__ALT_Mouse;
                }
                if (rb_NonOppPriDft_Mouse.Checked == true && rb_NonOppPriAlt_Column.Checked == true)
                {
                    i3rdByte = DFT_Mouse__ALT_Column;
                }
                if (rb_NonOppPriDft_Mouse.Checked == true && rb_NonOppPriAlt_Relaxed.Checked == true)
                {
                    i3rdByte = DFT_Mouse__ALT_Relaxed;
                }

                if (rb_NonOppPriDft_Column.Checked == true && rb_NonOppPriAlt_Key.Checked == true)
                {
                    i3rdByte = DFT_Column__ALT_Key;
                }
                if (rb_NonOppPriDft_Column.Checked == true && rb_NonOppPriAlt_Finger.Checked == true)
                {
                    i3rdByte = DFT_Column__ALT_Finger;
                }
                if (rb_NonOppPriDft_Column.Checked == true && rb_NonOppPriAlt_Mouse.Checked == true)
                {
                    i3rdByte = DFT_Column__ALT_Mouse;
                }
                if (rb_NonOppPriDft_Column.Checked == true && rb_NonOppPriAlt_Column.Checked == true)
                {
                    i3rdByte = DFT_Column__ALT_Column;
                }
                if (rb_NonOppPriDft_Column.Checked == true && rb_NonOppPriAlt_Relaxed.Checked == true)
                {
                    i3rdByte = DFT_Column__ALT_Relaxed;
                }

                if (rb_NonOppPriDft_Relaxed.Checked == true && rb_NonOppPriAlt_Key.Checked == true)
                {
                    i3rdByte = DFT_Relaxed__ALT_Key;
                }
                if (rb_NonOppPriDft_Relaxed.Checked == true && rb_NonOppPriAlt_Finger.Checked == true)
                {
                    i3rdByte = DFT_Relaxed__ALT_Finger;
                }
                if (rb_NonOppPriDft_Relaxed.Checked == true && rb_NonOppPriAlt_Mouse.Checked == true)
                {
                    i3rdByte = DFT_Relaxed__ALT_Mouse;
                }
                if (rb_NonOppPriDft_Relaxed.Checked == true && rb_NonOppPriAlt_Column.Checked == true)
                {
                    i3rdByte = DFT_Relaxed__ALT_Column;
                }
                if (rb_NonOppPriDft_Relaxed.Checked == true && rb_NonOppPriAlt_Relaxed.Checked == true)
                {
                    i3rdByte = DFT_Relaxed__ALT_Relaxed;
                }

                // The chosen member's value is cast to byte, so only its low 8 bits reach the
                // array. The hex text is built from the full int.
                Block1 += i3rdByte.ToString("X2");
                GlobalClass.bDataBlock1[2] = (byte)i3rdByte;

                //-------------------------------------
                // 4th byte Non-Opp Secondary
                //-------------------------------------
                int i4thByte = 0;
                // Byte 4 uses the same 25-pair table and the same members as byte 3, read from the
                // secondary buttons. The same pair therefore gives the same value in both bytes.
                if (rb_NonOppSecDft_Key.Checked == true && rb_NonOppSecAlt_Key.Checked == true)
                {
                    i4thByte = DFT_Key__ALT_Key;
                }

                if (rb_NonOppSecDft_Key.Checked == true && rb_NonOppSecAlt_Finger.Checked == true)
                {
                    i4thByte = DFT_Key__ALT_Finger;
                }

                if (rb_NonOppSecDft_Key.Checked == true && rb_NonOppSecAlt_Mouse.Checked == true)
                {
                    i4thByte = DFT_Key__ALT_Mouse;
                }
                if (rb_NonOppSecDft_Key.Checked == true && rb_NonOppSecAlt_Column.Checked == true)
                {
                    i4thByte = DFT_Key__ALT_Column;
                }
                if (rb_NonOppSecDft_Key.Checked == true && rb_NonOppSecAlt_Relaxed.Checked == true)
                {
                    i4thByte = DFT_Key__ALT_Relaxed;
                }

                if (rb_NonOppSecDft_Finger.Checked == true && rb_NonOppSecAlt_Key.Checked == true)
                {
                    i4thByte = DFT_Finger__ALT_Key;
                }
                if (rb_NonOppSecDft_Finger.Checked == true && rb_NonOppSecAlt_Finger.Checked == true)
                {
                    i4thByte = DFT_Finger__ALT_Finger;
                }
                if (rb_NonOppSecDft_Finger.Checked == true && rb_NonOppSecAlt_Mouse.Checked == true)
                {
                    i4thByte = DFT_Finger__ALT_Mouse;
                }
                if (rb_NonOppSecDft_Finger.Checked == true && rb_NonOppSecAlt_Column.Checked == true)
                {
                    i4thByte = DFT_Finger__ALT_Column;
                }
                if (rb_NonOppSecDft_Finger.Checked == true && rb_NonOppSecAlt_Relaxed.Checked == true)
                {
                    i4thByte = DFT_Finger__ALT_Relaxed;
                }

                if (rb_NonOppSecDft_Mouse.Checked == true && rb_NonOppSecAlt_Key.Checked == true)
                {
                    i4thByte = DFT_Mouse__ALT_Key;
                }
                if (rb_NonOppSecDft_Mouse.Checked == true && rb_NonOppSecAlt_Finger.Checked == true)
                {
                    i4thByte = DFT_Mouse__ALT_Finger;
                }
                if (rb_NonOppSecDft_Mouse.Checked == true && rb_NonOppSecAlt_Mouse.Checked == true)
                {
                    i4thByte = DFT_Mouse__ALT_Mouse;
                }
                if (rb_NonOppSecDft_Mouse.Checked == true && rb_NonOppSecAlt_Column.Checked == true)
                {
                    i4thByte = DFT_Mouse__ALT_Column;
                }
                if (rb_NonOppSecDft_Mouse.Checked == true && rb_NonOppSecAlt_Relaxed.Checked == true)
                {
                    i4thByte = DFT_Mouse__ALT_Relaxed;
                }

                if (rb_NonOppSecDft_Column.Checked == true && rb_NonOppSecAlt_Key.Checked == true)
                {
                    i4thByte = DFT_Column__ALT_Key;
                }
                if (rb_NonOppSecDft_Column.Checked == true && rb_NonOppSecAlt_Finger.Checked == true)
                {
                    i4thByte = DFT_Column__ALT_Finger;
                }
                if (rb_NonOppSecDft_Column.Checked == true && rb_NonOppSecAlt_Mouse.Checked == true)
                {
                    i4thByte = DFT_Column__ALT_Mouse;
                }
                if (rb_NonOppSecDft_Column.Checked == true && rb_NonOppSecAlt_Column.Checked == true)
                {
                    i4thByte = DFT_Column__ALT_Column;
                }
                if (rb_NonOppSecDft_Column.Checked == true && rb_NonOppSecAlt_Relaxed.Checked == true)
                {
                    i4thByte = DFT_Column__ALT_Relaxed;
                }

                if (rb_NonOppSecDft_Relaxed.Checked == true && rb_NonOppSecAlt_Key.Checked == true)
                {
                    i4thByte = DFT_Relaxed__ALT_Key;
                }
                if (rb_NonOppSecDft_Relaxed.Checked == true && rb_NonOppSecAlt_Finger.Checked == true)
                {
                    i4thByte = DFT_Relaxed__ALT_Finger;
                }
                if (rb_NonOppSecDft_Relaxed.Checked == true && rb_NonOppSecAlt_Mouse.Checked == true)
                {
                    i4thByte = DFT_Relaxed__ALT_Mouse;
                }
                if (rb_NonOppSecDft_Relaxed.Checked == true && rb_NonOppSecAlt_Column.Checked == true)
                {
                    i4thByte = DFT_Relaxed__ALT_Column;
                }
                if (rb_NonOppSecDft_Relaxed.Checked == true && rb_NonOppSecAlt_Relaxed.Checked == true)
                {
                    i4thByte = DFT_Relaxed__ALT_Relaxed;
                }

                Block1 += i4thByte.ToString("X2");
                GlobalClass.bDataBlock1[3] = (byte)i4thByte;


                //-------------------------------------
                // 5th byte Opp Primary
                //-------------------------------------
                int i5thByte = 0;
                // Byte 5 maps the opposed-grip pairs, with five options on each side (Tripod,
                // Power, Trigger, Precision open, Precision close), to members named after the
                // pair. There are again 25 combinations, and the byte is 0 when no pair matches.
                if (rb_OppPriDft_Tripod.Checked == true && rb_OppPriAlt_Tripod.Checked == true)
                {
                    i5thByte = DFT_Tripod__ALT_Tripod;
                }

                if (rb_OppPriDft_Tripod.Checked == true && rb_OppPriAlt_Power.Checked == true)
                {
                    i5thByte = DFT_Tripod__ALT_Power;
                }

                if (rb_OppPriDft_Tripod.Checked == true && rb_OppPriAlt_Trigger.Checked == true)
                {
                    i5thByte = DFT_Tripod__ALT_Trigger;
                }
                if (rb_OppPriDft_Tripod.Checked == true && rb_OppPriAlt_PrecOpen.Checked == true)
                {
                    i5thByte = DFT_Tripod__ALT_Precision_OPEN;
                }
                if (rb_OppPriDft_Tripod.Checked == true && rb_OppPriAlt_PrecClose.Checked == true)
                {
                    i5thByte = DFT_Tripod__ALT_Precision_CLOSE;
                }

                if (rb_OppPriDft_Power.Checked == true && rb_OppPriAlt_Tripod.Checked == true)
                {
                    i5thByte = DFT_Power__ALT_Tripod;
                }
                if (rb_OppPriDft_Power.Checked == true && rb_OppPriAlt_Power.Checked == true)
                {
                    i5thByte = DFT_Power__ALT_Power;
                }
                if (rb_OppPriDft_Power.Checked == true && rb_OppPriAlt_Trigger.Checked == true)
                {
                    i5thByte = DFT_Power__ALT_Trigger;
                }
                if (rb_OppPriDft_Power.Checked == true && rb_OppPriAlt_PrecOpen.Checked == true)
                {
                    i5thByte = DFT_Power__ALT_Precision_OPEN;
                }
                if (rb_OppPriDft_Power.Checked == true && rb_OppPriAlt_PrecClose.Checked == true)
                {
                    i5thByte = DFT_Power__ALT_Precision_CLOSE;
                }

                if (rb_OppPriDft_Trigger.Checked == true && rb_OppPriAlt_Tripod.Checked == true)
                {
                    i5thByte = DFT_Trigger__ALT_Tripod;
                }
                if (rb_OppPriDft_Trigger.Checked == true && rb_OppPriAlt_Power.Checked == true)
                {
                    i5thByte = DFT_Trigger__ALT_Power;
                }
                if (rb_OppPriDft_Trigger.Checked == true && rb_OppPriAlt_Trigger.Checked == true)
                {
                    i5thByte = DFT_Trigger__ALT_Trigger;
                }
                if (rb_OppPriDft_Trigger.Checked == true && rb_OppPriAlt_PrecOpen.Checked == true)
                {
                    i5thByte = DFT_Trigger__ALT_Precision_OPEN;
                }
                if (rb_OppPriDft_Trigger.Checked == true && rb_OppPriAlt_PrecClose.Checked == true)
                {
                    i5thByte = DFT_Trigger__ALT_Precision_CLOSE;
                }

                if (rb_OppPriDft_PrecOpen.Checked == true && rb_OppPriAlt_Tripod.Checked == true)
                {
                    i5thByte = DFT_Precision_OPEN__ALT_Tripod;
                }
                if (rb_OppPriDft_PrecOpen.Checked == true && rb_OppPriAlt_Power.Checked == true)
                {
                    i5thByte = DFT_Precision_OPEN__ALT_Power;
                }
                if (rb_OppPriDft_PrecOpen.Checked == true && rb_OppPriAlt_Trigger.Checked == true)
                {
                    i5thByte = DFT_Precision_OPEN__ALT_Trigger;
                }
                if (rb_OppPriDft_PrecOpen.Checked == true && rb_OppPriAlt_PrecOpen.Checked == true)
                {
                    i5thByte = DFT_Precision_OPEN__ALT_Precision_OPEN;
                }
                if (rb_OppPriDft_PrecOpen.Checked == true && rb_OppPriAlt_PrecClose.Checked == true)
                {
                    i5thByte = DFT_Precision_OPEN__ALT_Precision_CLOSE;
                }

                if (rb_OppPriDft_PrecClose.Checked == true && rb_OppPriAlt_Tripod.Checked == true)
                {
                    i5thByte = DFT_Precision_CLOSE__ALT_Tripod;
                }
                if (rb_OppPriDft_PrecClose.Checked == true && rb_OppPriAlt_Power.Checked == true)
                {
                    i5thByte = DFT_Precision_CLOSE__ALT_Power;
                }
                if (rb_OppPriDft_PrecClose.Checked == true && rb_OppPriAlt_Trigger.Checked == true)
                {
                    i5thByte = DFT_Precision_CLOSE_ALT_Trigger;
                }
                if (rb_OppPriDft_PrecClose.Checked == true && rb_OppPriAlt_PrecOpen.Checked == true)
                {
                    i5thByte = DFT_Precision_CLOSE__ALT_Precision_OPEN;
                }
                if (rb_OppPriDft_PrecClose.Checked == true && rb_OppPriAlt_PrecClose.Checked == true)
                {
                    i5thByte = DFT_Precision_CLOSE__ALT_Precision_CLOSE;
                }

                // Here the array byte is written before the hex text, the reverse of the other
                // fields. The order has no effect because neither step reads the other.
                GlobalClass.bDataBlock1[4] = (byte)i5thByte;
                Block1 += i5thByte.ToString("X2");

                //-------------------------------------
                // 6th byte Opp Secondary
                //-------------------------------------
                int i6thByte = 0;
                // Byte 6 repeats the byte 5 table for the secondary opposed buttons, so equal
                // pairs give equal values in bytes 5 and 6.
                if (rb_OppSecDft_Tripod.Checked == true && rb_OppSecAlt_Tripod.Checked == true)
                {
                    i6thByte = DFT_Tripod__ALT_Tripod;
                }

                if (rb_OppSecDft_Tripod.Checked == true && rb_OppSecAlt_Power.Checked == true)
                {
                    i6thByte = DFT_Tripod__ALT_Power;
                }

                if (rb_OppSecDft_Tripod.Checked == true && rb_OppSecAlt_Trigger.Checked == true)
                {
                    i6thByte = DFT_Tripod__ALT_Trigger;
                }
                if (rb_OppSecDft_Tripod.Checked == true && rb_OppSecAlt_PrecOpen.Checked == true)
                {
                    i6thByte = DFT_Tripod__ALT_Precision_OPEN;
                }
                if (rb_OppSecDft_Tripod.Checked == true && rb_OppSecAlt_PrecClose.Checked == true)
                {
                    i6thByte = DFT_Tripod__ALT_Precision_CLOSE;
                }

                if (rb_OppSecDft_Power.Checked == true && rb_OppSecAlt_Tripod.Checked == true)
                {
                    i6thByte = DFT_Power__ALT_Tripod;
                }
                if (rb_OppSecDft_Power.Checked == true && rb_OppSecAlt_Power.Checked == true)
                {
                    i6thByte = DFT_Power__ALT_Power;
                }
                if (rb_OppSecDft_Power.Checked == true && rb_OppSecAlt_Trigger.Checked == true)
                {
                    i6thByte = DFT_Power__ALT_Trigger;
                }
                if (rb_OppSecDft_Power.Checked == true && rb_OppSecAlt_PrecOpen.Checked == true)
                {
                    i6thByte = DFT_Power__ALT_Precision_OPEN;
                }
                if (rb_OppSecDft_Power.Checked == true && rb_OppSecAlt_PrecClose.Checked == true)
                {
                    i6thByte = DFT_Power__ALT_Precision_CLOSE;
                }

                if (rb_OppSecDft_Trigger.Checked == true && rb_OppSecAlt_Tripod.Checked == true)
                {
                    i6thByte = DFT_Trigger__ALT_Tripod;
                }
                if (rb_OppSecDft_Trigger.Checked == true && rb_OppSecAlt_Power.Checked == true)
                {
                    i6thByte = DFT_Trigger__ALT_Power;
                }
                if (rb_OppSecDft_Trigger.Checked == true && rb_OppSecAlt_Trigger.Checked == true)
                {
                    i6thByte = DFT_Trigger__ALT_Trigger;
                }
                if (rb_OppSecDft_Trigger.Checked == true && rb_OppSecAlt_PrecOpen.Checked == true)
                {
                    i6thByte = DFT_Trigger__ALT_Precision_OPEN;
                }
                if (rb_OppSecDft_Trigger.Checked == true && rb_OppSecAlt_PrecClose.Checked == true)
                {
                    i6thByte = DFT_Trigger__ALT_Precision_CLOSE;
                }

                if (rb_OppSecDft_PrecOpen.Checked == true && rb_OppSecAlt_Tripod.Checked == true)
                {
                    i6thByte = DFT_Precision_OPEN__ALT_Tripod;
                }
                if (rb_OppSecDft_PrecOpen.Checked == true && rb_OppSecAlt_Power.Checked == true)
                {
                    i6thByte = DFT_Precision_OPEN__ALT_Power;
                }
                if (rb_OppSecDft_PrecOpen.Checked == true && rb_OppSecAlt_Trigger.Checked == true)
                {
                    i6thByte = DFT_Precision_OPEN__ALT_Trigger;
                }
                if (rb_OppSecDft_PrecOpen.Checked == true && rb_OppSecAlt_PrecOpen.Checked == true)
                {
                    i6thByte = DFT_Precision_OPEN__ALT_Precision_OPEN;
                }
                if (rb_OppSecDft_PrecOpen.Checked == true && rb_OppSecAlt_PrecClose.Checked == true)
                {
                    i6thByte = DFT_Precision_OPEN__ALT_Precision_CLOSE;
                }

                if (rb_OppSecDft_PrecClose.Checked == true && rb_OppSecAlt_Tripod.Checked == true)
                {
                    i6thByte = DFT_Precision_CLOSE__ALT_Tripod;
                }
                if (rb_OppSecDft_PrecClose.Checked == true && rb_OppSecAlt_Power.Checked == true)
                {
                    i6thByte = DFT_Precision_CLOSE__ALT_Power;
                }
                if (rb_OppSecDft_PrecClose.Checked == true && rb_OppSecAlt_Trigger.Checked == true)
                {
                    i6thByte = DFT_Precision_CLOSE_ALT_Trigger;
                }
                if (rb_OppSecDft_PrecClose.Checked == true && rb_OppSecAlt_PrecOpen.Checked == true)
                {
                    i6thByte = DFT_Precision_CLOSE__ALT_Precision_OPEN;
                }
                if (rb_OppSecDft_PrecClose.Checked == true && rb_OppSecAlt_PrecClose.Checked == true)
                {
                    i6thByte = DFT_Precision_CLOSE__ALT_Precision_CLOSE;
                }

                Block1 += i6thByte.ToString("X2");
                GlobalClass.bDataBlock1[5] = (byte)i6thByte;

                //-------------------------------------
                // 7th byte Grip Current (mA)
                //-------------------------------------
                iFieldValue = GlobalClass.GlobalGripCurrent;

                // Grip current travels as one byte. A value above 255 keeps only its low 8 bits in
                // the array, so 300 gives 0x2C, while the text would show three digits, "12C".
                Block1 += iFieldValue.ToString("X2");
                GlobalClass.bDataBlock1[6] = (byte)iFieldValue;

                //-------------------------------------
                // 8th byte Opening Speed
                //-------------------------------------
                iFieldValue = GlobalClass.GlobalOpenSpeed;
                // For non-negative values, "X" padded to two characters gives the same text as
                // "X2": 10 becomes "A" and then "0A".
                Block1 += iFieldValue.ToString("X").PadLeft(2, '0');
                GlobalClass.bDataBlock1[7] = (byte)iFieldValue;

                //-------------------------------------
                // 9th byte Closing Speed
                //-------------------------------------
                iFieldValue = GlobalClass.GlobalCloseSpeed;
                // "X2" already yields at least two digits, so the padding leaves the text
                // unchanged.
                Block1 += iFieldValue.ToString("X2").PadLeft(2, '0');
                GlobalClass.bDataBlock1[8] = (byte)iFieldValue;

                //-------------------------------------
                // 10th byte transducer type:
                // 0 - (Default = 0x00) Med'SA transducer
                // 1 - BeBalance Transducer
                // 2 - Speectro Soft Transducer
                //-------------------------------------
                int iTransducerType = 0;
                // Byte 10 codes the transducer as 0 for wet electrode, 1 for FSR and 2 for linear.
                // Any other Transducer value leaves 0, the same as the wet electrode.
                if (GlobalClass.Transducer == (byte)TransducersType.Electrode_Wet)
                {
                    iTransducerType = 0;
                }
                if (GlobalClass.Transducer == (byte)TransducersType.Electrode_FSR)
                {
                    iTransducerType = 1;
                }
                if (GlobalClass.Transducer == (byte)TransducersType.Linear)
                {
                    iTransducerType = 2;
                }
                Block1 += iTransducerType.ToString("X2");
                GlobalClass.bDataBlock1[9] = (byte)iTransducerType;

                //-------------------------------------------
                // 11th byte - Electrode A Threshold On
                //-------------------------------------------
                // Divide by 2 in case transducer 1 is selected
                //-------------------------------------------
                int iThreshOn1 = GlobalClass.GlobalThreshOn1;
                // Integer division truncates, so an odd value loses its half step: 201 is sent as
                // 100 (0x64).
                if (GlobalClass.Transducer == (byte)TransducersType.Linear)
                {
                    // Only the sent byte and the log get the halved value; the shared field keeps
                    // the value entered, so every call sends the same byte. A value of 200 is
                    // sent as 100.
                    iThreshOn1 = iThreshOn1 / 2;

                    // Dividing a negative value keeps it negative (-7 / 2 = -3), and this clamp
                    // then sends 0. For the other transducers there is no clamp. A negative value
                    // is cast to its low 8 bits, so -1 becomes 0xFF.
                    if (iThreshOn1 < 0)
                    {
                        iThreshOn1 = 0;
                    }
                }

                iFieldValue = iThreshOn1;
                // The text stays two characters per byte only for values 0 to 255. "X2" on a
                // negative int prints eight digits, so -1 gives "FFFFFFFF".
                Block1 += iFieldValue.ToString("X2");
                GlobalClass.bDataBlock1[10] = (byte)iFieldValue;

                //-------------------------------------------
                // 12th byte - Electrode A Threshold MAX
                //-------------------------------------------
                // Divide by 2 in case transducer 1 is selected
                //-------------------------------------------
                int iThreshMax1 = GlobalClass.GlobalThreshMax1;
                if (GlobalClass.Transducer == (byte)TransducersType.Linear)
                {
                    // Same rule as for Electrode A Threshold On: only the sent value is halved,
                    // then clamped at 0.
                    iThreshMax1 = iThreshMax1 / 2;

                    if (iThreshMax1 < 0)
                    {
                        iThreshMax1 = 0;
                    }
                }

                iFieldValue = iThreshMax1;
                Block1 += iFieldValue.ToString("X2");
                GlobalClass.bDataBlock1[11] = (byte)iFieldValue;

                //-------------------------------------------
                // 13th byte - Electrode B Threshold On
                //-------------------------------------------
                // Divide by 2 in case transducer 1 is selected
                //-------------------------------------------
                int iThreshOn2 = GlobalClass.GlobalThreshOn2;
                if (GlobalClass.Transducer == (byte)TransducersType.Linear)
                {
                    // Same rule as for Electrode A Threshold On: only the sent value is halved,
                    // then clamped at 0.
                    iThreshOn2 = iThreshOn2 / 2;

                    if (iThreshOn2 < 0)
                    {
                        iThreshOn2 = 0;
                    }
                }
                iFieldValue = iThreshOn2;
                Block1 += iFieldValue.ToString("X2");
                GlobalClass.bDataBlock1[12] = (byte)iFieldValue;

                //-------------------------------------------
                // 14th byte - Electrode B Threshold MAX
                //-------------------------------------------
                // Divide by 2 in case transducer 1 is selected
                //-------------------------------------------
                int iThreshMax2 = GlobalClass.GlobalThreshMax2;
                if (GlobalClass.Transducer == (byte)TransducersType.Linear)
                {
                    // Same rule as for Electrode A Threshold On: only the sent value is halved,
                    // then clamped at 0.
                    iThreshMax2 = iThreshMax2 / 2;

                    if (iThreshMax2 < 0)
                    {
                        iThreshMax2 = 0;
                    }
                }
                iFieldValue = iThreshMax2;
                Block1 += iFieldValue.ToString("X2");
                GlobalClass.bDataBlock1[13] = (byte)iFieldValue;

                //-------------------------------------------
                // 15th byte - Beeper
                //-------------------------------------------
                int iBeep = 0;
                if (cb_Beep.Checked == true)
                {
                    iBeep = 1;
                }
                else
                {
                    iBeep = 0;
                }
                // The beeper byte is 1 when the box is checked and 0 otherwise.
                Block1 += iBeep.ToString("X2");
                GlobalClass.bDataBlock1[14] = (byte)iBeep;

                //-------------------------------------------
                // 16th byte - Vibrator
                //-------------------------------------------
                int iVibrate = 1;
                // The starting value 1 is always replaced by one of the two branches. The byte
                // ends up 1 when checked and 0 when not.
                if (cb_Vibrate.Checked == true)
                {
                    iVibrate = 1;
                }
                else
                {
                    iVibrate = 0;
                }
                Block1 += iVibrate.ToString("X2");
                GlobalClass.bDataBlock1[15] = (byte)iVibrate;

                //-------------------------------------
                // following bytes belong to the second block of parameters
                //-------------------------------------

                //-------------------------------------
                // 1st Byte - Switch Back time for modes 1,2,3,4,5 (ms)
                //-------------------------------------
                Block2 = "";
                // Block 2 keeps its own text and array, and its byte indexes start again at 0. The
                // switch-back time is a single byte, so values above 255 keep only their low 8
                // bits.
                iFieldValue = GlobalClass.GlobalMode15SwBackTime;
                Block2 += iFieldValue.ToString("X2").PadLeft(2, '0');
                GlobalClass.bDataBlock2[0] = (byte)iFieldValue;

                //-------------------------------------
                // 2nd-3rd Bytes - Mode 1,2,3,4 - Switch Time Limit (ms)
                //-------------------------------------          
                iFieldValue = GlobalClass.GlobalMode14SwTimeLim;
                // "X2" gives at least two digits and the padding fills to four, so 1500 (0x5DC)
                // becomes "05DC". The array stores the value high byte first: [1] = 0x05 and [2] =
                // 0xDC.
                Block2 += iFieldValue.ToString("X2").PadLeft(4, '0');
                // Shifting by 8 before the cast keeps bits 8 to 15 as the high byte. Bits above 15
                // are dropped, so the field carries 0 to 65535.
                GlobalClass.bDataBlock2[1] = (byte)(GlobalClass.GlobalMode14SwTimeLim >> 8);
                GlobalClass.bDataBlock2[2] = (byte)(GlobalClass.GlobalMode14SwTimeLim);

                //-------------------------------------
                // 4th Byte - Mode 4, Mode 5 - Auto Grip
                //-------------------------------------               
                int iAutoGrip = 0;
                // Only the exact value 1 turns auto grip on. A value of 0, 2 or anything else
                // sends 0.
                if (GlobalClass.GlobalAutoGrip == 1)
                {
                    iAutoGrip = 1;
                }
                else
                {
                    iAutoGrip = 0;
                }
                Block2 += iAutoGrip.ToString("X2");
                GlobalClass.bDataBlock2[3] = (byte)iAutoGrip;

                //-------------------------------------
                // 5th Byte - Mode 4, Mode 5 - Signal Select
                //-------------------------------------     
                // Default = 0x01
                //------------------------------------- 
                int iSignalSelect = 1;
                // Signal select is the fixed value 1 on every call; no control or shared field
                // feeds it.
                Block2 += iSignalSelect.ToString("X2");
                // Convert.ToByte would throw for values outside 0 to 255, but the fixed 1 converts
                // to 0x01.
                GlobalClass.bDataBlock2[4] = System.Convert.ToByte(iSignalSelect);

                //-------------------------------------------------
                // 6th Byte - Mode 4, 5 - ElectrodeA/B First Signal Threshold
                //-------------------------------------------------
                int iGlobalMode45FirstSigThresh = System.Convert.ToInt32(GlobalClass.GlobalMode45FirstSigThresh);
                // The shared value is first converted to int, and a value that cannot be
                // represented throws into the catch. It then goes out as a single byte.
                Block2 += iGlobalMode45FirstSigThresh.ToString("X2");
                GlobalClass.bDataBlock2[5] = (byte)iGlobalMode45FirstSigThresh;

                //-------------------------------------------------
                // 7th Byte - Bitmask
                // bit 0  1 - Mode 0 Inverted Signal, 0 - Normal (default)
                // bit 1  1 - enable deferred reset (PC implementation only)
                //        0 - default
                //-------------------------------------------------
                int iBitMask = 0;

                // Each flag is built in its own variable so the log below can show each bit alone
                // as well as the combined mask.
                int iInvertSignalBit = 0;
                if (GlobalClass.GlobalMode0InvertSignal == true)
                {
                    iInvertSignalBit = iInvertSignalBit | 1;
                }
                iBitMask = iBitMask | iInvertSignalBit;

                int iDeferredResetBit = 0;
                if (GlobalClass.bDeferredReset == true)
                {
                    iDeferredResetBit = iDeferredResetBit | 2;
                }
                // Bits are combined with OR. Invert plus deferred reset gives 1 | 2 = 3, sent as
                // 0x03.
                iBitMask = iBitMask | iDeferredResetBit;

                //-------------------------------------------------
                // bit 2  1 - External control mode (default=0)
                //-------------------------------------------------
                int iExternalControlBit = 0;
                if (GlobalClass.bExternalControl == true)
                {
                    iExternalControlBit = iExternalControlBit | 4;
                }
                // With all three flags set the mask is 1 | 2 | 4 = 7. External control alone sends
                // 0x04.
                iBitMask = iBitMask | iExternalControlBit;

                Block2 += iBitMask.ToString("X2");
                GlobalClass.bDataBlock2[6] = (byte)iBitMask;

                //-------------------------------------
                // block 3 - Mode 1 Open Dwell Time (first byte)
                //-------------------------------------
                Block3 = "";
                // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                // which ends in the catch with false returned. An in-range value is still sent as
                // one byte here, so only its low 8 bits reach the array.
                short sOpenDelay = System.Convert.ToInt16(GlobalClass.GlobalMode1OpenDwellTime);
                Block3 += sOpenDelay.ToString("X").PadLeft(2, '0');
                GlobalClass.bDataBlock3[0] = (byte)sOpenDelay;

                //-------------------------------------
                // block 3 - Mode 1 Close Dwell Time (2nd-3rd bytes)
                //-------------------------------------
                short sCloseDelay = System.Convert.ToInt16(GlobalClass.GlobalMode1CloseDwellTime);
                // The close dwell time is two bytes, high byte first: 2000 (0x7D0) is written as
                // "07D0" in the text and as [1] = 0x07, [2] = 0xD0.
                Block3 += sCloseDelay.ToString("X").PadLeft(4, '0');
                GlobalClass.bDataBlock3[1] = (byte)(sCloseDelay >> 8);
                GlobalClass.bDataBlock3[2] = (byte)(sCloseDelay);

                #region "Mode2  DwellThreshold and DwellTime"
                // The Mode 2 threshold and time are one byte each. The array keeps the low 8 bits,
                // while the text pads to at least two digits and grows past them for larger
                // values.
                short sDwellThreshold = System.Convert.ToInt16(GlobalClass.GlobalMode2DwellThresh);
                Block3 += sDwellThreshold.ToString("X").PadLeft(2, '0');
                GlobalClass.bDataBlock3[3] = (byte)sDwellThreshold;

                short sDwellTime = System.Convert.ToInt16(GlobalClass.GlobalMode2DwellTime);
                Block3 += sDwellTime.ToString("X").PadLeft(2, '0');
                GlobalClass.bDataBlock3[4] = (byte)sDwellTime;
                #endregion

                //-------------------------------------
                // block 3 - 6th-7th bytes - Dir. Change Time / MSB and LSB
                //-------------------------------------
                short sDirChangeTime = System.Convert.ToInt16(GlobalClass.GlobalMode3DirChangeTime);
                // Uses the same two-byte, high-byte-first layout: 1000 gives "03E8" in the text
                // and bytes 0x03, 0xE8 at indexes 5 and 6.
                Block3 += sDirChangeTime.ToString("X").PadLeft(4, '0');
                GlobalClass.bDataBlock3[5] = (byte)(sDirChangeTime >> 8);
                GlobalClass.bDataBlock3[6] = (byte)(sDirChangeTime);

                #region "Electrode A and B CoCon threshold and Mode5 CoCon Time Limit"

                //-------------------------------------------
                // 8th-9th bytes - Electrode A and B CoCon threshold
                //-------------------------------------------
                int iCoconThresh1 = GlobalClass.GlobalCoconThreshold1;
                Block3 += iCoconThresh1.ToString("X").PadLeft(2, '0');
                // The text uses the local copy while the array reads the shared field again. Both
                // read the same field with nothing in between, so the text and the byte agree.
                GlobalClass.bDataBlock3[7] = (byte)GlobalClass.GlobalCoconThreshold1;

                int iCoconThresh2 = GlobalClass.GlobalCoconThreshold2;
                Block3 += iCoconThresh2.ToString("X").PadLeft(2, '0');
                GlobalClass.bDataBlock3[8] = (byte)GlobalClass.GlobalCoconThreshold2;

                //-------------------------------------
                // block 3 - 10-11th byte - Mode5 CoCon Time Limit 
                //-------------------------------------
                int iCoconSpace = GlobalClass.GlobalCoconSpace;
                // The CoCon time limit is an int, but only bits 0 to 15 reach the array: 250 gives
                // "00FA" and bytes 0x00, 0xFA at indexes 9 and 10.
                Block3 += iCoconSpace.ToString("X").PadLeft(4, '0');
                GlobalClass.bDataBlock3[9] = (byte)(GlobalClass.GlobalCoconSpace >> 8);
                GlobalClass.bDataBlock3[10] = (byte)(GlobalClass.GlobalCoconSpace);
                #endregion

                // Both calls run only after every byte of the three shared arrays has been set
                // above. The || stops early: if bAssembleParameters returns false,
                // bAssembleTxDataBlocks is not called. Either failure shows a message and returns
                // false before any log text is built or written.
                if (bAssembleParameters() != true || Coms.Instance.bAssembleTxDataBlocks() != true)
                {
                    MessageBox.Show("There was an error while assembling data packets", GlobalClass.sErrMsgTitle);
                    return false;
                }

                // Each row pads the decimal value to four characters, then adds a tab and the hex
                // form, so Mode 4 gives "   4\t(0x04)". Rows follow their own grouping, not the
                // order sent: transducer type is listed right after electrode selection.
                string sBlock1Log = string.Format(@"Mode                                     {0}	(0x{1})" + "\r\n", iMode.ToString().PadLeft(4, ' '), iMode.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Electrode Selection                      {0}	(0x{1})" + "\r\n", iSelection.ToString().PadLeft(4, ' '), iSelection.ToString("X2"));
                // The "\r\n\n" ending leaves a blank line, which splits the table into groups.
                sBlock1Log = sBlock1Log + string.Format(@"Transducer Type                          {0}	(0x{1})" + "\r\n\n", iTransducerType.ToString().PadLeft(4, ' '), iTransducerType.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Non-Opposed Primary                      {0}	(0x{1})" + "\r\n", i3rdByte.ToString().PadLeft(4, ' '), i3rdByte.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Non-Opposed Secondary                    {0}	(0x{1})" + "\r\n", i4thByte.ToString().PadLeft(4, ' '), i4thByte.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Opposed Primary                          {0}	(0x{1})" + "\r\n", i5thByte.ToString().PadLeft(4, ' '), i5thByte.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Opposed Secondary                        {0}	(0x{1})" + "\r\n\n", i6thByte.ToString().PadLeft(4, ' '), i6thByte.ToString("X2"));
                // The threshold rows below show the halved values sent for the linear transducer
                // rather than what was entered.
                sBlock1Log = sBlock1Log + string.Format(@"Grip Current                             {0}	(0x{1})" + "\r\n\n", GlobalClass.GlobalGripCurrent.ToString().PadLeft(4, ' '), GlobalClass.GlobalGripCurrent.ToString("X2"));
                // The speed rows print the shared fields, not the byte that was sent, so a value
                // above 255 appears here in full.
                sBlock1Log = sBlock1Log + string.Format(@"Opening Speed                            {0}	(0x{1})" + "\r\n", GlobalClass.GlobalOpenSpeed.ToString().PadLeft(4, ' '), GlobalClass.GlobalOpenSpeed.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Closing Speed                            {0}	(0x{1})" + "\r\n\n", GlobalClass.GlobalCloseSpeed.ToString().PadLeft(4, ' '), GlobalClass.GlobalCloseSpeed.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Electrode A Threshold ON                 {0}	(0x{1})" + "\r\n", iThreshOn1.ToString().PadLeft(4, ' '), iThreshOn1.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Electrode A Threshold MAX                {0}	(0x{1})" + "\r\n", iThreshMax1.ToString().PadLeft(4, ' '), iThreshMax1.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Electrode B Threshold ON                 {0}	(0x{1})" + "\r\n", iThreshOn2.ToString().PadLeft(4, ' '), iThreshOn2.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Electrode B Threshold MAX                {0}	(0x{1})" + "\r\n", iThreshMax2.ToString().PadLeft(4, ' '), iThreshMax2.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Beeper                                   {0}	(0x{1})" + "\r\n\n", iBeep.ToString().PadLeft(4, ' '), iBeep.ToString("X2"));
                sBlock1Log = sBlock1Log + string.Format(@"Vibrator                                 {0}	(0x{1})" + "\r\n", iVibrate.ToString().PadLeft(4, ' '), iVibrate.ToString("X2"));

                // The block 2 rows read the shared times directly. The switch time limit uses "X4"
                // to match its two-byte width.
                string sBlock2Log = string.Format(@"Mode 12345 Switch Back Time (ms)         {0}	(0x{1})" + "\r\n", GlobalClass.GlobalMode15SwBackTime.ToString().PadLeft(4, ' '), GlobalClass.GlobalMode15SwBackTime.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@"Mode 1234 Switch Time Limit (ms)         {0}	(0x{1})" + "\r\n", GlobalClass.GlobalMode14SwTimeLim.ToString().PadLeft(4, ' '), GlobalClass.GlobalMode14SwTimeLim.ToString("X4"));
                sBlock2Log = sBlock2Log + string.Format(@"Mode 45 Auto Grip                        {0}	(0x{1})" + "\r\n", iAutoGrip.ToString().PadLeft(4, ' '), iAutoGrip.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@"Mode 45 Signal Select                    {0}	(0x{1})" + "\r\n", iSignalSelect.ToString().PadLeft(4, ' '), iSignalSelect.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@"Mode 45 First Signal Threshold           {0}	(0x{1})" + "\r\n", iGlobalMode45FirstSigThresh.ToString().PadLeft(4, ' '), iGlobalMode45FirstSigThresh.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@"Byte 6 BitMask                           {0}	(0x{1})" + "\r\n", iBitMask.ToString().PadLeft(4, ' '), iBitMask.ToString("X2"));
                // The bit rows print each flag's own value, so deferred reset shows 2 and external
                // control shows 4 when set, not 1.
                sBlock2Log = sBlock2Log + string.Format(@" Bit 0 - Mode 0 Invert Signal            {0}	(0x{1})" + "\r\n", iInvertSignalBit.ToString().PadLeft(4, ' '), iInvertSignalBit.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@" Bit 1 - Deferred Reset                  {0}	(0x{1})" + "\r\n", iDeferredResetBit.ToString().PadLeft(4, ' '), iDeferredResetBit.ToString("X2"));
                sBlock2Log = sBlock2Log + string.Format(@" Bit 2 - External Control                {0}	(0x{1})" + "\r\n", iExternalControlBit.ToString().PadLeft(4, ' '), iExternalControlBit.ToString("X2"));

                // The block 3 rows use "X2" for one-byte fields and "X4" for two-byte fields, so
                // each row's hex width matches what was sent.
                string sBlock3Log = string.Format(@"Mode 1 Open Dwell Time (ms)              {0}	(0x{1})" + "\r\n", sOpenDelay.ToString().PadLeft(4, ' '), sOpenDelay.ToString("X2"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 1 Close Dwell Time (ms)             {0}	(0x{1})" + "\r\n", sCloseDelay.ToString().PadLeft(4, ' '), sCloseDelay.ToString("X4"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 2 Dwell Threshold                   {0}	(0x{1})" + "\r\n", sDwellThreshold.ToString().PadLeft(4, ' '), sDwellThreshold.ToString("X2"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 2 Dwell Time (ms)                   {0}	(0x{1})" + "\r\n", sDwellTime.ToString().PadLeft(4, ' '), sDwellTime.ToString("X2"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 3 Direction Change Time (ms)        {0}	(0x{1})" + "\r\n", sDirChangeTime.ToString().PadLeft(4, ' '), sDirChangeTime.ToString("X4"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 5 Electrode Ea CoCon Threshold      {0}	(0x{1})" + "\r\n", iCoconThresh1.ToString().PadLeft(4, ' '), iCoconThresh1.ToString("X2"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 5 Electrode Eb CoCon Threshold      {0}	(0x{1})" + "\r\n", iCoconThresh2.ToString().PadLeft(4, ' '), iCoconThresh2.ToString("X2"));
                sBlock3Log = sBlock3Log + string.Format(@"Mode 5 CoCon Time Limit (ms)             {0}	(0x{1})" + "\r\n", iCoconSpace.ToString().PadLeft(4, ' '), iCoconSpace.ToString("X4"));

                // The file is written only when this flag is on, and only after both assemble
                // calls succeeded. A failure in the catch turns the flag off, which stops logging
                // on later calls as well.
                if (Logs.bEnableTxLogFiles)
                {

                    // This StreamWriter constructor creates or overwrites the file, so TxData.txt
                    // holds only the latest transmission. The path is a plain concatenation of the
                    // app path, the logs directory and the file name.
                    System.IO.StreamWriter strOut = new System.IO.StreamWriter(GlobalClass.sAppPath + Logs.sLogsDir + "TxData.txt");
                    strOut.WriteLine("--------------------------------------------------------");
                    strOut.WriteLine(string.Format(@" Tranmission Data [bebalance+ -> Hand] {0} {1}", Logs.sGetTimeAsString(4, 0), Logs.sGetDateAsString(2)));
                    strOut.WriteLine("--------------------------------------------------------");
                    // The raw hex strings come first, so the exact bytes per block can be read at
                    // a glance. The labelled tables for each block follow.
                    strOut.WriteLine(string.Format(@" Data Block 1  [{0}]" + "\n", Block1));
                    strOut.WriteLine(string.Format(@" Data Block 2  [{0}]" + "\n", Block2));
                    strOut.WriteLine(string.Format(@" Data Block 3  [{0}]" + "\r\n", Block3));
                    strOut.WriteLine("----------------\r\n [Data Block 1]\r\n----------------");
                    strOut.WriteLine(sBlock1Log);
                    strOut.WriteLine("----------------\r\n [Data Block 2]\r\n----------------");
                    strOut.WriteLine(sBlock2Log);
                    strOut.WriteLine("----------------\r\n [Data Block 3]\r\n----------------");
                    strOut.WriteLine(sBlock3Log);
                    // Closing flushes the buffered text and releases the file, so the next call
                    // can overwrite it.
                    strOut.Close();
                }

            }
            catch
            {
                // Any exception, from a conversion, an assemble call or the log write, turns Tx
                // logging off for later calls too and reports false. No message box is shown on
                // this path, unlike the assemble failure above.
                Logs.bEnableTxLogFiles = false;
                return false;
            }

            // True is returned only after the arrays were filled, both assemble calls succeeded
            // and, when enabled, the log was written.
            return true;

        }

        #region "Display Received Data Block"
        /// <summary>
        /// Shows a received block as one continuous hex string. The array must hold at least three
        /// bytes because byte 2 is read. With fewer, an IndexOutOfRangeException is thrown and
        /// nothing here catches it.
        /// </summary>
        private void vDisplayBlocks(byte[] datablocks)
        {
            // Starting from null works because string concatenation treats null as empty. The
            // first byte therefore yields exactly two characters.
            string sHex = null;

            for (int i = 0; i < datablocks.Length; i++)
            {
                // Each byte adds exactly two uppercase hex digits, so {0x01, 0xA0} becomes "01A0".
                sHex = sHex + datablocks[i].ToString("X2");
            }

            byte iDataBlock;
            // The block number is the upper nibble of the third byte: 0x35 >> 4 = 3, giving
            // "Received Data Block 3".
            iDataBlock = (byte)(datablocks[2] >> 4);
            // The hex string goes on the next line of a message box titled with
            // GlobalClass.sErrMsgTitle, and the call waits until the user closes it.
            MessageBox.Show("Received Data Block " + iDataBlock.ToString() + "\n" + sHex, GlobalClass.sErrMsgTitle);
        }
        #endregion
    }   
}
