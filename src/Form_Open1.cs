/*
 * Matches DALI control gear found on the bus against entries from a loaded project file and, one
 * gear at a time, gives the live gear the file's address and writes the file's settings to it.
 * Load fills the combo box from Parameter.daliParameter_File and the Gears array from
 * Parameter.daliParameter. textBox1 carries the current gear as "index/address/type"; Previous and
 * Next step through Gears, and each change of textBox1 reselects the matching file entry. The two
 * export buttons call ChangeAddress to swap short addresses on the bus, then mirror that swap in
 * the shared Parameter tables through changeECG. They then send names or full settings through the
 * Write* helpers, all of which go through WriteToDali.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DaliSystem
{
    public partial class Form_Open1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Short addresses (0–63) whose record in Parameter.daliParameter has ADDRESS_ASSIGNED set,
        /// in ascending order as built by Form_Open1_Load. The first field of textBox1 is an index
        /// into this array, and the export buttons rewrite entries after a successful swap so the
        /// array keeps matching the bus. It stays null until Load runs.
        /// </summary>
        private int[] Gears;

        /// <summary>
        /// Builds the controls only; frmParent stays null on this path.
        /// </summary>
        public Form_Open1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private Form_Main frmParent;
        /// <summary>
        /// Used when the main form opens this dialog; the caller is kept in frmParent before the
        /// designer code builds the controls.
        /// </summary>
        public Form_Open1(Form_Main Parent)
        {
            frmParent = Parent;
            InitializeComponent();
        }

        #region daliWirte
        /// <summary>
        /// Sends one two-byte DALI frame (address byte, then command or data byte) through
        /// ToDali.Write and returns its success flag. When responseExpected is true, a reply only
        /// counts if responseStatus is DALI_Handle.RESPONSE_YES or 3. Any other status zeroes
        /// response and responseStatus and turns the result false, so callers can test either the
        /// return value or responseStatus. For example, address 0x0B with command 0x91 is logged as
        /// "Send:0B,91".
        /// </summary>
        private bool WriteToDali(byte daliAddress, byte daliCommand, bool responseExpected, out byte response, out byte responseStatus)
        {
            bool flag = false;

            // Initialize response and responseStatus.

            response = 0;
            responseStatus = 0;

            // Write command over DALI bus.

            flag = ToDali.Write(daliAddress, daliCommand, responseExpected, out response, out responseStatus);

            // The frame is logged after the write returns, whatever its outcome, so the list shows
            // every attempt.
            listBox1.Items.Add("Send:" + daliAddress.ToString("X2") + "," + daliCommand.ToString("X2"));
            // Selecting the newest item keeps the log scrolled to the latest frame.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;

            // Only a successful write that expects a reply is checked further; a failed write
            // returns false with the out values as ToDali.Write left them.
            if (flag)
            {
                if (responseExpected == true)
                {
                    // Check response meets criteria.

                    if ((responseStatus == DALI_Handle.RESPONSE_YES || responseStatus == 3))
                    {

                    }
                    else
                    {
                        // Criteria not met, reset response and responseStatus.

                        response = 0;
                        responseStatus = 0;

                        // Reset response flag.

                        flag = false;
                    }
                }
            }

            return (flag);

        }
        #endregion
        #region 修改灯具地址
        /// <summary>
        /// Moves the gear at short address OldAddress to NewAddress and, if a gear already sits at
        /// NewAddress, moves that one to OldAddress, so the two swap. Each gear is identified by
        /// its 24-bit random address and singled out with an INITIALISE / SEARCHADDR session before
        /// PROGRAM SHORT ADDRESS. Returns true only when the final QUERY CONTROL GEAR PRESENT check
        /// passes. It also updates ADDRESS_ASSIGNED for both slots in Parameter.daliParameter, but
        /// moves no other stored settings; callers do that with changeECG.
        /// </summary>
        private bool ChangeAddress(int OldAddress, int NewAddress)
        {
            bool flag = false;
            byte response;
            byte responseStatus;
            // High, middle and low bytes of the random address of the gear at NewAddress; they are
            // only used when that slot is already assigned.
            int NewAddressHigh = 0;
            int NewAddressMiddle = 0;
            int NewAddressLow = 0;
            // The same three bytes for the gear currently at OldAddress, needed to select it
            // during addressing.
            int OldAddressHigh = 0;
            int OldAddressMiddle = 0;
            int OldAddressLow = 0;
            // Count how many of the three random-address bytes were read for each gear; 3 means
            // the full address is known.
            int newBytesRead = 0;
            int oldBytesRead = 0;
            // Each byte is queried up to three times (QUERY RANDOM ADDRESS H 0xC2, M 0xC3, L
            // 0xC4), stopping at the first reply with status RESPONSE_YES. If all three tries
            // fail, the byte stays 0 and the counter is not raised.
            for (int i = 0; i < 3; i++)
            {

                // Short address n becomes the command-form address byte n*2+1; NewAddress 5 gives
                // 0x0B.
                WriteToDali((byte)(NewAddress * 2 + 1), 0xc2, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    NewAddressHigh = response;
                    newBytesRead++;
                    break;
                }
            }
            for (int i = 0; i < 3; i++)
            {

                // Middle byte of the new gear's random address, same retry rule.
                WriteToDali((byte)(NewAddress * 2 + 1), 0xc3, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    NewAddressMiddle = response;
                    newBytesRead++;
                    break;
                }
            }
            for (int i = 0; i < 3; i++)
            {

                // Low byte of the new gear's random address, same retry rule.
                WriteToDali((byte)(NewAddress * 2 + 1), 0xc4, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    NewAddressLow = response;
                    newBytesRead++;
                    break;
                }
            }
            // The same three reads for the gear at OldAddress, which must answer all three for the
            // swap to go ahead.
            for (int i = 0; i < 3; i++)
            {

                WriteToDali((byte)(OldAddress * 2 + 1), 0xc2, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    OldAddressHigh = response;
                    oldBytesRead++;
                    break;
                }
            }
            for (int i = 0; i < 3; i++)
            {

                WriteToDali((byte)(OldAddress * 2 + 1), 0xc3, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    OldAddressMiddle = response;
                    oldBytesRead++;
                    break;
                }
            }
            for (int i = 0; i < 3; i++)
            {

                WriteToDali((byte)(OldAddress * 2 + 1), 0xc4, true, out response, out responseStatus);
                if (responseStatus == DALI_Handle.RESPONSE_YES)
                {
                    OldAddressLow = response;
                    oldBytesRead++;
                    break;
                }
            }

            // Proceeds only if the old gear's random address is complete, and either the new
            // gear's is complete too or Parameter.daliParameter marks NewAddress as free. Example:
            // NewAddress unassigned and silent, newBytesRead 0, oldBytesRead 3, so it goes ahead
            // as a plain move.
            bool flag1 = oldBytesRead == 3 && (newBytesRead == 3 || !Parameter.daliParameter.daliECG[NewAddress].ADDRESS_ASSIGNED);
            if (flag1)
            {
                // DTR0 = 0xFF followed by STORE DTR AS SHORT ADDRESS (0x80) deletes a gear's short
                // address. This is done for NewAddress, then OldAddress, so neither answers to its
                // former address while being re-programmed. DTR0 is set again before each store.
                WriteToDali(0xa3, 0xff, false, out response, out responseStatus);
                WriteToDali((byte)(NewAddress * 2 + 1), 0x80, false, out response, out responseStatus);
                WriteToDali(0xa3, 0xff, false, out response, out responseStatus);
                WriteToDali((byte)(OldAddress * 2 + 1), 0x80, false, out response, out responseStatus);


                // TERMINATE (0xA1) ends any earlier addressing state, then INITIALISE (0xA5) with
                // data 0x00 lets every gear on the bus take part.
                WriteToDali(0xa1, 0x00, false, out response, out responseStatus);
                WriteToDali(0xa5, 0x00, false, out response, out responseStatus);
                // SEARCHADDRL, M and H (0xB5, 0xB3, 0xB1) load the old gear's random address, so
                // only that gear matches the search.
                WriteToDali(0xb5, (byte)OldAddressLow, false, out response, out responseStatus);
                WriteToDali(0xb3, (byte)OldAddressMiddle, false, out response, out responseStatus);
                WriteToDali(0xb1, (byte)OldAddressHigh, false, out response, out responseStatus);
                // PROGRAM SHORT ADDRESS takes (NewAddress << 1) | 1, e.g. NewAddress 5 gives 0x0B;
                // the frame is sent twice.
                WriteToDali(0xb7, (byte)(NewAddress << 1 | 0X01), false, out response, out responseStatus);
                WriteToDali(0xb7, (byte)(NewAddress << 1 | 0X01), false, out response, out responseStatus);
                // VERIFY SHORT ADDRESS is sent with a reply expected, but its result is not
                // checked; the presence queries below decide success.
                WriteToDali(0xb9, (byte)(NewAddress << 1 | 0X01), true, out response, out responseStatus);
                // TERMINATE closes this addressing session before the second one or the checks.
                WriteToDali(0xa1, 0x00, false, out response, out responseStatus);

                // When NewAddress held a gear, that gear, found by its own random address, is
                // programmed to OldAddress in a second session, completing the swap.
                if (Parameter.daliParameter.daliECG[NewAddress].ADDRESS_ASSIGNED)
                {
                    WriteToDali(0xa1, 0x00, false, out response, out responseStatus);
                    WriteToDali(0xa5, 0x00, false, out response, out responseStatus);
                    // SEARCHADDR L, M and H now carry the new-slot gear's random address read at
                    // the start.
                    WriteToDali(0xb5, (byte)NewAddressLow, false, out response, out responseStatus);
                    WriteToDali(0xb3, (byte)NewAddressMiddle, false, out response, out responseStatus);
                    WriteToDali(0xb1, (byte)NewAddressHigh, false, out response, out responseStatus);
                    // OldAddress in the same (address << 1) | 1 form, sent twice like the first
                    // session.
                    WriteToDali(0xb7, (byte)(OldAddress << 1 | 0X01), false, out response, out responseStatus);
                    WriteToDali(0xb7, (byte)(OldAddress << 1 | 0X01), false, out response, out responseStatus);
                    WriteToDali(0xb9, (byte)(OldAddress << 1 | 0X01), true, out response, out responseStatus);
                    WriteToDali(0xa1, 0x00, false, out response, out responseStatus);

                    // QUERY CONTROL GEAR PRESENT (0x91) at both addresses; 0xFF is the DALI YES
                    // reply. A reply that WriteToDali rejects reads as 0 and fails the test.
                    WriteToDali((byte)(NewAddress * 2 + 1), 0x91, true, out byte responseNew, out responseStatus);
                    WriteToDali((byte)(OldAddress * 2 + 1), 0x91, true, out byte responseOld, out responseStatus);

                    // Only the reply values are compared here; both must be 0xFF.
                    if (responseNew == 0xFF && responseOld == 0xFF)
                    {
                        flag = true;

                        // Both slots stay occupied after a swap.
                        Parameter.daliParameter.daliECG[NewAddress].ADDRESS_ASSIGNED = true;
                        Parameter.daliParameter.daliECG[OldAddress].ADDRESS_ASSIGNED = true;
                    }
                    else
                        flag = false;
                }
                else
                {
                    // For a plain move only NewAddress is checked, and here the status must also
                    // be RESPONSE_YES.
                    WriteToDali((byte)(NewAddress * 2 + 1), 0x91, true, out response, out responseStatus);
                    if(responseStatus == DALI_Handle.RESPONSE_YES && response==0xFF)
                    {
                        flag = true;

                        // The gear has left OldAddress, so that slot is marked free and NewAddress
                        // taken.
                        Parameter.daliParameter.daliECG[NewAddress].ADDRESS_ASSIGNED = true;
                        Parameter.daliParameter.daliECG[OldAddress].ADDRESS_ASSIGNED = false;
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }
            else
                flag = false;
            return flag;
        }
        #endregion
        #region 调换两个ECG列表中的数据
        /// <summary>
        /// Copies every listed field of daliECG and ECG_Special from slot address2 into slot
        /// address1, which is a one-way copy. It also swaps the rows of sceneRead, sceneCTRead,
        /// GearparameterRead and groupRead between the two slots through row 64. Callers get a full
        /// swap with three calls using 64 as scratch: (64,new), (new,old), (old,64). Fields trace
        /// as 64←new, new←old, old←64. For rows, the first call only fills row 64, the second swaps
        /// new and old, and the third changes nothing further. Slot 64 must exist in every one of
        /// these tables.
        /// </summary>
        public void changeECG(byte address1, byte address2)
        {
            // Fields not listed here, such as ADDRESS_ASSIGNED, SHORT_ADDRESS and DEVICE_NAME,
            // stay with their slot.
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_0 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_0;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_1 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_1;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_2 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_2;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_3 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_3;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_4 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_4;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_5 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_5;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_6 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_6;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_7 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_7;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_8 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_8;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_9 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_9;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_10 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_10;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_11 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_11;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_12 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_12;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_13 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_13;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_14 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_14;
            Parameter.daliParameter.daliECG[address1].GROUP_VALUE_15 = Parameter.daliParameter.daliECG[address2].GROUP_VALUE_15;
            // Scene levels 0–15 move with the record; WriteGearScene later overwrites them from
            // the file for the exported gear.
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_0 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_0;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_1 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_1;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_2 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_2;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_3 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_3;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_4 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_4;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_5 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_5;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_6 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_6;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_7 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_7;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_8 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_8;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_9 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_9;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_10 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_10;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_11 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_11;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_12 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_12;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_13 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_13;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_14 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_14;
            Parameter.daliParameter.daliECG[address1].Scene_VALUE_15 = Parameter.daliParameter.daliECG[address2].Scene_VALUE_15;
            Parameter.daliParameter.daliECG[address1].POWER_ON_LEVER = Parameter.daliParameter.daliECG[address2].POWER_ON_LEVER;
            Parameter.daliParameter.daliECG[address1].SYS_FAILURE_LEVEL = Parameter.daliParameter.daliECG[address2].SYS_FAILURE_LEVEL;
            Parameter.daliParameter.daliECG[address1].MIN_LEVEL = Parameter.daliParameter.daliECG[address2].MIN_LEVEL;
            Parameter.daliParameter.daliECG[address1].MAX_LEVEL = Parameter.daliParameter.daliECG[address2].MAX_LEVEL;
            Parameter.daliParameter.daliECG[address1].FADE_RATE = Parameter.daliParameter.daliECG[address2].FADE_RATE;
            Parameter.daliParameter.daliECG[address1].FADE_TIME = Parameter.daliParameter.daliECG[address2].FADE_TIME;
            Parameter.daliParameter.daliECG[address1].ACTUAL_LEVEL = Parameter.daliParameter.daliECG[address2].ACTUAL_LEVEL;
            Parameter.daliParameter.daliECG[address1].PHYSICAL_MIN_LEVER = Parameter.daliParameter.daliECG[address2].PHYSICAL_MIN_LEVER;
            Parameter.daliParameter.daliECG[address1].DEVICE_TYPE = Parameter.daliParameter.daliECG[address2].DEVICE_TYPE;
            Parameter.daliParameter.daliECG[address1].DEVICE_VERSION = Parameter.daliParameter.daliECG[address2].DEVICE_VERSION;
            Parameter.daliParameter.daliECG[address1].DTR = Parameter.daliParameter.daliECG[address2].DTR;
            Parameter.daliParameter.daliECG[address1].RANDOM_ADDRESS = Parameter.daliParameter.daliECG[address2].RANDOM_ADDRESS;
            // Name is the flag WriteName tests before sending a name; it moves with the rest of
            // the record.
            Parameter.daliParameter.ECG_Special[address1].Name = Parameter.daliParameter.ECG_Special[address2].Name;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_0 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_0;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_1 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_1;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_2 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_2;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_3 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_3;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_4 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_4;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_5 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_5;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_6 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_6;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_7 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_7;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_8 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_8;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_9 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_9;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_10 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_10;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_11 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_11;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_12 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_12;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_13 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_13;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_14 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_14;
            Parameter.daliParameter.ECG_Special[address1].Scene_COLOR_TC_15 = Parameter.daliParameter.ECG_Special[address2].Scene_COLOR_TC_15;
            Parameter.daliParameter.ECG_Special[address1].FEATURE1 = Parameter.daliParameter.ECG_Special[address2].FEATURE1;
            Parameter.daliParameter.ECG_Special[address1].FEATURE2 = Parameter.daliParameter.ECG_Special[address2].FEATURE2;
            Parameter.daliParameter.ECG_Special[address1].FEATURE3 = Parameter.daliParameter.ECG_Special[address2].FEATURE3;
            Parameter.daliParameter.ECG_Special[address1].FEATURE4 = Parameter.daliParameter.ECG_Special[address2].FEATURE4;
            Parameter.daliParameter.ECG_Special[address1].DIMMERSTATUS1 = Parameter.daliParameter.ECG_Special[address2].DIMMERSTATUS1;
            Parameter.daliParameter.ECG_Special[address1].DIMMERSTATUS2 = Parameter.daliParameter.ECG_Special[address2].DIMMERSTATUS2;
            Parameter.daliParameter.ECG_Special[address1].DIMMERSTATUS3 = Parameter.daliParameter.ECG_Special[address2].DIMMERSTATUS3;
            Parameter.daliParameter.ECG_Special[address1].DIMMERSTATUS4 = Parameter.daliParameter.ECG_Special[address2].DIMMERSTATUS4;
            Parameter.daliParameter.ECG_Special[address1].DIMMERSTATUS5 = Parameter.daliParameter.ECG_Special[address2].DIMMERSTATUS5;
            // These three daliECG fields follow the ECG_Special block but belong to the same copy.
            Parameter.daliParameter.daliECG[address1].FIRMWARE_VERSION = Parameter.daliParameter.daliECG[address2].FIRMWARE_VERSION;
            Parameter.daliParameter.daliECG[address1].POWER_ON_COLOR = Parameter.daliParameter.daliECG[address2].POWER_ON_COLOR;
            Parameter.daliParameter.daliECG[address1].SYS_FAILURE_COLOR = Parameter.daliParameter.daliECG[address2].SYS_FAILURE_COLOR;


            #region 替换场景
            // Row 64 first saves address1's 16 scene and colour-scene flags.
            for (int i = 0; i < 16; i++)
            {
                Parameter.sceneRead[64, i] = Parameter.sceneRead[address1, i];
                Parameter.sceneCTRead[64, i] = Parameter.sceneCTRead[address1, i];
            }
            // address1 takes address2's flags.
            for (int i = 0; i < 16; i++)
            {
                Parameter.sceneRead[address1, i] = Parameter.sceneRead[address2, i];
                Parameter.sceneCTRead[address1, i] = Parameter.sceneCTRead[address2, i];
            }
            // address2 takes the saved copy, completing the swap of the two rows.
            for (int i = 0; i < 16; i++)
            {
                Parameter.sceneRead[address2, i] = Parameter.sceneRead[64, i];
                Parameter.sceneCTRead[address2, i] = Parameter.sceneCTRead[64, i];
            }
            #endregion

            #region 替换Gear参数
            // Same three-step swap for the 14 gear-parameter flags; WriteGear sets columns 7 to 12
            // of this table.
            for (int i = 0; i < 14; i++)
            {
                Parameter.GearparameterRead[64, i] = Parameter.GearparameterRead[address1, i];
            }
            for (int i = 0; i < 14; i++)
            {

                Parameter.GearparameterRead[address1, i] = Parameter.GearparameterRead[address2, i];
            }
            for (int i = 0; i < 14; i++)
            {
                Parameter.GearparameterRead[address2, i] = Parameter.GearparameterRead[64, i];
            }
            #endregion

            #region 调换组信息
            // groupRead has two columns per gear, swapped the same way.
            for (int i = 0; i < 2; i++)
            {
                Parameter.groupRead[64, i] = Parameter.groupRead[address1, i];
            }
            for (int i = 0; i < 2; i++)
            {
                Parameter.groupRead[address1, i] = Parameter.groupRead[address2, i];
            }
            for (int i = 0; i < 2; i++)
            {
                Parameter.groupRead[address2, i] = Parameter.groupRead[64, i];
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Sets icon, title and captions, then builds the two lists the dialog compares.
        /// comboBoxEx2 gets one "address/type/name" entry per assigned slot in
        /// Parameter.daliParameter_File. Gears gets every assigned slot in Parameter.daliParameter,
        /// counted first so the array has exactly count2 entries. textBox1 starts on index 0, or
        /// "null" when no gear is on line, and a count mismatch lets the user cancel, which closes
        /// the form.
        /// </summary>
        private void Form_Open1_Load(object sender, System.EventArgs e)
        {
            // Loads the icon from files\icotupian.ico under the application folder; a missing file
            // throws here, before any list is built.
            Icon ico = new Icon(Application.StartupPath + "\\files\\icotupian.ico");
            this.Icon = ico;
            this.Text = Parameter.AppName;
            // Only the value "Chinese" switches captions; any other language setting uses English.
            // buttonX1 is not re-captioned here, so it keeps the designer text that buttonX1_Click
            // compares against.
            if (Parameter.language.Equals("Chinese"))
            {
                labelX1.Text = "在线装置\n序号/地址/类型";
                labelX2.Text = "文件中的装置\n地址/类型/名称";
                buttonX2.Text = "地址/别名导出";
                buttonX3.Text = "上一个";
                buttonX4.Text = "下一个";
                buttonX5.Text = "退出";
                buttonX6.Text = "全部参数导出";
            }
            else
            {
                labelX1.Text = "Control Gear on-line\nNO./ADD/Type";
                labelX2.Text = "Control Gear in project file\nADD/Type/Name";
                buttonX2.Text = "Only ADD/Name Export";
                buttonX3.Text = "Previous";
                buttonX4.Text = "Next";
                buttonX5.Text = "Quit";
                buttonX6.Text = "All Data of ADD Export";
            }
            // Cleared so the combo holds only entries from the current file.
            comboBoxEx2.Items.Clear();
            int count1 = 0;
            int count2 = 0;
            // count1 counts assigned slots in the file, count2 assigned slots on line; the two are
            // compared at the end.
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter_File.daliECG[i].ADDRESS_ASSIGNED)
                {
                    // The type comes from the file record but the name from Output.OutputGearName
                    // applied to the on-line record's SHORT_ADDRESS. The leading field must be the
                    // bare address, because textBox1_TextChanged and both export handlers read it
                    // as field 0.
                    comboBoxEx2.Items.Add(i + "/" + Output.getDaliGearTypeString(Parameter.daliParameter_File.daliECG[i].DEVICE_TYPE)
                        + "/" + Output.OutputGearName(Parameter.daliParameter.daliECG[i].SHORT_ADDRESS));
                    count1++;
                }
            }
            // This pass only counts, so Gears can be sized exactly before the next pass fills it.
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    count2++;
                }
            }
            Gears = new int[count2];
            int index = 0;
            // Fills Gears in ascending address order; index and count2 end equal.
            for (int i = 0; i < 64; i++)
            {
                if (Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED)
                {
                    Gears[index] = i;
                    index++;
                }
            }
            // Text format is "index/address/type"; with Gears = [3, 7] it starts as "0/3/" plus
            // the type text. Setting it raises textBox1_TextChanged, which selects the matching
            // file entry.
            if (Gears.Length > 0)
            {
                textBox1.Text = "0/" + Gears[0] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[0]].DEVICE_TYPE);
            }
            else
            {
                // "null" is the marker every handler tests before parsing textBox1.
                textBox1.Text = "null";
            }
            // A count mismatch only warns; answering Yes keeps the form open with both lists as
            // built.
            if (count1 != count2)
            {
                if (Parameter.language.Equals("Chinese"))
                {
                    // In the Chinese branch a No answer closes the form and returns at once; the
                    // English branch closes the same way with nothing left after it.
                    if (ShowMessage("继续", "取消", "导入地址数量为" + count1 + "\r\n与当前地址数量" + count2 + "不相等。", "提示信息") == false)
                    {
                        this.Close();
                        return;
                    }
                }
                else if (ShowMessage("Continue", "Cancel", "The number(" + count1 + ") of the importing address\r\n is not equal to the number(" + count2 + ") of on-line system.", "Prompt information") == false)
                    this.Close();
            }
        }

        /// <summary>
        /// Keeps the file-side selection in step with the current gear. Field 1 of textBox1 (the
        /// address) is compared with field 0 of each combo entry, and the first match is selected.
        /// Each entry that does not match resets the selection to index 0 before the loop moves on,
        /// so with no match the first entry ends up selected, and with an empty combo nothing
        /// changes.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox1.Text != "null")
            {
                // Splitting "2/9/type" gives ["2", "9", "type"]; only field 1 is used here.
                string[] temp = textBox1.Text.Split('/');
                for (int i = 0; i < comboBoxEx2.Items.Count; i++)
                {
                    string[] temp2 = comboBoxEx2.Items[i].ToString().Split('/');
                    if (temp[1].ToString().Equals(temp2[0].ToString()))
                    {
                        comboBoxEx2.SelectedIndex = i;
                        break;
                    }
                    comboBoxEx2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Toggles a visual test of the current gear. The first press sends RECALL MAX LEVEL (0x05)
        /// to its address and the next sends OFF (0x00). The caption is the state: only the exact
        /// text "ADD Test &gt; ON" counts as off, and any other caption sends OFF.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            byte responseStatus;
            byte response;
            // With no gear on line there is no address to test.
            if (textBox1.Text == "null")
                return;
            string[] strTemp1 = textBox1.Text.Split('/');
            // Field 1 of textBox1 is the short address; "2/9/…" gives address byte 9*2+1 = 0x13.
            byte adr1 = (byte)((Convert.ToInt32(strTemp1[1])) * 2 + 1);
            if (buttonX1.Text.Equals("ADD Test > ON"))
            {
                WriteToDali(adr1, 0x05, false, out response, out responseStatus);
                buttonX1.Text = "ADD Test > OFF";
            }
            else
            {
                WriteToDali(adr1, 0x00, false, out response, out responseStatus);
                buttonX1.Text = "ADD Test > ON";
            }
        }

        /// <summary>
        /// Exports only address and name. It moves the current on-line gear to the address of the
        /// selected file entry, writes the file's name to that address, then advances to the next
        /// gear. Equal addresses skip the re-addressing. The name is copied and written whether or
        /// not ChangeAddress succeeded.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (comboBoxEx2.SelectedIndex >= 0 && textBox1.Text != "null")
            {
                string[] strTemp1 = textBox1.Text.Split('/');
                string[] strTemp2 = comboBoxEx2.SelectedItem.ToString().Split('/');
                // oldAdd is the current on-line address from textBox1, newAdd the address chosen
                // from the project file.
                byte oldAdd = (byte)Convert.ToInt32(strTemp1[1]);
                byte newAdd = (byte)Convert.ToInt32(strTemp2[0]);
                // The wait cursor covers the bus traffic, which runs on this thread.
                this.Cursor = Cursors.WaitCursor;
                if (oldAdd != newAdd)
                {
                    if (ChangeAddress(oldAdd, newAdd))
                    {
                        // Three changeECG calls swap the stored records of newAdd and oldAdd
                        // through scratch slot 64, mirroring the swap just made on the bus.
                        changeECG((byte)64, newAdd);
                        changeECG(newAdd, oldAdd);
                        changeECG(oldAdd, (byte)64);
                        // Keeps Gears consistent with the bus. Example: Gears = [3, 7, 9], current
                        // index 0 (address 3), file entry 7. The loop turns the 7 into 3, giving
                        // [3, 3, 9], and the next line sets index 0 to 7, giving [7, 3, 9].
                        for (int i = 0; i < Gears.Length; i++)
                        {
                            if (Gears[i] == newAdd)
                            {
                                Gears[i] = oldAdd;
                            }
                        }
                        Gears[Convert.ToInt32(strTemp1[0])] = newAdd;
                    }
                }
                // DEVICE_NAME is taken from the file record at newAdd; WriteName only sends it if
                // ECG_Special[newAdd].Name is set.
                Parameter.daliParameter.daliECG[newAdd].DEVICE_NAME = Parameter.daliParameter_File.daliECG[newAdd].DEVICE_NAME;
                WriteName(newAdd);
                this.Cursor = Cursors.Default;
                // Advances to the next gear; setting textBox1 reselects the file entry through
                // textBox1_TextChanged.
                int adrTemp1 = 0;
                if (textBox1.Text != "null")
                {
                    adrTemp1 = Convert.ToInt32(strTemp1[0]);
                    if (adrTemp1 + 1 < Gears.Length)
                    {
                        textBox1.Text = adrTemp1 + 1 + "/" + Gears[adrTemp1 + 1] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[adrTemp1 + 1]].DEVICE_TYPE);
                    }
                    // Next is disabled when the step landed on the last index; with 3 gears,
                    // stepping from index 1 to 2 disables it. On the last index the text stays as
                    // it is.
                    if (adrTemp1 == Gears.Length - 2)
                        buttonX4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Steps back one gear; at index 0 it rebuilds the text for Gears[0] instead. Next is
        /// re-enabled on every press.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            int adrTemp1 = 0;
            if (textBox1.Text != "null")
            {
                string[] strTemp = textBox1.Text.Split('/');
                adrTemp1 = Convert.ToInt32(strTemp[0]);
                if (adrTemp1 - 1 >= 0)
                {
                    textBox1.Text = (adrTemp1 - 1) + "/" + Gears[adrTemp1 - 1] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[adrTemp1 - 1]].DEVICE_TYPE);
                }
                else
                {
                    // Rebuilt from Gears so a rewrite by an export shows the current address.
                    textBox1.Text = (0) + "/" + Gears[0] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[0]].DEVICE_TYPE);
                }
                buttonX4.Enabled = true;
            }

        }

        /// <summary>
        /// Steps forward one gear within Gears. Next disables itself when the step lands on the
        /// last index: with 4 gears, stepping from index 2 to 3 disables it because 2 == 4 - 2.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            int adrTemp1 = 0;
            if (textBox1.Text != "null")
            {
                string[] strTemp = textBox1.Text.Split('/');
                adrTemp1 = Convert.ToInt32(strTemp[0]);
                if (adrTemp1 + 1 < Gears.Length)
                {
                    textBox1.Text = (adrTemp1 + 1) + "/" + Gears[(adrTemp1 + 1)] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[adrTemp1 + 1]].DEVICE_TYPE);
                }
                if (adrTemp1 == Gears.Length - 2)
                    buttonX4.Enabled = false;
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Closing leaves every change already written to the bus and the Parameter tables in
            // place.
            this.Close();
        }

        /// <summary>
        /// Full export for the current gear. It re-addresses the gear to the selected file address
        /// like buttonX2, then writes the file's gear parameters, groups, scenes, name and colour
        /// settings. If re-addressing fails, a message is shown and nothing is written, but the
        /// dialog still advances. When the on-line and file device types differ, the user chooses
        /// between writing anyway and skipping.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (comboBoxEx2.SelectedIndex >= 0 && textBox1.Text != "null")
            {
                // flagTemp stays true when the addresses already match, so writing goes ahead
                // without re-addressing.
                bool flagTemp = true;
                string[] strTemp1 = textBox1.Text.Split('/');
                string[] strTemp2 = comboBoxEx2.SelectedItem.ToString().Split('/');
                byte oldAdd = (byte)Convert.ToInt32(strTemp1[1]);
                byte newAdd = (byte)Convert.ToInt32(strTemp2[0]);
                this.Cursor = Cursors.WaitCursor;

                if (oldAdd != newAdd)
                {
                    if (ChangeAddress(oldAdd, newAdd))
                    {

                        // Same three-call swap through slot 64 as in buttonX2_Click.
                        changeECG((byte)64, newAdd);
                        changeECG(newAdd, oldAdd);
                        changeECG(oldAdd, (byte)64);
                        for (int i = 0; i < Gears.Length; i++)
                        {
                            if (Gears[i] == newAdd)
                            {
                                Gears[i] = oldAdd;
                            }
                        }
                        // Current index now points at newAdd; see the worked example in
                        // buttonX2_Click.
                        Gears[Convert.ToInt32(strTemp1[0])] = newAdd;
                        flagTemp = true;
                    }
                    else
                    {
                        flagTemp = false;
                        // The three-argument overload shows a single OK button.
                        ShowMessage("Confirm", "Communication Fail.", "Prompt information");
                    }
                }
                if (flagTemp)
                {
                    // Compared at newAdd, which after the swap holds the moved on-line record.
                    if (Parameter.daliParameter.daliECG[newAdd].DEVICE_TYPE != Parameter.daliParameter_File.daliECG[newAdd].DEVICE_TYPE)
                    {
                        if (Parameter.language.Equals("Chinese"))
                        {
                            // Yes runs the same five writes as the matching-type branch; No skips
                            // them, and the read flags below are still set.
                            if (ShowMessage("部分重写", "忽略并跳过", "导入类型不匹配。", "提示信息"))
                            {
                                Parameter.daliParameter.daliECG[newAdd].DEVICE_NAME = Parameter.daliParameter_File.daliECG[newAdd].DEVICE_NAME;
                                WriteGear(newAdd);
                                WriteGearGroup(newAdd);
                                WriteGearScene(newAdd);
                                WriteName(newAdd);
                                WriteColor(newAdd);
                            }
                        }
                        else if (ShowMessage("Overwrite partially", "Ignore && Skip", "Import type do not match.", "Prompt information"))
                        {
                            Parameter.daliParameter.daliECG[newAdd].DEVICE_NAME = Parameter.daliParameter_File.daliECG[newAdd].DEVICE_NAME;
                            WriteGear(newAdd);
                            WriteGearGroup(newAdd);
                            WriteGearScene(newAdd);
                            WriteName(newAdd);
                            WriteColor(newAdd);
                        }
                    }
                    else
                    {
                        Parameter.daliParameter.daliECG[newAdd].DEVICE_NAME = Parameter.daliParameter_File.daliECG[newAdd].DEVICE_NAME;
                        // Order: WriteGear (levels, fade and the LED curve for type 6),
                        // WriteGearGroup (16 memberships with at least 3.2 s of pauses),
                        // WriteGearScene, WriteName, then WriteColor for type 8 gear.
                        WriteGear(newAdd);
                        WriteGearGroup(newAdd);
                        WriteGearScene(newAdd);
                        WriteName(newAdd);
                        WriteColor(newAdd);
                    }
                    // Marks every scene and colour-scene flag for newAdd when its slot is
                    // assigned.
                    if (Parameter.daliParameter.daliECG[newAdd].ADDRESS_ASSIGNED)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            Parameter.sceneRead[newAdd, i] = true;
                            Parameter.sceneCTRead[newAdd, i] = true;
                        }
                    }
                    // Marks all 14 gear-parameter flags for newAdd under the same condition.
                    if (Parameter.daliParameter.daliECG[newAdd].ADDRESS_ASSIGNED)
                    {
                        for (int i = 0; i < 14; i++)
                        {
                            Parameter.GearparameterRead[newAdd, i] = true;
                        }
                    }
                }
                this.Cursor = Cursors.Default;
                int adrTemp1 = 0;
                if (textBox1.Text != "null")
                {
                    adrTemp1 = Convert.ToInt32(strTemp1[0]);
                    if (adrTemp1 + 1 < Gears.Length)
                    {
                        textBox1.Text = adrTemp1 + 1 + "/" + Gears[adrTemp1 + 1] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[adrTemp1 + 1]].DEVICE_TYPE);
                    }
                    // On the last index the text is rebuilt for the same index, so it shows the
                    // address Gears holds after the swap.
                    if (adrTemp1 == Gears.Length - 1)
                        textBox1.Text = adrTemp1 + "/" + Gears[adrTemp1] + "/" + Output.getDaliGearTypeString(Parameter.daliParameter.daliECG[Gears[adrTemp1]].DEVICE_TYPE);
                    if (adrTemp1 == Gears.Length - 2)
                        buttonX4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// For device type 8 gear with FIRMWARE_VERSION of at least 2.2 (parsed with the invariant
        /// culture, so "2.2" uses a dot), stores the power-on and system-failure colour
        /// temperatures together with their levels. Each value is first set as a temporary colour
        /// temperature with DTR0/DTR1, ENABLE DEVICE TYPE 8 (0xC1 0x08) and 0xE7. Then DTR0 gets
        /// the level, and 0x2D (power-on) or 0x2C (system failure) stores it. The bus address is
        /// built from address itself.
        /// </summary>
        private void WriteColor(int address)
        {
            int gearShortAddress;
            gearShortAddress = Parameter.daliParameter.daliECG[address].SHORT_ADDRESS;

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == (byte)0x08 && Convert.ToDouble(Parameter.daliParameter.daliECG[address].FIRMWARE_VERSION, System.Globalization.CultureInfo.InvariantCulture) >= 2.2)
            {
                // An exception in the conversions or the division, such as a colour value of 0,
                // ends the sequence where it happened and is swallowed, so some frames may already
                // be sent.
                try
                {
                    byte response;
                    byte responseStatus;
                    int power_on_color;
                    int system_failure_color;
                    power_on_color = Convert.ToInt32(Parameter.daliParameter.daliECG[address].POWER_ON_COLOR);
                    // 65535 is sent as DTR0 = DTR1 = 0xFF instead of being converted, the type 8
                    // mask value.
                    if (power_on_color == 65535)
                    {
                        WriteToDali(0xa3, 0xff, false, out response, out responseStatus);
                        WriteToDali(0xc3, 0xff, false, out response, out responseStatus);
                        WriteToDali(0xc1, 0x08, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0xe7, false, out response, out responseStatus);
                        WriteToDali(0xa3, Parameter.daliParameter.daliECG[address].POWER_ON_LEVER, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0x2d, false, out response, out responseStatus);
                    }
                    else
                    {
                        // Other values are converted to mirek, low byte to DTR0 and high byte to
                        // DTR1: 2700 gives 1000000 / 2700 = 370 = 0x0172, so DTR0 0x72 and DTR1
                        // 0x01.
                        WriteToDali(0xa3, (byte)(1000000 / power_on_color), false, out response, out responseStatus);
                        WriteToDali(0xc3, (byte)((1000000 / power_on_color) >> 8), false, out response, out responseStatus);
                        WriteToDali(0xc1, 0x08, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0xe7, false, out response, out responseStatus);
                        // The level comes from the on-line record; STORE DTR AS POWER ON LEVEL
                        // (0x2D) then stores it.
                        WriteToDali(0xa3, Parameter.daliParameter.daliECG[address].POWER_ON_LEVER, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0x2d, false, out response, out responseStatus);
                    }
                    // Same sequence for the system-failure colour, stored with 0x2C.
                    system_failure_color = Convert.ToInt32(Parameter.daliParameter.daliECG[address].SYS_FAILURE_COLOR);
                    if (system_failure_color == 65535)
                    {
                        WriteToDali(0xa3, 0xff, false, out response, out responseStatus);
                        WriteToDali(0xc3, 0xff, false, out response, out responseStatus);
                        WriteToDali(0xc1, 0x08, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0xe7, false, out response, out responseStatus);
                        WriteToDali(0xa3, Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0x2c, false, out response, out responseStatus);
                    }
                    else
                    {

                        WriteToDali(0xa3, (byte)(1000000 / system_failure_color), false, out response, out responseStatus);
                        WriteToDali(0xc3, (byte)((1000000 / system_failure_color) >> 8), false, out response, out responseStatus);
                        WriteToDali(0xc1, 0x08, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0xe7, false, out response, out responseStatus);
                        WriteToDali(0xa3, Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL, false, out response, out responseStatus);
                        WriteToDali((byte)(address * 2 + 1), 0x2c, false, out response, out responseStatus);
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// When ECG_Special[address].Name is set, writes DEVICE_NAME into memory bank 2 of the gear
        /// at address, one byte per WRITE MEMORY LOCATION (0xC7). Each byte takes four frames: DTR0
        /// = location, DTR1 = bank 2, ENABLE WRITE MEMORY (0x81) to the gear, then 0xC7 with the
        /// data. Location 4 holds the byte length, location 5 its complement to 0xFF, and locations
        /// 6 onward the UTF-16 characters, high byte first.
        /// </summary>
        private void WriteName(int address)
        {
            int gearShortAddress;
            gearShortAddress = Parameter.daliParameter.daliECG[address].SHORT_ADDRESS;
            if (Parameter.daliParameter.ECG_Special[address].Name)
            {
                byte response;
                byte responseStatus;
                string temp = Parameter.daliParameter.daliECG[address].DEVICE_NAME;
                WriteToDali(0xa3, 0x04, false, out response, out responseStatus);
                WriteToDali(0xc3, 0x02, false, out response, out responseStatus);
                WriteToDali((byte)(address * 2 + 1), 0x81, false, out response, out responseStatus);
                // Two bytes per character; the byte cast holds the length exactly only up to 127
                // characters.
                WriteToDali(0xc7, (byte)(temp.Length * 2), false, out response, out responseStatus);
                WriteToDali(0xa3, 0x05, false, out response, out responseStatus);
                WriteToDali(0xc3, 0x02, false, out response, out responseStatus);
                WriteToDali((byte)(address * 2 + 1), 0x81, false, out response, out responseStatus);
                // For a 5-character name, location 4 gets 10 and location 5 gets 0xFF - 10 = 0xF5.
                WriteToDali(0xc7, (byte)(0xff - temp.Length * 2), false, out response, out responseStatus);
                for (int i = 0; i < temp.Length; i++)
                {
                    // Encoding.Unicode is little-endian, so temp1[1] is the high byte and is
                    // written first: for 'A' (U+0041), location 6+2i gets 0x00 and 7+2i gets 0x41.
                    Byte[] temp1 = System.Text.Encoding.Unicode.GetBytes(temp[i].ToString());
                    WriteToDali(0xa3, (byte)(6 + i * 2), false, out response, out responseStatus);
                    WriteToDali(0xc3, 0x02, false, out response, out responseStatus);
                    WriteToDali((byte)(address * 2 + 1), 0x81, false, out response, out responseStatus);
                    WriteToDali(0xc7, temp1[1], false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(7 + i * 2), false, out response, out responseStatus);
                    WriteToDali(0xc3, 0x02, false, out response, out responseStatus);
                    WriteToDali((byte)(address * 2 + 1), 0x81, false, out response, out responseStatus);
                    WriteToDali(0xc7, temp1[0], false, out response, out responseStatus);
                }
            }
        }

        /// <summary>
        /// Writes six settings from the file record to the gear and reads each back, returning
        /// false if any read-back differs. Each follows one pattern: DTR0 = file value, a STORE DTR
        /// command to the gear, then the matching query with a reply. The reply, not the file
        /// value, is stored in Parameter.daliParameter, and the matching GearparameterRead column
        /// (7 to 12) is set. The bus address comes from the on-line SHORT_ADDRESS, not from
        /// address.
        /// </summary>
        private bool WriteGear(int address)
        {
            bool flagTemp = true;
            byte response;
            byte responseStatus;
            int adrTemp = Parameter.daliParameter.daliECG[address].SHORT_ADDRESS * 2 + 1;

            // Power-on level: stored with 0x2D, queried with 0xA3.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].POWER_ON_LEVER, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2d, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa3, true, out response, out responseStatus);
            if (response != Parameter.daliParameter_File.daliECG[address].POWER_ON_LEVER)
                flagTemp = false;
            Parameter.GearparameterRead[address, 7] = true;
            Parameter.daliParameter.daliECG[address].POWER_ON_LEVER = response;


            // System-failure level: stored with 0x2C, queried with 0xA4.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].SYS_FAILURE_LEVEL, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2c, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa4, true, out response, out responseStatus);
            if (response != Parameter.daliParameter_File.daliECG[address].SYS_FAILURE_LEVEL)
                flagTemp = false;
            Parameter.GearparameterRead[address, 8] = true;
            Parameter.daliParameter.daliECG[address].SYS_FAILURE_LEVEL = response;


            // Maximum level: stored with 0x2A, queried with 0xA1; for device type 0x14 the reply
            // goes to ECG_Special.RunningTime instead of MAX_LEVEL.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].MAX_LEVEL, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2a, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa1, true, out response, out responseStatus);
            if (response != Parameter.daliParameter_File.daliECG[address].MAX_LEVEL)
                flagTemp = false;
            Parameter.GearparameterRead[address, 9] = true;
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                Parameter.daliParameter.daliECG[address].MAX_LEVEL = response;
            else
                Parameter.daliParameter.ECG_Special[address].RunningTime = response;


            // Minimum level: stored with 0x2B, queried with 0xA2; for type 0x14 the reply goes to
            // ErrorValue.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].MIN_LEVEL, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2b, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa2, true, out response, out responseStatus);
            if (response != Parameter.daliParameter_File.daliECG[address].MIN_LEVEL)
                flagTemp = false;
            Parameter.GearparameterRead[address, 10] = true;
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                Parameter.daliParameter.daliECG[address].MIN_LEVEL = response;
            else
                Parameter.daliParameter.ECG_Special[address].ErrorValue = response;


            // Fade rate: stored with 0x2F and queried with 0xA5, whose reply packs fade time in
            // the high nibble and rate in the low nibble. Only the low nibble is compared, so 0x47
            // gives rate 7. Type 0x14 keeps the whole byte in ECG_Special.FadeRate.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].FADE_RATE, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2f, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa5, true, out response, out responseStatus);
            if ((byte)(response & 0x0f) != Parameter.daliParameter_File.daliECG[address].FADE_RATE)
                flagTemp = false;
            Parameter.GearparameterRead[address, 11] = true;
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE != 0x14)
                Parameter.daliParameter.daliECG[address].FADE_RATE = (byte)(response & 0x0f);
            else
                Parameter.daliParameter.ECG_Special[address].FadeRate = response;


            // Fade time is stored with 0x2E and read from the same 0xA5 query; the high nibble is
            // compared, so 0x47 gives time 4.
            WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].FADE_TIME, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0x2e, false, out response, out responseStatus);
            WriteToDali((byte)adrTemp, 0xa5, true, out response, out responseStatus);
            if ((byte)((response & 0XF0) >> 4) != Parameter.daliParameter_File.daliECG[address].FADE_TIME)
                flagTemp = false;
            Parameter.GearparameterRead[address, 12] = true;
            Parameter.daliParameter.daliECG[address].FADE_TIME = (byte)((response & 0XF0) >> 4);

            // Device type 6 in the file record also gets its dimming curve through WriteLED.
            if (Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 6)
                WriteLED(address);

            return flagTemp;


        }

        /// <summary>
        /// Sets the gear's 16 group memberships from the file record. Group g gets ADD TO GROUP
        /// (0x60 + g) when its flag is set and REMOVE FROM GROUP (0x70 + g) otherwise, e.g. group
        /// 10 gives 0x6A or 0x7A. A 200 ms sleep follows each command, so the calling thread blocks
        /// for at least 3.2 s. The on-line flags are copied from the file after all commands are
        /// sent, without reading them back.
        /// </summary>
        private void WriteGearGroup(int address)
        {
            byte response;
            byte responseStatus;
            int adrTemp = Parameter.daliParameter.daliECG[address].SHORT_ADDRESS * 2 + 1;
            #region 替换组
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_0)
                WriteToDali((byte)adrTemp, 0x60, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x70, false, out response, out responseStatus);
            // Pause between group commands; it runs on the UI thread, so the form stays
            // unresponsive for the whole sequence.
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_1)
                WriteToDali((byte)adrTemp, 0x61, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x71, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_2)
                WriteToDali((byte)adrTemp, 0x62, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x72, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_3)
                WriteToDali((byte)adrTemp, 0x63, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x73, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_4)
                WriteToDali((byte)adrTemp, 0x64, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x74, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_5)
                WriteToDali((byte)adrTemp, 0x65, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x75, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_6)
                WriteToDali((byte)adrTemp, 0x66, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x76, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_7)
                WriteToDali((byte)adrTemp, 0x67, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x77, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_8)
                WriteToDali((byte)adrTemp, 0x68, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x78, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_9)
                WriteToDali((byte)adrTemp, 0x69, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x79, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_10)
                WriteToDali((byte)adrTemp, 0x6a, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7a, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_11)
                WriteToDali((byte)adrTemp, 0x6b, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7b, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_12)
                WriteToDali((byte)adrTemp, 0x6c, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7c, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_13)
                WriteToDali((byte)adrTemp, 0x6d, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7d, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_14)
                WriteToDali((byte)adrTemp, 0x6e, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7e, false, out response, out responseStatus);

            System.Threading.Thread.Sleep(200);
            if (Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_15)
                WriteToDali((byte)adrTemp, 0x6f, false, out response, out responseStatus);
            else
                WriteToDali((byte)adrTemp, 0x7f, false, out response, out responseStatus);
            System.Threading.Thread.Sleep(200);
            // The on-line record takes the file's flags as sent.
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_0 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_0;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_1 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_1;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_2 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_2;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_3 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_3;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_4 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_4;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_5 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_5;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_6 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_6;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_7 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_7;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_8 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_8;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_9 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_9;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_10 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_10;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_11 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_11;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_12 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_12;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_13 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_13;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_14 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_14;
            Parameter.daliParameter.daliECG[address].GROUP_VALUE_15 = Parameter.daliParameter_File.daliECG[address].GROUP_VALUE_15;
            #endregion
        }
        /// <summary>
        /// Stores the file's 16 scene levels into the gear, and for colour gear the scene colour
        /// temperatures too, then copies them to the on-line record. When both the on-line and file
        /// records are device type 8, each scene first sets a temporary colour temperature (DTR1,
        /// DTR0, ENABLE DEVICE TYPE 8, 0xE7). It then sets DTR0 = level and sends STORE DTR AS
        /// SCENE (0x40 + n), so the scene keeps both. Otherwise only the level is stored.
        /// </summary>
        private void WriteGearScene(int address)
        {
            byte response;
            byte responseStatus;
            int adrTemp = Parameter.daliParameter.daliECG[address].SHORT_ADDRESS * 2 + 1;
            #region 替换场景
            // Scene and colour-scene flags are set before the writes and again after them.
            for (int i = 0; i < 16; i++)
            {
                Parameter.sceneRead[address, i] = true;
                Parameter.sceneCTRead[address, i] = true;
            }

            // Both records must be type 8; a type 8 gear with a non-type-8 file record only gets
            // levels.
            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                // 65535 passes through unchanged as 0xFF/0xFF. Other values become mirek as
                // 1000000 / value, e.g. 4000 gives 250 = 0x00FA, so DTR1 0x00 and DTR0 0xFA. DTR1
                // is sent before DTR0 here, the reverse of WriteColor.
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_0, false, out response, out responseStatus);
                // Scene 0 is 0x40; scene n uses 0x40 + n, up to 0x4F for scene 15.
                WriteToDali((byte)adrTemp, 0x40, false, out response, out responseStatus);
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_0 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_0;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_0 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_0;
            }
            else
            {
                // Non-colour path: only the level is stored, and the colour temperature kept for
                // this scene is left as it was.
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_0, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x40, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_0 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_0;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_1, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x41, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_1 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_1;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_1 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_1;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_1, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x41, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_1 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_1;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_2, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x42, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_2 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_2;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_2 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_2;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_2, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x42, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_2 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_2;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_3, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x43, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_3 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_3;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_3 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_3;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_3, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x43, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_3 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_3;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_4, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x44, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_4 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_4;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_4 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_4;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_4, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x44, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_4 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_4;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_5, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x45, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_5 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_5;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_5 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_5;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_5, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x45, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_5 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_5;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_6, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x46, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_6 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_6;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_6 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_6;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_6, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x46, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_6 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_6;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_7, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x47, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_7 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_7;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_7 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_7;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_7, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x47, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_7 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_7;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_8, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x48, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_8 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_8;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_8 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_8;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_8, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x48, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_8 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_8;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_9, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x49, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_9 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_9;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_9 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_9;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_9, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x49, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_9 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_9;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_10, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4a, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_10 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_10;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_10 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_10;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_10, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4a, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_10 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_10;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_11, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4b, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_11 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_11;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_11 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_11;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_11, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4b, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_11 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_11;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_12, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4c, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_12 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_12;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_12 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_12;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_12, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4c, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_12 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_12;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_13, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4d, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_13 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_13;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_13 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_13;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_13, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4d, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_13 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_13;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_14, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4e, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_14 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_14;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_14 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_14;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_14, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4e, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_14 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_14;
            }

            if (Parameter.daliParameter.daliECG[address].DEVICE_TYPE == 8 && Parameter.daliParameter_File.daliECG[address].DEVICE_TYPE == 8)
            {
                if (Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15 == 65535)
                {
                    WriteToDali(0xc3, (byte)(Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15 >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15, false, out response, out responseStatus);
                }
                else
                {
                    WriteToDali(0xc3, (byte)((1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15) >> 8), false, out response, out responseStatus);
                    WriteToDali(0xa3, (byte)(1000000 / Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15), false, out response, out responseStatus);
                }
                WriteToDali(0xc1, (byte)(0x08), false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe7, false, out response, out responseStatus);
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_15, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4f, false, out response, out responseStatus);

                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_15 = Parameter.daliParameter_File.ECG_Special[address].Scene_COLOR_TC_15;
                Parameter.daliParameter.daliECG[address].Scene_VALUE_15 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_15;
            }
            else
            {
                WriteToDali(0xa3, Parameter.daliParameter_File.daliECG[address].Scene_VALUE_15, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0x4f, false, out response, out responseStatus);
                Parameter.daliParameter.daliECG[address].Scene_VALUE_15 = Parameter.daliParameter_File.daliECG[address].Scene_VALUE_15;
            }
            #endregion
            // Second pass over the same flags; both passes set every cell to true.
            for (int i = 0; i < 16; i++)
            {
                Parameter.sceneRead[address, i] = true;
                Parameter.sceneCTRead[address, i] = true;
            }
        }
        /// <summary>
        /// For device type 6 gear, selects the dimming curve from the file record: DTR0 = curve,
        /// ENABLE DEVICE TYPE 6 (0xC1 0x06), then 0xE3 to the gear. Only curve values 0 and 1 are
        /// sent and recorded in the on-line record; any other value sends nothing. The address byte
        /// is built from address itself, and Convert.ToByte throws OverflowException above address
        /// 127.
        /// </summary>
        private void WriteLED(int address)
        {
            byte adrTemp;
            byte response = 0;
            byte responseStatus = 0;

            adrTemp = Convert.ToByte(address * 2 + 1);

            if (Parameter.daliParameter_File.ECG_Special[address].Curve == 0)
            {
                WriteToDali(0xa3, 0x00, false, out response, out responseStatus);
                WriteToDali(0xc1, 0x06, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe3, false, out response, out responseStatus);
                Parameter.daliParameter.ECG_Special[address].Curve = 0;
            }
            else if (Parameter.daliParameter_File.ECG_Special[address].Curve == 1)
            {
                WriteToDali(0xa3, 0x01, false, out response, out responseStatus);
                WriteToDali(0xc1, 0x06, false, out response, out responseStatus);
                WriteToDali((byte)adrTemp, 0xe3, false, out response, out responseStatus);
                Parameter.daliParameter.ECG_Special[address].Curve = 1;
            }
        }
        /// <summary>
        /// Yes/No prompt through the shared Form_MessageBox. It sets the two button captions, shows
        /// the message, and returns true only when CYReturnButton is DialogResult.Yes after Show
        /// returns. The captions stay set for the next caller.
        /// </summary>
        private bool ShowMessage(string button1, string button2, string Message, string title)
        {
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNo);
            if (Form_MessageBox.CYReturnButton == DialogResult.Yes)
                return true;
            else
                return false;
        }
        /// <summary>
        /// OK-only prompt; it returns true whatever the user does.
        /// </summary>
        private bool ShowMessage(string button, string Message, string title)
        {
            Form_MessageBox.btnOK.Text = button;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.OK);
            return true;
        }
        /// <summary>
        /// Three-button prompt that returns the raw DialogResult from CYReturnButton.
        /// </summary>
        private DialogResult ShowMessage(string button1, string button2, string button3, string Message, string title)
        {
            Form_MessageBox.btnYes.Text = button1;
            Form_MessageBox.btnNo.Text = button2;
            Form_MessageBox.btnCancel.Text = button3;
            Form_MessageBox.Show(Message, title, Form_MessageBox.CYButtons.YesNoCancel);
            return Form_MessageBox.CYReturnButton;
        }
    }
}
