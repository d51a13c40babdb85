/*
 * Holds the configuration model for button panels: enums for panel layouts, backlight and standby
 * levels and button commands, structs for one push button, one rotary knob and a whole panel, and
 * helpers that turn lookup tables into UI label arrays. Each label getter reads a table in
 * bradavan_PanelButton86_DataDeclaration and places every label at that entry's ComboxIndex. The
 * panel constructors read the PanelType table in the same class to learn which ButtonIndex keys a
 * layout has, then fill Buttons (and Rotates for the knob layout) with default entries.
 * affiliatedGroup asks DaliClass.getGroup and the shared Parameter state which groups relate to a
 * group or device. getTargetAffiliatedGroupData packs such a group list into two mask bytes plus
 * display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DaliSystem;

namespace DaliSystem
{
    public class bradavan_PanelButton86_DataType : bradavan_LCD86_DataType
    {
        #region 按键协议类型
        //目标类型
        public enum PANEL_TYPE
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order: LCD is 0, BUTTON2 1, BUTTON3 2,
            /// BUTTON4 3, BUTTON6 4 and BUTTON4_ROTATE1 5. The panel constructors switch on these
            /// values and have no case for LCD, so an LCD-typed panel ends up with empty Buttons
            /// and Rotates dictionaries.
            /// </summary>
            LCD,
            BUTTON2,
            BUTTON3,
            BUTTON4,
            BUTTON6,
            BUTTON4_ROTATE1,
            // The names the panel table in bradavan_PanelButton86_DataDeclaration keys on.
            PANEL_BUTTON1 = BUTTON2,
            PANEL_BUTTON2 = BUTTON3,
            PANEL_BUTTON4 = BUTTON4,
            PANEL_BUTTON6 = BUTTON6,
            PANEL_BUTTON4_ROTATE = BUTTON4_ROTATE1,
        };
        //按键背光
        public enum PANEL_BUTTON_BACKLIGHT_LEVEL
        {
            /// <summary>
            /// The numeric value equals the level in the name, from LEVEL_OFF as 0 up to LEVEL_8 as
            /// 8, nine levels in all. New panels start at LEVEL_OFF.
            /// </summary>
            LEVEL_OFF = 0x00,
            LEVEL_1 = 0x01,
            LEVEL_2 = 0x02,
            LEVEL_3 = 0x03,
            LEVEL_4 = 0x04,
            LEVEL_5 = 0x05,
            LEVEL_6 = 0x06,
            LEVEL_7 = 0x07,
            LEVEL_8 = 0x08,
        };
        
        /// <summary>
        /// Standby brightness as a percentage: each member's value equals the number in its name,
        /// from PER_0 = 0 to PER_100 = 100 in steps of 10, so casting to int gives the percentage
        /// directly. New panels of both panel structs start at PER_100.
        /// </summary>
        public enum PANEL_BUTTON_STANDBY_BRIGHTNESS
        {
            PER_0 = 0,
            PER_10 = 10,
            PER_20 = 20,
            PER_30 = 30,
            PER_40 = 40,
            PER_50 = 50,
            PER_60 = 60,
            PER_70 = 70,
            PER_80 = 80,
            PER_90 = 90,
            PER_100 = 100,
        };
        //按钮命令
        public enum BUTTON86_CMD
        {
            /// <summary>
            /// Command values run contiguously from 0x01 to 0x26 with no gaps. C# still accepts a
            /// cast from an out-of-range number to this enum, but the result matches no named
            /// member.
            /// </summary>
            Off = 0x01,
            IntensityDAP = 0x02,
            RecallMax = 0x03,
            RecallMin = 0x04,
            /// <summary>
            /// GoToScene0 through GoToScene15 are consecutive, so scene n has the value 0x05 + n.
            /// For example GoToScene10 is 0x05 + 10 = 0x0F, and GoToScene15 is 0x14.
            /// </summary>
            GoToScene0 = 0x05,
            GoToScene1 = 0x06,
            GoToScene2 = 0x07,
            GoToScene3 = 0x08,
            GoToScene4 = 0x09,
            GoToScene5 = 0x0A,
            GoToScene6 = 0x0B,
            GoToScene7 = 0x0C,
            GoToScene8 = 0x0D,
            GoToScene9 = 0x0E,
            GoToScene10 = 0x0F,
            GoToScene11 = 0x10,
            GoToScene12 = 0x11,
            GoToScene13 = 0x12,
            GoToScene14 = 0x13,
            GoToScene15 = 0x14,
            StepDownAndOff = 0x15,
            OnAndStepUp = 0x16,
            Up = 0x17,
            Down = 0x18,
            StepDown = 0x19,
            StepUp = 0x1A,
            Warm = 0x1B,
            Cool = 0x1C,
            MASK = 0x1D,
            Dimming = 0x1E,
            Dimming_DOWN = 0x1F,
            Colortemperature = 0x20,
            Colortemperature_COOL = 0x21,
            RecallManualPowerLevel = 0x22,
            Warm_Standard = 0x23,
            Cool_Standard = 0x24,
            Colortemperature_Standard = 0x25,
            Colortemperature_Standard_COOL = 0x26,
        };
        #endregion
        #region 按键协议通用结构体
        //按键设定参数
        public struct PANEL_TYPE_STRUCT
        {
            /// <summary>
            /// Describes one panel layout as stored in the PanelType table of
            /// bradavan_PanelButton86_DataDeclaration, which the code indexes by PANEL_TYPE values.
            /// </summary>
            public PANEL_TYPE Type;                   //  命令类型
            public string UiSimplifiedChinese;  //  UI显示简体中文描述
            public string UiEnglish;  //  UI显示英文描述
            /// <summary>
            /// Position of this entry's label in the arrays returned by
            /// getPanelButtonTypeSimplifiedChinese and getPanelButtonTypeEnglish. Within one table
            /// the indexes must be distinct and must run from 0 to the entry count minus one.
            /// </summary>
            public int ComboxIndex;        //  UI显示中对应的序号
            public byte Code;               //  命令码               
            public string[] ButtonNameSimplifiedChinese;
            public string[] ButtonNameEnglish;
            /// <summary>
            /// Keys the panel constructors use for the Buttons and Rotates dictionaries. A layout
            /// with n buttons takes ButtonIndex[0] to ButtonIndex[n-1] as button keys, and
            /// BUTTON4_ROTATE1 also takes ButtonIndex[4] as its knob key. Each array must therefore
            /// be at least that long, and its button keys must be distinct.
            /// </summary>
            public byte[] ButtonIndex;            
            

            /// <summary>
            /// Copies each argument straight into its field. The three arrays are stored by
            /// reference, so the caller's arrays and this struct share the same elements.
            /// </summary>
            public PANEL_TYPE_STRUCT(PANEL_TYPE type, string chinese, string english, int index, byte code, string[] buttonNameSimplifiedChinese, string[] buttonNameEnglish, byte[] buttonIndex)
            {
                Type = type;
                UiSimplifiedChinese = chinese;
                UiEnglish = english;
                ComboxIndex = index;
                Code = code;
                ButtonNameSimplifiedChinese = buttonNameSimplifiedChinese;
                ButtonNameEnglish = buttonNameEnglish;
                ButtonIndex = buttonIndex;
            }

        };        
        //按键背灯设定
        public struct PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT
        {
            /// <summary>
            /// One selectable backlight level as stored in the PanelButtonBackLight table. Code is
            /// a field of its own, set by the table, and nothing here derives it from Level.
            /// </summary>
            public PANEL_BUTTON_BACKLIGHT_LEVEL Level;   //  电平
            public string UiSimplifiedChinese;      //  UI显示简体中文描述
            public string UiEnglish;      //  UI显示英文描述
            /// <summary>
            /// Slot of this level's label in the arrays from
            /// getPanelButtonBacklightLevelSimplifiedChinese and
            /// getPanelButtonBacklightLevelEnglish. It must be unique and below the table's entry
            /// count.
            /// </summary>
            public int ComboxIndex;      //  UI显示中对应的序号
            public byte Code;           //  命令码

            public PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(PANEL_BUTTON_BACKLIGHT_LEVEL level, string chinese, string english, int index, byte code)
            {
                Level = level;
                UiSimplifiedChinese = chinese;
                UiEnglish = english;
                ComboxIndex = index;
                Code = code;
            }
        };
        //按键命令
        public struct BUTTON86_CMD_STRUCT
        {
            /// <summary>
            /// One entry of a command label table such as Button86CmdAPressUi or
            /// Button86CmdRotateUi. The struct has no BUTTON86_CMD field, so any link between
            /// CmdCode and that enum is made by the table, not here.
            /// </summary>
            public string UiSimplifiedChinese;      //  UI显示简体中文描述
            public string UiEnglish;      //  UI显示英文描述
            /// <summary>
            /// Where this command's label lands in the arrays the command getters return, which
            /// also fixes the order the labels appear in. It must be unique within its table and in
            /// the range 0 to count minus one.
            /// </summary>
            public int ComboxIndex;      //  UI显示中对应的序号
            public byte CmdCode;         //  命令码

            public BUTTON86_CMD_STRUCT(string chinese, string english, int index, byte code)
            {
                UiSimplifiedChinese = chinese;
                UiEnglish = english;
                ComboxIndex = index;
                CmdCode = code;
            }

        };
        #region 按键协议获得数组
        //型号数组（简体中文）
        public static string[] getPanelButtonTypeSimplifiedChinese()
        {
            // Returns the Chinese layout labels ordered by ComboxIndex rather than by dictionary
            // enumeration order, which .NET does not promise. Example: three entries with
            // ComboxIndex 1, 2 and 0 fill items[1], items[2] and items[0], giving a three-slot
            // array in ComboxIndex order.
            string[] items;
            PANEL_TYPE_STRUCT[] itemsTemp;
            // ToArray takes a snapshot of the table values, so the array length matches the number
            // of entries at call time.
            itemsTemp = bradavan_PanelButton86_DataDeclaration.PanelType.Values.ToArray();
            // The result has exactly one slot per entry. A ComboxIndex at or above this length
            // throws IndexOutOfRangeException, and a repeated index overwrites an earlier label
            // and leaves another slot null. An empty table gives an empty array, not null.
            items = new string[itemsTemp.Length];
            // Each entry writes to its own slot, so the order in which Values yields entries does
            // not change the result.
            foreach (PANEL_TYPE_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }
        //型号数组（英文）
        public static string[] getPanelButtonTypeEnglish()
        {
            // Same placement as the Chinese version but with UiEnglish. Both read the same table
            // and use the same ComboxIndex, so index i in either array names the same layout, and
            // a UI can swap languages without changing the selected index.
            string[] items;
            PANEL_TYPE_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.PanelType.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (PANEL_TYPE_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;

        }
        //命令类型数组（简体中文）
        public static string[] getPanelButtonCmdAPressSimplifiedChinese()
        {
            // Builds the Chinese label list for the Button86CmdAPressUi table, one slot per entry,
            // placed by ComboxIndex; an empty table gives an empty array.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdAPressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }

        //命令类型数组（英文）
        public static string[] getPanelButtonCmdAPressEnglish()
        {
            // English counterpart over Button86CmdAPressUi. Index i here and in
            // getPanelButtonCmdAPressSimplifiedChinese refers to the same table entry, since both
            // use its ComboxIndex.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdAPressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;
        }


        //命令类型数组（简体中文）
        public static string[] getPanelButtonCmdPressSimplifiedChinese()
        {
            // Reads Button86CmdBCDPressUi rather than Button86CmdAPressUi, so its labels and their
            // count can differ from the APress list. Placement follows each entry's ComboxIndex.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }

        //命令类型数组（英文）
        public static string[] getPanelButtonCmdPressEnglish()
        {
            // English labels of Button86CmdBCDPressUi in ComboxIndex order. They pair index for
            // index with getPanelButtonCmdPressSimplifiedChinese.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdBCDPressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;
        }


        //命令类型数组（简体中文）
        public static string[] getPanelButtonCmdRotatePressSimplifiedChinese()
        {
            // Chinese labels of the Button86CmdRotatePressUi table, placed by ComboxIndex. An
            // out-of-range or repeated index in that table shows up here as an exception or a null
            // slot.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }

        //命令类型数组（英文）
        public static string[] getPanelButtonCmdRotatePressEnglish()
        {
            // English counterpart over Button86CmdRotatePressUi. It uses the same ComboxIndex
            // slots as the Chinese list, so both arrays line up.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdRotatePressUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;
        }


        //命令类型数组（简体中文）
        public static string[] getPanelButtonCmdRotateSimplifiedChinese()
        {
            // Reads Button86CmdRotateUi, a separate table from Button86CmdRotatePressUi, so the
            // two rotate label lists are sized and ordered independently.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }

        //命令类型数组（英文）
        public static string[] getPanelButtonCmdRotateEnglish()
        {
            // English labels of Button86CmdRotateUi, placed by the same ComboxIndex as
            // getPanelButtonCmdRotateSimplifiedChinese.
            string[] items;
            BUTTON86_CMD_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.Button86CmdRotateUi.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (BUTTON86_CMD_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;
        }


        //面板背光等级数组（简体中文）
        public static string[] getPanelButtonBacklightLevelSimplifiedChinese()
        {
            // Chinese labels of the PanelButtonBackLight table, one per
            // PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT, placed by ComboxIndex. The slot index is a UI
            // position set by the table, and nothing here ties it to the Level value.
            string[] items;
            PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.PanelButtonBackLight.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiSimplifiedChinese;
            return items;
        }

        //面板背光等级数组（英文）
        public static string[] getPanelButtonBacklightLevelEnglish()
        {
            // English backlight labels in the same ComboxIndex slots as the Chinese list.
            string[] items;
            PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT[] itemsTemp;
            itemsTemp = bradavan_PanelButton86_DataDeclaration.PanelButtonBackLight.Values.ToArray();
            items = new string[itemsTemp.Length];
            foreach (PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT item in itemsTemp)
                items[item.ComboxIndex] = item.UiEnglish;
            return items;
        }
        #endregion
        #endregion

        /// <summary>
        /// Lists groups related to a target and always sets Group to a non-null array, using
        /// DaliClass.getGroup(address, group) as the membership test. For TARGET_TYPE.GROUP it
        /// returns every other group that passes the test for all members of group add. For
        /// TARGET_TYPE.INDEPENDENCE it returns the groups of device add when that address is
        /// assigned. Any other target type, an out-of-range add, a group with no members or an
        /// unassigned device gives an empty array. Results are ascending because both branches walk
        /// group numbers upward.
        /// </summary>
        public static void affiliatedGroup(bradavan_LCD86_DataType.TARGET_TYPE isGroup, int add, out byte[] Group)
        {
            // Starts empty, so paths that match nothing, including unhandled target types, still
            // produce an empty array at the end.
            List<byte> listTemp = new List<byte>();
            // GROUP and INDEPENDENCE are the only target types handled. TARGET_TYPE.ALL and any
            // other value skip both branches and return an empty array.
            if (isGroup == bradavan_LCD86_DataType.TARGET_TYPE.GROUP)
            {
                // Only group numbers 0 to 15 are handled, and this check also makes the later
                // (byte)add casts lossless.
                if (add < 16 && add > -1)
                {
                    List<byte> listTemp2 = new List<byte>();
                    // Candidate groups start as all sixteen numbers in ascending order, which is
                    // why the result comes out sorted.
                    List<byte> listAL = new List<byte>(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });

                    // The queried group is taken out so it is not reported as related to itself.
                    listAL.Remove((byte)add);
                    // Collects the members of group add by testing every address from 0 to 63.
                    for (byte i = 0; i < 64; i++)
                    {
                        if (DaliClass.getGroup(i, (byte)add) == true)
                        {
                            listTemp2.Add(i);
                        }
                    }
                    // With no members, the inner loop below would never run and all 15 other
                    // groups would pass. Clearing the candidates makes a group with no members
                    // return an empty array instead.
                    if (listTemp2.Count == 0)
                    {
                        listAL = new List<byte>();
                    }
                    // Removals go to a copy so that listAL, which the loops index, keeps its
                    // length and order during the scan.
                    listTemp = new List<byte>(listAL);

                    // Keeps a candidate only if every member of group add also passes getGroup for
                    // it. Example: group 2 holds addresses 5 and 9, group 7 holds 5, 9 and 12, and
                    // group 3 holds only 5. Group 7 stays, group 3 is removed when address 9
                    // fails, and the result is {7}.
                    for (int i1 = 0; i1 < listAL.Count; i1++)
                    {
                        for (int i2 = 0; i2 < listTemp2.Count; i2++)
                        {
                            // getGroup is called with a member address first and the candidate
                            // group second, the same argument order as in the member scan above.
                            if (DaliClass.getGroup(listTemp2[i2], listAL[i1]) == false)
                            {
                                listTemp.Remove(listAL[i1]);
                                // One member outside the candidate is enough to drop it, so the
                                // remaining members are not checked.
                                break;
                            }
                        }
                    }
                }
            }
            else if (isGroup == bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE)
            {
                // Device addresses run from 0 to 63. Anything else leaves the result empty, and
                // the check also guards the daliECG index below.
                if (add < 64 && add > -1)
                {
                    // Only a device whose ADDRESS_ASSIGNED flag is set in the shared Parameter
                    // state is queried; otherwise the result stays empty.
                    if (Parameter.daliParameter.daliECG[add].ADDRESS_ASSIGNED == true)
                    {
                        // Tests groups 0 to 15 in order, so the device's groups come out
                        // ascending; a device in groups 3 and 12 yields {3, 12}.
                        for (byte i = 0; i < 16; i++)
                        {
                            if (DaliClass.getGroup((byte)add, i) == true)
                            {
                                listTemp.Add(i);
                            }
                        }

                    }
                }
            }
            // Runs on every path, so the out parameter is always assigned and never null.
            Group = listTemp.ToArray();
        }
        /// <summary>
        /// Packs a group list into a 16-bit mask split over two bytes and builds matching display
        /// text; groups must not be null. Groups 0 to 7 set bits in lowData, groups 8 to 15 set
        /// bits in highData, and numbers of 16 or more set no bit but still appear in the text.
        /// Example: {1, 3, 9} gives lowData 0x02 | 0x08 = 0x0A, highData 0x02 and text "1, 3, 9". A
        /// repeated number sets its bit once but is repeated in the text.
        /// </summary>
        public static void getTargetAffiliatedGroupData(byte[] groups, out byte highData, out byte lowData, out string text)
        {
            // Both bytes start at zero, so an empty list yields 0x00 and 0x00, and bits are only
            // ever ORed in.
            highData = 0;
            lowData = 0;
            // Walks the list once to set bits, so the order of the groups does not affect the
            // mask.
            for (int i1 = 0; i1 < groups.Length; i1++)
            {
                // Each group number picks one byte: below 8 goes to lowData, 8 to 15 goes to
                // highData, and 16 or more matches neither branch.
                if (groups[i1] < 8)
                {
                    // Math.Pow(2, n) for n from 0 to 7 returns an exact power of two as a double,
                    // and the cast turns it into a single-bit mask; group 3 gives 0x08.
                    lowData = (byte)(lowData | (byte)(Math.Pow(2, groups[i1])));
                }
                else if (groups[i1] < 16)
                {
                    // Subtracting 8 maps group 8 to bit 0 and group 15 to bit 7 of the high byte;
                    // group 9 gives 2^1 = 0x02.
                    highData = (byte)(highData | (byte)(Math.Pow(2, groups[i1] - 8)));
                }
            }
            // The placeholder depends on the shared Parameter.language setting: exactly "Chinese"
            // picks the Chinese word, and any other value picks "None". The placeholder survives
            // only when groups is empty, because the loop below overwrites it.
            if (Parameter.language.Equals("Chinese"))
            {
                text = "无";
            }
            else
            {
                text = "None";
            }
            // Joins the numbers in the order given, with ", " between them. affiliatedGroup
            // already returns them in ascending order.
            for (int i1 = 0; i1 < groups.Length; i1++)
            {
                if (i1 == 0)
                {
                    // The first element replaces the placeholder instead of being appended to it.
                    text = groups[i1].ToString();
                }
                else
                {
                    // Later elements are appended after a comma and a space, so {0, 15} becomes
                    // "0, 15".
                    text = text + ", " + groups[i1].ToString();
                }
            }
        }








        /// <summary>
        /// Settings of one push button: backlight colour, two target pairs named AB and CD, four
        /// command slots A to D with enable flags and raw codes, and a group list for the AB
        /// target. Because this is a struct, a copy read from a Buttons dictionary is independent
        /// of the stored value, so an edit must be written back by key. The AffiliatedGroupAB array
        /// is still shared between copies.
        /// </summary>
        public struct BUTTON_ITEM86
        {
            public COLOR_INDEX BacklightColorIndex;
            public TARGET_TYPE TargetTypeAB;
            public TARGET_TYPE TargetTypeCD;
            /// <summary>
            /// Target indexes are plain ints with no range check here. New buttons use
            /// TARGET_TYPE.ALL with index 0 for both pairs.
            /// </summary>
            public int TargetIndexAB;
            public int TargetIndexCD;
            
            /// <summary>
            /// Enable flags are separate from the command values, so a slot can hold a command
            /// while disabled. Each new button starts with all four flags false and every command
            /// set to Off.
            /// </summary>
            public bool CmdEnableA;
            public bool CmdEnableB;
            public bool CmdEnableC;
            public bool CmdEnableD;
            /// <summary>
            /// Byte list of group numbers, the same shape that affiliatedGroup outputs and
            /// getTargetAffiliatedGroupData packs. New buttons get an empty array, not null.
            /// </summary>
            public byte[] AffiliatedGroupAB;
            public BUTTON86_CMD CmdA;
            public BUTTON86_CMD CmdB;
            public BUTTON86_CMD CmdC;
            public BUTTON86_CMD CmdD;
            /// <summary>
            /// Raw code bytes stored beside the CmdA to CmdD enum values. Nothing in this struct
            /// keeps them in step with those enums, and new buttons set all four to 0.
            /// </summary>
            public byte CmdCodeD;
            public byte CmdCodeC;
            public byte CmdCodeB;
            public byte CmdCodeA;

            /// <summary>
            /// Positional order is colour, AB target type and index, CD target type and index,
            /// commands A to D, codes A to D, enables A to D, then groups. This differs from the
            /// field declaration order, so arguments must follow this list. The groups array is
            /// stored by reference.
            /// </summary>
            public BUTTON_ITEM86(COLOR_INDEX colorIndex, TARGET_TYPE targetAB, int targetIndexAB, TARGET_TYPE targetCD, int targetIndexCD, BUTTON86_CMD cmdA, BUTTON86_CMD cmdB, BUTTON86_CMD cmdC, BUTTON86_CMD cmdD, byte cmdCodeA, byte cmdCodeB, byte cmdCodeC, byte cmdCodeD, bool cmdEnableA, bool cmdEnableB, bool cmdEnableC, bool cmdEnableD,  byte[] affiliatedGroupAB)
            {
                this.BacklightColorIndex = colorIndex;
                this.TargetTypeAB = targetAB;
                this.TargetIndexAB = targetIndexAB;
                this.TargetTypeCD = targetCD;
                this.TargetIndexCD = targetIndexCD;
                this.CmdA = cmdA;
                this.CmdB = cmdB;
                this.CmdC = cmdC;
                this.CmdD = cmdD;
                this.CmdCodeA = cmdCodeA;
                this.CmdCodeB = cmdCodeB;
                this.CmdCodeC = cmdCodeC;
                this.CmdCodeD = cmdCodeD;
                this.CmdEnableA = cmdEnableA;
                this.CmdEnableB = cmdEnableB;
                this.CmdEnableC = cmdEnableC;
                this.CmdEnableD = cmdEnableD;
                this.AffiliatedGroupAB = affiliatedGroupAB;                
            }
          
            /// <summary>
            /// Field-by-field copy of another button. The value fields are independent afterwards,
            /// but AffiliatedGroupAB refers to the same array: editing its elements through one
            /// copy shows in the other, while assigning a new array to one copy does not.
            /// </summary>
            public BUTTON_ITEM86(BUTTON_ITEM86 buttonItem)
            {
                this.BacklightColorIndex = buttonItem.BacklightColorIndex;
                this.TargetTypeAB = buttonItem.TargetTypeAB;
                this.TargetIndexAB = buttonItem.TargetIndexAB;
                this.TargetTypeCD = buttonItem.TargetTypeCD;
                this.TargetIndexCD = buttonItem.TargetIndexCD;
                this.CmdA = buttonItem.CmdA;
                this.CmdB = buttonItem.CmdB;
                this.CmdC = buttonItem.CmdC;
                this.CmdD = buttonItem.CmdD;
                this.CmdCodeA = buttonItem.CmdCodeA;
                this.CmdCodeB = buttonItem.CmdCodeB;
                this.CmdCodeC = buttonItem.CmdCodeC;
                this.CmdCodeD = buttonItem.CmdCodeD;
                this.CmdEnableA = buttonItem.CmdEnableA;
                this.CmdEnableB = buttonItem.CmdEnableB;
                this.CmdEnableC = buttonItem.CmdEnableC;
                this.CmdEnableD = buttonItem.CmdEnableD;
                this.AffiliatedGroupAB = buttonItem.AffiliatedGroupAB;
            }
        }

        /// <summary>
        /// Settings of a rotary knob, like BUTTON_ITEM86 but with two extra command slots, C_Anti
        /// and D_Anti, each with its own enable flag and code, and with no affiliated group list.
        /// The panel constructors give it MASK in A and B, Dimming and Colortemperature in C and D,
        /// and Dimming_DOWN and Colortemperature_COOL in the two _Anti slots. They set all codes to
        /// 0 and enable only C and C_Anti.
        /// </summary>
        public struct BUTTON86_ROTATE
        {
            public COLOR_INDEX BacklightColorIndex;
            public TARGET_TYPE TargetTypeAB;
            public TARGET_TYPE TargetTypeCD;
            public int TargetIndexAB;
            public int TargetIndexCD;
            public bool CmdEnableA;
            public bool CmdEnableB;
            public bool CmdEnableC;
            public bool CmdEnableD;
            /// <summary>
            /// The _Anti flags gate the two extra slots independently of CmdEnableC and CmdEnableD.
            /// </summary>
            public bool CmdEnableC_Anti;
            public bool CmdEnableD_Anti;
            public BUTTON86_CMD CmdA;
            public BUTTON86_CMD CmdB;
            public BUTTON86_CMD CmdC;
            public BUTTON86_CMD CmdD;
            public BUTTON86_CMD CmdC_Anti;
            public BUTTON86_CMD CmdD_Anti;
            public byte CmdCodeD_Anti;
            public byte CmdCodeC_Anti;
            public byte CmdCodeD;
            public byte CmdCodeC;
            public byte CmdCodeB;
            public byte CmdCodeA;


            /// <summary>
            /// Parameter order is colour, AB target, CD target, then six commands (A, B, C, D,
            /// C_Anti, D_Anti), six codes in that order and six enables in that order. All 23
            /// arguments are copied directly into fields.
            /// </summary>
            public BUTTON86_ROTATE(COLOR_INDEX colorIndex, TARGET_TYPE targetAB, int targetIndexAB, TARGET_TYPE targetCD, int targetIndexCD, BUTTON86_CMD cmdA, BUTTON86_CMD cmdB, BUTTON86_CMD cmdC, BUTTON86_CMD cmdD, BUTTON86_CMD cmdC_Anti, BUTTON86_CMD cmdD_Anti, byte cmdCodeA, byte cmdCodeB, byte cmdCodeC, byte cmdCodeD, byte cmdCodeC_Anti, byte cmdCodeD_Anti, bool cmdEnableA, bool cmdEnableB, bool cmdEnableC, bool cmdEnableD, bool cmdEnableC_Anti, bool cmdEnableD_Anti)
            {
                this.BacklightColorIndex = colorIndex;
                this.TargetTypeAB = targetAB;
                this.TargetIndexAB = targetIndexAB;
                this.TargetTypeCD = targetCD;
                this.TargetIndexCD = targetIndexCD;
                this.CmdA = cmdA;
                this.CmdB = cmdB;
                this.CmdC = cmdC;
                this.CmdD = cmdD;
                this.CmdC_Anti = cmdC_Anti;
                this.CmdD_Anti = cmdD_Anti;                
                this.CmdCodeA = cmdCodeA;
                this.CmdCodeB = cmdCodeB;
                this.CmdCodeC = cmdCodeC;
                this.CmdCodeD = cmdCodeD;
                this.CmdCodeC_Anti = cmdCodeC_Anti;
                this.CmdCodeD_Anti = cmdCodeD_Anti;
                this.CmdEnableA = cmdEnableA;
                this.CmdEnableB = cmdEnableB;
                this.CmdEnableC = cmdEnableC;
                this.CmdEnableD = cmdEnableD;
                this.CmdEnableC_Anti = cmdEnableC_Anti;
                this.CmdEnableD_Anti = cmdEnableD_Anti;
            }

            /// <summary>
            /// Copies all 23 fields one by one; unlike BUTTON_ITEM86 this struct holds no array to
            /// share.
            /// </summary>
            public BUTTON86_ROTATE(BUTTON86_ROTATE rotateItem)
            {
                this.BacklightColorIndex = rotateItem.BacklightColorIndex;
                this.TargetTypeAB = rotateItem.TargetTypeAB;
                this.TargetIndexAB = rotateItem.TargetIndexAB;
                this.TargetTypeCD = rotateItem.TargetTypeCD;
                this.TargetIndexCD = rotateItem.TargetIndexCD;
                this.CmdA = rotateItem.CmdA;
                this.CmdB = rotateItem.CmdB;
                this.CmdC = rotateItem.CmdC;
                this.CmdD = rotateItem.CmdD;
                this.CmdC_Anti = rotateItem.CmdC_Anti;
                this.CmdD_Anti = rotateItem.CmdD_Anti;
                this.CmdCodeA = rotateItem.CmdCodeA;
                this.CmdCodeB = rotateItem.CmdCodeB;
                this.CmdCodeC = rotateItem.CmdCodeC;
                this.CmdCodeD = rotateItem.CmdCodeD;
                this.CmdCodeC_Anti = rotateItem.CmdCodeC_Anti;
                this.CmdCodeD_Anti = rotateItem.CmdCodeD_Anti;
                this.CmdEnableA = rotateItem.CmdEnableA;
                this.CmdEnableB = rotateItem.CmdEnableB;
                this.CmdEnableC = rotateItem.CmdEnableC;
                this.CmdEnableD = rotateItem.CmdEnableD;
                this.CmdEnableC_Anti = rotateItem.CmdEnableC_Anti;
                this.CmdEnableD_Anti = rotateItem.CmdEnableD_Anti;
            }
        }

        /// <summary>
        /// Full configuration of one button panel: identity (address, name, version and the
        /// DeviceType constant 0x87), panel-wide switches and levels, and the Buttons and Rotates
        /// dictionaries keyed by its layout's ButtonIndex bytes. It is a struct holding dictionary
        /// references, so assigning one PANEL_BUTTON86 to another copies the scalar settings, but
        /// both copies then share the same dictionaries. Entries are struct values, so changing a
        /// button means replacing its entry by key.
        /// </summary>
        public struct PANEL_BUTTON86
        {
            //生成模式
            public const byte DeviceType = 0x87;
            //是否已确定地址
            public bool AddressAssigned;

            //版本  2015-08-07
            public byte Version;
            //面板类型
            public PANEL_TYPE PanelType;
            //地址
            public byte Address;
            //名称
            public string Name;            
            /// <summary>
            /// Starts as STATE.Unenable in the two-argument constructor and is copied from the
            /// source panel in the three-argument one.
            /// </summary>
            public bradavan_LCD86_DataType.STATE Enable;
            //背景灯亮度
            public PANEL_BUTTON_BACKLIGHT_LEVEL BacklightLevel;
            /// <summary>
            /// Starts at PER_100 and is stored as the enum, whose value is the percentage itself.
            /// </summary>
            public PANEL_BUTTON_STANDBY_BRIGHTNESS StandbyBrightness;
            /// <summary>
            /// ButtonSound, NightLight and PilotLamp all start true for a new panel and are copied
            /// in the three-argument constructor.
            /// </summary>
            public bool ButtonSound;
            public bool NightLight;
            public bool PilotLamp;
        
                       //按键集
            public Dictionary<byte, BUTTON_ITEM86> Buttons;

            //旋钮集
            public Dictionary<byte, BUTTON86_ROTATE> Rotates;

            //构造函数
            public PANEL_BUTTON86(byte address, PANEL_TYPE panelType)
            {
                // A new panel is not yet address-assigned and has Version 0, whatever address is
                // given.
                AddressAssigned = false;
                this.Version = 0;
                this.Address = address;
                // Builds a three-digit name from the address. Hundreds, tens and units are each
                // computed by integer division in parentheses and appended as strings, because the
                // left operand is already a string. Address 7 gives "Button86[007]", 45 gives
                // "Button86[045]" and 200 gives "Button86[200]". A byte never exceeds 255, so
                // three digits always suffice.
                Name = "Button86[" + (address / 100) + (address / 10 % 10) + (address % 10) + "]";
                Enable = STATE.Unenable;
                ButtonSound = true;
                NightLight = true;
                PilotLamp = true;
                // New panels start with the backlight at LEVEL_OFF, value 0.
                BacklightLevel = PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_OFF;
                StandbyBrightness = PANEL_BUTTON_STANDBY_BRIGHTNESS.PER_100;
                this.PanelType = panelType;
                // Both dictionaries are created before the switch, so they are non-null even for a
                // layout with no case, such as LCD.
                Buttons = new Dictionary<byte, BUTTON_ITEM86>();
                Rotates = new Dictionary<byte, BUTTON86_ROTATE>();
                        // Fills defaults per layout: BUTTON2, BUTTON3, BUTTON4 and BUTTON6 get 2,
                        // 3, 4 and 6 buttons keyed by the first entries of their ButtonIndex, and
                        // BUTTON4_ROTATE1 gets 4 buttons plus one knob. Alias values such as
                        // PANEL_BUTTON4 land in their partner's case. A layout missing from the
                        // PanelType table throws KeyNotFoundException, a short ButtonIndex throws
                        // IndexOutOfRangeException, and a repeated key makes Dictionary.Add throw
                        // ArgumentException.
                        switch (this.PanelType)
                        {
                            case PANEL_TYPE.BUTTON2:
                                {
                                    // Each default button gets colour COLOR_65, targets ALL with
                                    // index 0, commands Off, codes 0 and all flags disabled. Each
                                    // button also gets its own new empty group array, so no two
                                    // buttons share one.
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte [] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                } break;
                            case PANEL_TYPE.BUTTON3:
                                {
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                } break;
                            case PANEL_TYPE.BUTTON4:
                                {
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                } break;
                            case PANEL_TYPE.BUTTON6:
                                {
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[4], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[5], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                } break;
                            case PANEL_TYPE.BUTTON4_ROTATE1:
                                {
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                                    // The knob is keyed by ButtonIndex[4] in Rotates. Rotates is a
                                    // separate dictionary, so this key cannot collide with the
                                    // four button keys in Buttons.
                                    Rotates.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[4], new BUTTON86_ROTATE(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.MASK, BUTTON86_CMD.MASK, BUTTON86_CMD.Dimming, BUTTON86_CMD.Colortemperature, BUTTON86_CMD.Dimming_DOWN, BUTTON86_CMD.Colortemperature_COOL, 0, 0, 0, 0, 0, 0, false, false, true, false, true, false));
                                } break;
                     
                        }          
            }

            //构造函数
            public PANEL_BUTTON86(byte address, PANEL_TYPE panelType, PANEL_BUTTON86 button86)
            {
                // Copies the panel-wide settings from button86 but builds Buttons and Rotates
                // afresh from panelType, so every button and knob gets the same defaults as in a
                // new panel. Passing the source's own type still gives default buttons rather than
                // the source's button settings.
                this.AddressAssigned = button86.AddressAssigned;
                this.Version = button86.Version;
                this.Address = button86.Address;
                Name = button86.Name;
                Enable = button86.Enable;
                ButtonSound = button86.ButtonSound;
                NightLight = button86.NightLight;
                PilotLamp = button86.PilotLamp;
                BacklightLevel = button86.BacklightLevel;
                StandbyBrightness = button86.StandbyBrightness;
                // PanelType comes from the parameter, not from button86, and it alone decides
                // which default buttons are built below.
                this.PanelType = panelType;
                // Fresh dictionaries, so the new panel never shares Buttons or Rotates with
                // button86.
                Buttons = new Dictionary<byte, BUTTON_ITEM86>();
                Rotates = new Dictionary<byte, BUTTON86_ROTATE>();
                // Same per-layout defaults and failure cases as the two-argument constructor; LCD
                // again yields empty dictionaries.
                switch (this.PanelType)
                {
                    case PANEL_TYPE.BUTTON2:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        } break;
                    case PANEL_TYPE.BUTTON3:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        } break;
                    case PANEL_TYPE.BUTTON4:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        } break;
                    case PANEL_TYPE.BUTTON6:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[4], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[5], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        } break;
                    case PANEL_TYPE.BUTTON4_ROTATE1:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Rotates.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[4], new BUTTON86_ROTATE(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.MASK, BUTTON86_CMD.MASK, BUTTON86_CMD.Dimming, BUTTON86_CMD.Colortemperature, BUTTON86_CMD.Dimming_DOWN, BUTTON86_CMD.Colortemperature_COOL, 0, 0, 0, 0, 0, 0, false, false, true, false, true, false));
                        } break;

                    }
            }
        }        

        //局部PANEL_BUTTON86
        public struct PANEL_BUTTON86LCD86
        {
            //生成模式
            public const byte DeviceType = 0x88;
            //是否已确定地址
            public bool AddressAssigned;

            //版本  2015-08-07
            public byte Version;
            //面板类型
            public PANEL_TYPE PanelType;
            //地址
            public byte Address;
            //名称
            public string Name;
            
            //背景灯亮度
            public PANEL_BUTTON_BACKLIGHT_LEVEL BacklightLevel;
            /// <summary>
            /// Holds a percentage like PANEL_BUTTON86.StandbyBrightness and starts at PER_100 for a
            /// new panel.
            /// </summary>
            public PANEL_BUTTON_STANDBY_BRIGHTNESS StandbyBrightness;
            /// <summary>
            /// Plays the role of PANEL_BUTTON86.Enable in this struct; starts as STATE.Unenable and
            /// is copied by the three-argument constructor. This struct has no ButtonSound,
            /// NightLight or PilotLamp flags.
            /// </summary>
            public STATE ButtonsEnable;
            //按键集

            public Dictionary<byte, BUTTON_ITEM86> Buttons;

            //旋钮集
            public Dictionary<byte, BUTTON86_ROTATE> Rotates;

            //SceneItem的数组
            public SceneItem[] sceneItems;
            //DeviceItem的数组
            public DeviceItem[] deviceItems; 
            //CurtainItem的数组
            public CurtainItem[] curtainItems;
            //SystemSetting
            public SystemSetting systemParameter;
        
            //构造函数
            public PANEL_BUTTON86LCD86(byte address, PANEL_TYPE panelType)
            {
                // Builds a panel that combines the button layout with page data. It first creates
                // the same default Buttons and Rotates as PANEL_BUTTON86, then 16 scene items, 16
                // device items, 6 curtain items and a SystemSetting. The struct's DeviceType
                // constant is 0x88.
                AddressAssigned = false;
                this.Version = 0;
                this.Address = address;
                // Same three-digit address formatting as PANEL_BUTTON86 with an "LCD-Button86["
                // prefix; address 12 gives "LCD-Button86[012]".
                this.Name = "LCD-Button86[" + (address / 100) + (address / 10 % 10) + (address % 10) + "]";
                ButtonsEnable = STATE.Unenable;
                BacklightLevel = PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_OFF;
                StandbyBrightness = PANEL_BUTTON_STANDBY_BRIGHTNESS.PER_100;
                this.PanelType = panelType;
                Buttons = new Dictionary<byte, BUTTON_ITEM86>();
                Rotates = new Dictionary<byte, BUTTON86_ROTATE>();

                // Same per-layout button defaults and exceptions as PANEL_BUTTON86. LCD yields
                // empty dictionaries, but the page arrays below are still filled.
                switch (this.PanelType)
                {
                    case PANEL_TYPE.BUTTON2:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON3:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON4:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON6:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[4], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[5], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON4_ROTATE1:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Rotates.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[4], new BUTTON86_ROTATE(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.MASK, BUTTON86_CMD.MASK, BUTTON86_CMD.Dimming, BUTTON86_CMD.Colortemperature, BUTTON86_CMD.Dimming_DOWN, BUTTON86_CMD.Colortemperature_COOL, 0, 0, 0, 0, 0, 0, false, false, true, false, true, false));
                        }
                        break;
                }
                // Sixteen scenes, SCENE_0 to SCENE_15, each paired with the DALI scene of the same
                // number. Only the first five start enabled, and colours step from COLOR_33 to
                // COLOR_48, one per scene.
                sceneItems = new SceneItem[] {
                new SceneItem(SCENE_INDEX.SCENE_0,STATE.Enable,SCENE_ITEM_NAME.LiKai,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_0,COLOR_INDEX.COLOR_33),
                new SceneItem(SCENE_INDEX.SCENE_1,STATE.Enable,SCENE_ITEM_NAME.ShuShi,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_1,COLOR_INDEX.COLOR_34),
                new SceneItem(SCENE_INDEX.SCENE_2,STATE.Enable,SCENE_ITEM_NAME.WenNuan,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_2,COLOR_INDEX.COLOR_35),
                new SceneItem(SCENE_INDEX.SCENE_3,STATE.Enable,SCENE_ITEM_NAME.MingLiang,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_3,COLOR_INDEX.COLOR_36),
                new SceneItem(SCENE_INDEX.SCENE_4,STATE.Enable,SCENE_ITEM_NAME.GuanYing,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_4,COLOR_INDEX.COLOR_37),
                new SceneItem(SCENE_INDEX.SCENE_5,STATE.Unenable,SCENE_ITEM_NAME.YeQi,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_5,COLOR_INDEX.COLOR_38),
                new SceneItem(SCENE_INDEX.SCENE_6,STATE.Unenable,SCENE_ITEM_NAME.YongCan,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_6,COLOR_INDEX.COLOR_39),
                new SceneItem(SCENE_INDEX.SCENE_7,STATE.Unenable,SCENE_ITEM_NAME.HuiKe,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_7,COLOR_INDEX.COLOR_40),
                new SceneItem(SCENE_INDEX.SCENE_8,STATE.Unenable,SCENE_ITEM_NAME.LangMan,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_8,COLOR_INDEX.COLOR_41),
                new SceneItem(SCENE_INDEX.SCENE_9,STATE.Unenable,SCENE_ITEM_NAME.YuLe,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_9,COLOR_INDEX.COLOR_42),
                new SceneItem(SCENE_INDEX.SCENE_10,STATE.Unenable,SCENE_ITEM_NAME.ShuiMian,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_10,COLOR_INDEX.COLOR_43),
                new SceneItem(SCENE_INDEX.SCENE_11,STATE.Unenable,SCENE_ITEM_NAME.YinYue,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_11,COLOR_INDEX.COLOR_44),
                new SceneItem(SCENE_INDEX.SCENE_12,STATE.Unenable,SCENE_ITEM_NAME.JieNeng,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_12,COLOR_INDEX.COLOR_45),
                new SceneItem(SCENE_INDEX.SCENE_13,STATE.Unenable,SCENE_ITEM_NAME.JinRu,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_13,COLOR_INDEX.COLOR_46),
                new SceneItem(SCENE_INDEX.SCENE_14,STATE.Unenable,SCENE_ITEM_NAME.HuiJia,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_14,COLOR_INDEX.COLOR_47),
                new SceneItem(SCENE_INDEX.SCENE_15,STATE.Unenable,SCENE_ITEM_NAME.LiJia,0x00,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE_Scene.SWITCH,DALI_SCENE_INDEX.SCENE_15,COLOR_INDEX.COLOR_48)
                };
                // Sixteen device entries, all enabled and all named Deng. The fourth argument is
                // the index plus one, so DEVICE_0 gets 0x01, DEVICE_9 gets 0x0A and DEVICE_15 gets
                // 0x10. Colours again run from COLOR_33 to COLOR_48.
                deviceItems = new DeviceItem[]{
                new DeviceItem(DEVICE_INDEX.DEVICE_0,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x01,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_33),
                new DeviceItem(DEVICE_INDEX.DEVICE_1,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x02,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_34),
                new DeviceItem(DEVICE_INDEX.DEVICE_2,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x03,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_35),
                new DeviceItem(DEVICE_INDEX.DEVICE_3,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x04,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_36),
                new DeviceItem(DEVICE_INDEX.DEVICE_4,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x05,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_37),
                new DeviceItem(DEVICE_INDEX.DEVICE_5,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x06,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_38),
                new DeviceItem(DEVICE_INDEX.DEVICE_6,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x07,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_39),
                new DeviceItem(DEVICE_INDEX.DEVICE_7,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x08,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_40),
                new DeviceItem(DEVICE_INDEX.DEVICE_8,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x09,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_41),
                new DeviceItem(DEVICE_INDEX.DEVICE_9,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0A,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_42),
                new DeviceItem(DEVICE_INDEX.DEVICE_10,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0B,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_43),
                new DeviceItem(DEVICE_INDEX.DEVICE_11,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0C,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_44),
                new DeviceItem(DEVICE_INDEX.DEVICE_12,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0D,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_45),
                new DeviceItem(DEVICE_INDEX.DEVICE_13,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0E,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_46),
                new DeviceItem(DEVICE_INDEX.DEVICE_14,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x0F,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_47),
                new DeviceItem(DEVICE_INDEX.DEVICE_15,STATE.Enable,DEVICE_ITEM_NAME.Deng,0x10,TARGET_TYPE.ALL,0x00,ADJUSTABLE_MODE.SWITCH,COLOR_INDEX.COLOR_48)
                };
                // Six curtain entries, CURTAIN_0 to CURTAIN_5, all enabled and all PushCurtain,
                // with 0x00 and TARGET_TYPE.ALL as their target values.
                curtainItems = new CurtainItem[]{
                new CurtainItem(CURTAIN_INDEX.CURTAIN_0,STATE.Enable,CURTAIN_ITEM_NAME.BaiYeChuang,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_1,STATE.Enable,CURTAIN_ITEM_NAME.ChuangLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_2,STATE.Enable,CURTAIN_ITEM_NAME.ShaLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_3,STATE.Enable,CURTAIN_ITEM_NAME.TouYingMu,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_4,STATE.Enable,CURTAIN_ITEM_NAME.TuiLaLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_5,STATE.Enable,CURTAIN_ITEM_NAME.ZheGuangLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain)
                };
                // DateTime.Now is read three times here, so QUICK_SWITCH and TIME hold the moment
                // this panel was constructed, and two panels built at different times differ in
                // these fields.
                systemParameter = new SystemSetting(PANEL_NAME.CanTing, 0x00, false, 0x00, LCD86_PAGE.SCENE, true /*forbidPage_Set */,true /*forbidPage_Time */,false/*forbidPage_Info */,true/*forbidPage_Function */ ,false/*forbidPage_Config */, BUTTON_SIZE.SMALL, BUTTON_SIZE.SMALL, Font_SIZE.SMALL, COLOR_INDEX.COLOR_36, COLOR_INDEX.COLOR_4, COLOR_INDEX.COLOR_36,
                new QUICK_SWITCH(false, DateTime.Now, DateTime.Now, TARGET_TYPE.ALL, -1, 0xFE), new TIRGGER(false, 0x05, 0x0A, TARGET_TYPE.ALL, -1, 0xFE), LANGUAGE.SimplifiedChinese, new TIME(false, DateTime.Now), new SCREEN_BRIGHTNESS(true /*enable */, 100 /*max */, 20 /*min */)
                , true /*enableCurtain */, true /*enableDev */, true/*enableScene */, true /*enableTime*/, true/*enableTrigger */);

            }

            //构造函数
            public PANEL_BUTTON86LCD86(byte address, PANEL_TYPE panelType, PANEL_BUTTON86LCD86 button86Lcd86)
            {
                // Copies the header fields from button86Lcd86 and rebuilds default Buttons and
                // Rotates for panelType, as the PANEL_BUTTON86 copy constructor does, then copies
                // the page data. The source's three arrays must be non-null, because ToArray on
                // null throws ArgumentNullException.
                this.AddressAssigned = button86Lcd86.AddressAssigned;
                this.Version = button86Lcd86.Version;
                this.Address = button86Lcd86.Address;
                Name = button86Lcd86.Name;
                ButtonsEnable = button86Lcd86.ButtonsEnable;
                BacklightLevel = button86Lcd86.BacklightLevel;
                StandbyBrightness = button86Lcd86.StandbyBrightness;
                // The layout follows the panelType argument, not button86Lcd86.PanelType.
                this.PanelType = panelType;
                Buttons = new Dictionary<byte, BUTTON_ITEM86>();
                Rotates = new Dictionary<byte, BUTTON86_ROTATE>();
                switch (this.PanelType)
                {
                    case PANEL_TYPE.BUTTON2:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON2].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON3:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON3].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON4:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON6:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[4], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON6].ButtonIndex[5], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                        }
                        break;
                    case PANEL_TYPE.BUTTON4_ROTATE1:
                        {
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[0], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[1], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[2], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Buttons.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[3], new BUTTON_ITEM86(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, BUTTON86_CMD.Off, 0, 0, 0, 0, false, false, false, false, new byte[] { }));
                            Rotates.Add(bradavan_PanelButton86_DataDeclaration.PanelType[PANEL_TYPE.BUTTON4_ROTATE1].ButtonIndex[4], new BUTTON86_ROTATE(COLOR_INDEX.COLOR_65, TARGET_TYPE.ALL, 0, TARGET_TYPE.ALL, 0, BUTTON86_CMD.MASK, BUTTON86_CMD.MASK, BUTTON86_CMD.Dimming, BUTTON86_CMD.Colortemperature, BUTTON86_CMD.Dimming_DOWN, BUTTON86_CMD.Colortemperature_COOL, 0, 0, 0, 0, 0, 0, false, false, true, false, true, false));
                        }
                        break;
                }
                // ToArray allocates new arrays with the same length and order, so replacing an
                // element in this panel's array leaves the source's array unchanged. Whether the
                // elements themselves are shared follows from whether SceneItem, DeviceItem and
                // CurtainItem are value or reference types.
                sceneItems = button86Lcd86.sceneItems.ToArray();
                deviceItems = button86Lcd86.deviceItems.ToArray();
                curtainItems = button86Lcd86.curtainItems.ToArray();
                // Built through the SystemSetting constructor that takes another SystemSetting,
                // rather than by plain assignment of the source's value.
                systemParameter = new SystemSetting(button86Lcd86.systemParameter);
            }
        }        

    }
}
