/*
 * Holds a flat set of settings as a data contract, so that DataContract serializers, including the
 * JSON one imported here, can write each member out and read it back by name. Nine single settings
 * come first. The same block of settings then repeats under the suffixes _0 to _15: blocks _0 to
 * _7 carry twenty members each, while blocks _8 to _15 carry only the first twelve, ending at
 * DAP_C. Every member is a plain auto-property with no checks, so whatever reads or writes this
 * object decides which blocks are used and which values make sense. Each JSON key equals its
 * property name, because no DataMember sets a Name.
 */
using System;
using System.Net.NetworkInformation;


using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DaliSystem
{
	/// <summary>
	/// Only members marked with DataMember are serialized, so a new property added without the
	/// attribute is silently left out of the JSON. Reading builds the object without running a
	/// constructor. An initializer added to a property would therefore not supply a default for a
	/// key that is absent from the input; such a property keeps 0, false or null.
	/// </summary>
	[DataContractAttribute]
    public class DaliSensorJson
    {
        /// <summary>
        /// No DataMember sets an Order, so written output lists members alphabetically rather than
        /// in the order declared here. Names are compared character by character: ADDRESS comes
        /// first, ENABLE precedes ENABLE1, and COM_A_1 is followed by COM_A_10 to COM_A_15 before
        /// COM_A_2. Renaming a property changes its key, and old JSON then loads that setting as
        /// its default.
        /// </summary>
        [DataMemberAttribute]
        public Boolean ENABLE { get; set; }
        /// <summary>
        /// ENABLE is a Boolean, but ENABLE1 and ENABLE2 are bytes, so their JSON values must be
        /// numbers from 0 to 255. A value such as 256 cannot be stored and makes reading fail
        /// rather than wrap to 0.
        /// </summary>
        [DataMemberAttribute]
        public byte ENABLE1 { get; set; }
        [DataMemberAttribute]
        public byte ENABLE2 { get; set; }
        [DataMemberAttribute]
        public byte MASK1 { get; set; }
        [DataMemberAttribute]
        public byte MASK2 { get; set; }
        /// <summary>
        /// If this key is left out of the input, ADDRESS reads as 0, and once loaded that cannot be
        /// told apart from an explicit 0.
        /// </summary>
        [DataMemberAttribute]
        public byte ADDRESS { get; set; }
        /// <summary>
        /// NAME is the only reference-type member. A missing key or a JSON null leaves it null,
        /// while an empty string stays empty, so code that uses NAME must handle null.
        /// </summary>
        [DataMemberAttribute]
        public string NAME { get; set; }
        /// <summary>
        /// Any byte is accepted for TYPE; nothing here compares it against a list of known values.
        /// </summary>
        [DataMemberAttribute]
        public byte TYPE { get; set; }
        /// <summary>
        /// LOOP, like every Boolean member here, is false when its key is absent from the input.
        /// </summary>
        [DataMemberAttribute]
        public Boolean LOOP { get; set; }
        /// <summary>
        /// Block _0 begins here. Its twenty members, from SCENE_TARGET1_0 to SENSITIVITY_0, repeat
        /// for _1 to _7 with the same types in the same order, so keeping the blocks alike means a
        /// type change in one must be made in all eight.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_0 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_0 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_0 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_0 { get; set; }
        /// <summary>
        /// The COM and DT members are ints, so they accept any JSON integer from -2147483648 to
        /// 2147483647, negatives included; no narrower range is kept here.
        /// </summary>
        [DataMemberAttribute]
        public int COM_A_0 { get; set; }
        [DataMemberAttribute]
        public int COM_B_0 { get; set; }
        [DataMemberAttribute]
        public int COM_C_0 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_0 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_0 { get; set; }
        /// <summary>
        /// The DAP members are bytes, while the COM members beside them are ints, so a value of 300
        /// loads into COM_A_0 but cannot be read into DAP_A_0.
        /// </summary>
        [DataMemberAttribute]
        public byte DAP_A_0 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_0 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_0 { get; set; }
        /// <summary>
        /// MODE exists only in blocks _0 to _7, together with the seven members that follow it.
        /// </summary>
        [DataMemberAttribute]
        public Boolean MODE_0 { get; set; }
        /// <summary>
        /// LMAX_0 and LMIN_0 are stored independently. Input with LMIN_0 500 and LMAX_0 100 loads
        /// unchanged, because nothing compares the two.
        /// </summary>
        [DataMemberAttribute]
        public int LMAX_0 { get; set; }
        [DataMemberAttribute]
        public int LMIN_0 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_0 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_0 { get; set; }
        [DataMemberAttribute]
        public int LUX_0 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_0 { get; set; }
        /// <summary>
        /// In written output, SENSITIVITY_0 comes before SENSITIVITY_LUX_0 and SENSITIVITY_T_0,
        /// because the digit 0 sorts ahead of any letter.
        /// </summary>
        [DataMemberAttribute]
        public byte SENSITIVITY_0 { get; set; }
        /// <summary>
        /// Block _1 has the same twenty members as block _0. The class has no indexer or array over
        /// the suffixes, so code that picks a block by number must name each of that block's
        /// properties.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_1 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_1 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_1 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_1 { get; set; }
        [DataMemberAttribute]
        public int COM_A_1 { get; set; }
        [DataMemberAttribute]
        public int COM_B_1 { get; set; }
        [DataMemberAttribute]
        public int COM_C_1 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_1 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_1 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_1 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_1 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_1 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_1 { get; set; }
        [DataMemberAttribute]
        public int LMAX_1 { get; set; }
        [DataMemberAttribute]
        public int LMIN_1 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_1 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_1 { get; set; }
        [DataMemberAttribute]
        public int LUX_1 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_1 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_1 { get; set; }
        /// <summary>
        /// Block _2 has the same layout as block _0. In written output its keys sort after those
        /// ending in _15, since the 2 is compared against the 1 first.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_2 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_2 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_2 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_2 { get; set; }
        [DataMemberAttribute]
        public int COM_A_2 { get; set; }
        [DataMemberAttribute]
        public int COM_B_2 { get; set; }
        [DataMemberAttribute]
        public int COM_C_2 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_2 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_2 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_2 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_2 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_2 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_2 { get; set; }
        [DataMemberAttribute]
        public int LMAX_2 { get; set; }
        [DataMemberAttribute]
        public int LMIN_2 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_2 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_2 { get; set; }
        [DataMemberAttribute]
        public int LUX_2 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_2 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_2 { get; set; }
        /// <summary>
        /// Block _3 has the same layout as block _0. When the input holds no keys ending in _3,
        /// each of its int and byte members stays 0 and MODE_3 stays false.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_3 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_3 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_3 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_3 { get; set; }
        [DataMemberAttribute]
        public int COM_A_3 { get; set; }
        [DataMemberAttribute]
        public int COM_B_3 { get; set; }
        [DataMemberAttribute]
        public int COM_C_3 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_3 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_3 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_3 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_3 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_3 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_3 { get; set; }
        [DataMemberAttribute]
        public int LMAX_3 { get; set; }
        [DataMemberAttribute]
        public int LMIN_3 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_3 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_3 { get; set; }
        [DataMemberAttribute]
        public int LUX_3 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_3 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_3 { get; set; }
        /// <summary>
        /// Block _4 has the same layout as block _0. Its SCENE_TARGET members are ints like its
        /// TARGET members, so both accept negative values.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_4 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_4 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_4 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_4 { get; set; }
        [DataMemberAttribute]
        public int COM_A_4 { get; set; }
        [DataMemberAttribute]
        public int COM_B_4 { get; set; }
        [DataMemberAttribute]
        public int COM_C_4 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_4 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_4 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_4 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_4 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_4 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_4 { get; set; }
        [DataMemberAttribute]
        public int LMAX_4 { get; set; }
        [DataMemberAttribute]
        public int LMIN_4 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_4 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_4 { get; set; }
        [DataMemberAttribute]
        public int LUX_4 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_4 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_4 { get; set; }
        /// <summary>
        /// Block _5 has the same layout as block _0. DEVIATION_5 and LUX_5 are ints, while
        /// SENSITIVITY_LUX_5 and SENSITIVITY_T_5 are bytes limited to 0 to 255.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_5 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_5 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_5 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_5 { get; set; }
        [DataMemberAttribute]
        public int COM_A_5 { get; set; }
        [DataMemberAttribute]
        public int COM_B_5 { get; set; }
        [DataMemberAttribute]
        public int COM_C_5 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_5 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_5 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_5 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_5 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_5 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_5 { get; set; }
        [DataMemberAttribute]
        public int LMAX_5 { get; set; }
        [DataMemberAttribute]
        public int LMIN_5 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_5 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_5 { get; set; }
        [DataMemberAttribute]
        public int LUX_5 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_5 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_5 { get; set; }
        /// <summary>
        /// Block _6 has the same layout as block _0. Written output does not keep a block together:
        /// DT_AB_6 is placed among the other DT_AB keys, not beside COM_C_6.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_6 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_6 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_6 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_6 { get; set; }
        [DataMemberAttribute]
        public int COM_A_6 { get; set; }
        [DataMemberAttribute]
        public int COM_B_6 { get; set; }
        [DataMemberAttribute]
        public int COM_C_6 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_6 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_6 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_6 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_6 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_6 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_6 { get; set; }
        [DataMemberAttribute]
        public int LMAX_6 { get; set; }
        [DataMemberAttribute]
        public int LMIN_6 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_6 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_6 { get; set; }
        [DataMemberAttribute]
        public int LUX_6 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_6 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_6 { get; set; }
        /// <summary>
        /// Block _7 is the last block with MODE through SENSITIVITY; from _8 onward those keys have
        /// no member.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_7 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_7 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_7 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_7 { get; set; }
        [DataMemberAttribute]
        public int COM_A_7 { get; set; }
        [DataMemberAttribute]
        public int COM_B_7 { get; set; }
        [DataMemberAttribute]
        public int COM_C_7 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_7 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_7 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_7 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_7 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_7 { get; set; }
        [DataMemberAttribute]
        public Boolean MODE_7 { get; set; }
        [DataMemberAttribute]
        public int LMAX_7 { get; set; }
        [DataMemberAttribute]
        public int LMIN_7 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_LUX_7 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_T_7 { get; set; }
        [DataMemberAttribute]
        public int LUX_7 { get; set; }
        [DataMemberAttribute]
        public int DEVIATION_7 { get; set; }
        [DataMemberAttribute]
        public byte SENSITIVITY_7 { get; set; }
        /// <summary>
        /// From block _8 to block _15, each block ends at DAP_C. Input keys such as MODE_8 or
        /// LUX_12 therefore match no member; they are skipped when read and never written.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_8 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_8 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_8 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_8 { get; set; }
        [DataMemberAttribute]
        public int COM_A_8 { get; set; }
        [DataMemberAttribute]
        public int COM_B_8 { get; set; }
        [DataMemberAttribute]
        public int COM_C_8 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_8 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_8 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_8 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_8 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_8 { get; set; }
        /// <summary>
        /// Block _9 has the same twelve members as block _8, with the same int and byte types.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_9 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_9 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_9 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_9 { get; set; }
        [DataMemberAttribute]
        public int COM_A_9 { get; set; }
        [DataMemberAttribute]
        public int COM_B_9 { get; set; }
        [DataMemberAttribute]
        public int COM_C_9 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_9 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_9 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_9 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_9 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_9 { get; set; }
        /// <summary>
        /// From block _10 onward the suffix has two digits, so every key here is one character
        /// longer than in blocks _0 to _9. A key written as COM_A_010 would match nothing.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_10 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_10 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_10 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_10 { get; set; }
        [DataMemberAttribute]
        public int COM_A_10 { get; set; }
        [DataMemberAttribute]
        public int COM_B_10 { get; set; }
        [DataMemberAttribute]
        public int COM_C_10 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_10 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_10 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_10 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_10 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_10 { get; set; }
        /// <summary>
        /// Block _11 has the same twelve members as block _8. Key matching is exact, so a key in a
        /// different case, such as com_a_11, matches no member and is skipped.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_11 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_11 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_11 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_11 { get; set; }
        [DataMemberAttribute]
        public int COM_A_11 { get; set; }
        [DataMemberAttribute]
        public int COM_B_11 { get; set; }
        [DataMemberAttribute]
        public int COM_C_11 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_11 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_11 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_11 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_11 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_11 { get; set; }
        /// <summary>
        /// Block _12 has the same layout as block _8; absent keys leave every member at 0.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_12 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_12 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_12 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_12 { get; set; }
        [DataMemberAttribute]
        public int COM_A_12 { get; set; }
        [DataMemberAttribute]
        public int COM_B_12 { get; set; }
        [DataMemberAttribute]
        public int COM_C_12 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_12 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_12 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_12 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_12 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_12 { get; set; }
        /// <summary>
        /// Block _13 has the same layout as block _8. DAP_A_13 to DAP_C_13 take values from 0 to
        /// 255, and the other nine members are 32-bit integers.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_13 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_13 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_13 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_13 { get; set; }
        [DataMemberAttribute]
        public int COM_A_13 { get; set; }
        [DataMemberAttribute]
        public int COM_B_13 { get; set; }
        [DataMemberAttribute]
        public int COM_C_13 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_13 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_13 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_13 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_13 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_13 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET1_14 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_14 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_14 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_14 { get; set; }
        [DataMemberAttribute]
        public int COM_A_14 { get; set; }
        [DataMemberAttribute]
        public int COM_B_14 { get; set; }
        [DataMemberAttribute]
        public int COM_C_14 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_14 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_14 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_14 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_14 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_14 { get; set; }
        /// <summary>
        /// Block _15 is the last. A key with suffix _16 or higher matches no member and is skipped
        /// when read.
        /// </summary>
        [DataMemberAttribute]
        public int SCENE_TARGET1_15 { get; set; }
        [DataMemberAttribute]
        public int SCENE_TARGET2_15 { get; set; }
        [DataMemberAttribute]
        public int TARGET1_15 { get; set; }
        [DataMemberAttribute]
        public int TARGET2_15 { get; set; }
        [DataMemberAttribute]
        public int COM_A_15 { get; set; }
        [DataMemberAttribute]
        public int COM_B_15 { get; set; }
        [DataMemberAttribute]
        public int COM_C_15 { get; set; }
        [DataMemberAttribute]
        public int DT_AB_15 { get; set; }
        [DataMemberAttribute]
        public int DT_BC_15 { get; set; }
        [DataMemberAttribute]
        public byte DAP_A_15 { get; set; }
        [DataMemberAttribute]
        public byte DAP_B_15 { get; set; }
        [DataMemberAttribute]
        public byte DAP_C_15 { get; set; }
    }
}
