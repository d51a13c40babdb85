/*
 * Reads and writes per-device settings held in the shared static store Parameter.daliParameter by
 * slot number, and puts that store back to fixed starting values. Each get/set pair turns a slot
 * index into one of a set of numbered fields (GROUP_VALUE_n, Scene_VALUE_n, TARGET1_n and so on)
 * on the entry of daliECG, ECG_Special or daliSensor chosen by an address index. No method here
 * keeps state of its own, so a value written by a setter is what the matching getter returns until
 * something else overwrites it. The reset methods either rewrite every field of one device entry
 * or set whole two-dimensional bool tables in Parameter to false. An out-of-range slot index is
 * never rejected: setters write nothing and getters return a fixed fallback, and that fallback
 * differs from method to method.
 */
using System;
using DevComponents.DotNetBar;

namespace DaliSystem
{
    /// <summary>
    /// Static holder with no fields, so every method can be called in any order from anywhere. All
    /// effects land in Parameter, and two callers writing the same address and slot simply
    /// overwrite each other, last write wins.
    /// </summary>
    public static class DaliClass
    {
        #region GROUP GET/SET
        /// <summary>
        /// Sets one of the sixteen group flags of the gear entry daliECG[address]. The group number
        /// picks the field by an if/else chain: group 0 writes GROUP_VALUE_0 and group 15 writes
        /// GROUP_VALUE_15. For example setGroup(3, 12, true) sets daliECG[3].GROUP_VALUE_12 and
        /// leaves the other fifteen flags alone. A group below 0 or above 15 matches no branch, so
        /// nothing is written and the caller gets no signal. The address is used directly as the
        /// index, with no range check here.
        /// </summary>
        public static void setGroup(int address, int group, bool value)
        {
            //Group
            if (group == 0)
            {
                // Branch number and field suffix must match one to one. If a group slot is added
                // or renumbered, the same change is needed in getGroup and in the flag clearing in
                // resetECG, or reads, writes and resets will refer to different fields.
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_0 = value;
            }
            else if (group == 1)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_1 = value;
            }
            else if (group == 2)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_2 = value;
            }
            else if (group == 3)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_3 = value;
            }
            else if (group == 4)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_4 = value;
            }
            else if (group == 5)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_5 = value;
            }
            else if (group == 6)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_6 = value;
            }
            else if (group == 7)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_7 = value;
            }
            else if (group == 8)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_8 = value;
            }
            else if (group == 9)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_9 = value;
            }
            else if (group == 10)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_10 = value;
            }
            else if (group == 11)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_11 = value;
            }
            else if (group == 12)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_12 = value;
            }
            else if (group == 13)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_13 = value;
            }
            else if (group == 14)
            {
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_14 = value;
            }
            else if (group == 15)
            {
                // This is the last handled value. There is no final else, so setGroup(a, 16, true)
                // leaves daliECG[a] exactly as it was and does not throw.
                Parameter.daliParameter.daliECG[address].GROUP_VALUE_15 = value;
            }
        }
        /// <summary>
        /// Returns the group flag that setGroup writes for the same address and group, using the
        /// same 0 to 15 mapping. After resetECG every flag reads false until setGroup sets it.
        /// </summary>
        public static bool getGroup(int address, int group)
        {
            //Group
            if (group == 0)
            {
                // Group 0 is read from GROUP_VALUE_0. The chain tests groups in ascending order
                // and returns at the first match.
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_0;
            }
            else if (group == 1)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_1;
            }
            else if (group == 2)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_2;
            }
            else if (group == 3)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_3;
            }
            else if (group == 4)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_4;
            }
            else if (group == 5)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_5;
            }
            else if (group == 6)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_6;
            }
            else if (group == 7)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_7;
            }
            else if (group == 8)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_8;
            }
            else if (group == 9)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_9;
            }
            else if (group == 10)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_10;
            }
            else if (group == 11)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_11;
            }
            else if (group == 12)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_12;
            }
            else if (group == 13)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_13;
            }
            else if (group == 14)
            {
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_14;
            }
            else if (group == 15)
            {
                // Group 15 is the highest group read from storage. Any larger value falls through
                // to the final else.
                return Parameter.daliParameter.daliECG[address].GROUP_VALUE_15;
            }
            else
            {
                // An out-of-range group yields false, the same answer as a real group the device
                // is not in. A caller passing 16 or -1 therefore sees "not a member" rather than
                // an error.
                return false;
            }
        }
        #endregion

        #region SCENE GET/SET
        /// <summary>
        /// Stores one byte per scene for the gear entry daliECG[address]. Scenes 0 to 15 map to
        /// Scene_VALUE_0 through Scene_VALUE_15, and the full byte range 0 to 255 is accepted
        /// without checks. For example setScene(5, 2, 128) writes 128 into
        /// daliECG[5].Scene_VALUE_2. resetECG later puts 255 into every scene slot.
        /// </summary>
        public static void setScene(int address, int scene, byte value)
        {
            // The scene index is compared one value at a time, so only the exact integers 0 to 15
            // lead to a write. Other values skip every branch and the method returns without
            // storing anything.
            if (scene == 0)
            {
                // Scene 0 maps to Scene_VALUE_0. The other fifteen branches repeat this with
                // matching suffixes.
                Parameter.daliParameter.daliECG[address].Scene_VALUE_0 = value;
            }
            else if (scene == 1)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_1 = value;
            }
            else if (scene == 2)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_2 = value;
            }
            else if (scene == 3)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_3 = value;
            }
            else if (scene == 4)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_4 = value;
            }
            else if (scene == 5)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_5 = value;
            }
            else if (scene == 6)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_6 = value;
            }
            else if (scene == 7)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_7 = value;
            }
            else if (scene == 8)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_8 = value;
            }
            else if (scene == 9)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_9 = value;
            }
            else if (scene == 10)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_10 = value;
            }
            else if (scene == 11)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_11 = value;
            }
            else if (scene == 12)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_12 = value;
            }
            else if (scene == 13)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_13 = value;
            }
            else if (scene == 14)
            {
                Parameter.daliParameter.daliECG[address].Scene_VALUE_14 = value;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last slot. setScene(a, 16, v) writes nothing.
                Parameter.daliParameter.daliECG[address].Scene_VALUE_15 = value;
            }
        }
        /// <summary>
        /// Returns the byte setScene stores for the same address and scene. Right after resetECG
        /// each of the sixteen slots reads 255.
        /// </summary>
        public static byte getScene(int address, int scene)
        {
            // Same ascending chain as setScene, so a read and a write with equal arguments always
            // touch the same field.
            if (scene == 0)
            {
                // Scene 0 is read back from Scene_VALUE_0 unchanged, as a byte.
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_0;
            }
            else if (scene == 1)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_1;
            }
            else if (scene == 2)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_2;
            }
            else if (scene == 3)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_3;
            }
            else if (scene == 4)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_4;
            }
            else if (scene == 5)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_5;
            }
            else if (scene == 6)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_6;
            }
            else if (scene == 7)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_7;
            }
            else if (scene == 8)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_8;
            }
            else if (scene == 9)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_9;
            }
            else if (scene == 10)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_10;
            }
            else if (scene == 11)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_11;
            }
            else if (scene == 12)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_12;
            }
            else if (scene == 13)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_13;
            }
            else if (scene == 14)
            {
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_14;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last slot read from storage.
                return Parameter.daliParameter.daliECG[address].Scene_VALUE_15;
            }
            else
            {
                // An out-of-range scene returns 0. That is a real level value and differs from the
                // 255 that resetECG stores, so a caller cannot tell a bad index from a scene set
                // to 0.
                return 0;
            }
        }
        #endregion

        #region OTHER GET/SET

        //Scene Color Type
        public static void setSceneColor_Type(int address, int scene, byte value)
        {
            // Writes a per-scene byte into ECG_Special[address], which is a separate collection
            // from daliECG but uses the same address index. Scenes 0 to 15 select
            // Scene_COLOR_TYPE_0 to Scene_COLOR_TYPE_15, and other scene numbers are ignored.
            // resetECG_Special sets all sixteen to 0, and resetECG does not touch them.
            if (scene == 0)
            {
                // Scene 0 maps to Scene_COLOR_TYPE_0. Setting the colour type does not change the
                // level in daliECG or the Scene_COLOR_TC_n value. Those are written separately
                // through setScene and setSceneColor_TC.
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_0 = value;
            }
            else if (scene == 1)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_1 = value;
            }
            else if (scene == 2)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_2 = value;
            }
            else if (scene == 3)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_3 = value;
            }
            else if (scene == 4)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_4 = value;
            }
            else if (scene == 5)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_5 = value;
            }
            else if (scene == 6)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_6 = value;
            }
            else if (scene == 7)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_7 = value;
            }
            else if (scene == 8)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_8 = value;
            }
            else if (scene == 9)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_9 = value;
            }
            else if (scene == 10)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_10 = value;
            }
            else if (scene == 11)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_11 = value;
            }
            else if (scene == 12)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_12 = value;
            }
            else if (scene == 13)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_13 = value;
            }
            else if (scene == 14)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_14 = value;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last handled slot. There is no else, so a larger scene leaves
                // ECG_Special untouched.
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_15 = value;
            }
        }
        /// <summary>
        /// Returns the byte that setSceneColor_Type stores for the same address and scene.
        /// </summary>
        public static byte getSceneColor_Type(int address, int scene)
        {
            if (scene == 0)
            {
                // Scene 0 is read from Scene_COLOR_TYPE_0 in ECG_Special, not from daliECG.
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_0;
            }
            else if (scene == 1)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_1;
            }
            else if (scene == 2)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_2;
            }
            else if (scene == 3)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_3;
            }
            else if (scene == 4)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_4;
            }
            else if (scene == 5)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_5;
            }
            else if (scene == 6)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_6;
            }
            else if (scene == 7)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_7;
            }
            else if (scene == 8)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_8;
            }
            else if (scene == 9)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_9;
            }
            else if (scene == 10)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_10;
            }
            else if (scene == 11)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_11;
            }
            else if (scene == 12)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_12;
            }
            else if (scene == 13)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_13;
            }
            else if (scene == 14)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_14;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last slot read from storage.
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TYPE_15;
            }
            else
            {
                // Out-of-range scenes return 0, which equals the value resetECG_Special writes. A
                // reset slot and an invalid index therefore read the same here.
                return 0;
            }
        }

        //Scene Color TC
        public static void setSceneColor_TC(int address, int scene, int value)
        {
            // Stores an int per scene in ECG_Special[address].Scene_COLOR_TC_n, for scenes 0 to
            // 15. The value is not range-checked, so negatives or values above 65535 are stored as
            // given. resetECG_Special puts 65535 into every slot. Example: setSceneColor_TC(4, 7,
            // 300) writes 300 into ECG_Special[4].Scene_COLOR_TC_7.
            if (scene == 0)
            {
                // Scene 0 maps to Scene_COLOR_TC_0. The sixteen branches differ only in the
                // suffix.
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_0 = value;
            }
            else if (scene == 1)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_1 = value;
            }
            else if (scene == 2)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_2 = value;
            }
            else if (scene == 3)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_3 = value;
            }
            else if (scene == 4)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_4 = value;
            }
            else if (scene == 5)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_5 = value;
            }
            else if (scene == 6)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_6 = value;
            }
            else if (scene == 7)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_7 = value;
            }
            else if (scene == 8)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_8 = value;
            }
            else if (scene == 9)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_9 = value;
            }
            else if (scene == 10)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_10 = value;
            }
            else if (scene == 11)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_11 = value;
            }
            else if (scene == 12)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_12 = value;
            }
            else if (scene == 13)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_13 = value;
            }
            else if (scene == 14)
            {
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_14 = value;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last handled value. Other scene numbers change nothing.
                Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_15 = value;
            }
        }
        /// <summary>
        /// Returns the int that setSceneColor_TC stores for the same address and scene. A slot that
        /// has been reset reads 65535.
        /// </summary>
        public static int getSceneColor_TC(int address, int scene)
        {
            if (scene == 0)
            {
                // Scene 0 is read from Scene_COLOR_TC_0 of ECG_Special.
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_0;
            }
            else if (scene == 1)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_1;
            }
            else if (scene == 2)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_2;
            }
            else if (scene == 3)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_3;
            }
            else if (scene == 4)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_4;
            }
            else if (scene == 5)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_5;
            }
            else if (scene == 6)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_6;
            }
            else if (scene == 7)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_7;
            }
            else if (scene == 8)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_8;
            }
            else if (scene == 9)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_9;
            }
            else if (scene == 10)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_10;
            }
            else if (scene == 11)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_11;
            }
            else if (scene == 12)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_12;
            }
            else if (scene == 13)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_13;
            }
            else if (scene == 14)
            {
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_14;
            }
            else if (scene == 15)
            {
                // Scene 15 is the last slot read from storage.
                return Parameter.daliParameter.ECG_Special[address].Scene_COLOR_TC_15;
            }
            else
            {
                // An out-of-range scene returns 0, not the 65535 reset value, so 0 here may mean
                // either a stored 0 or a bad index.
                return 0;
            }
        }
        #endregion

        #region Sensor Get/Set
        /// <summary>
        /// Stores a two-value target pair in one of sixteen numbered slots of daliSensor[address].
        /// Slot i picks the field suffix and the byte address picks the sensor entry, so indexes
        /// stay within 0 to 255. target[0] goes to TARGET1_i and target[1] to TARGET2_i, and extra
        /// elements are ignored. For example setSensor_target(3, 10, new[] {5, 7}) sets TARGET1_3 =
        /// 5 and TARGET2_3 = 7 on daliSensor[10].
        /// </summary>
        public static void setSensor_target(int i, byte address, int[] target)
        {
            // The array is indexed only inside a matching case. For i outside 0 to 15 the switch
            // does nothing, so even a null or one-element array passes without an exception. For a
            // valid i, the array needs at least two elements.
            switch (i)
            {
                case 0:
                    // TARGET1 is assigned before TARGET2. If target has only one element, the
                    // second assignment throws after TARGET1_0 has already changed, leaving the
                    // pair half-updated.
                    Parameter.daliParameter.daliSensor[address].TARGET1_0 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_0 = target[1];
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].TARGET1_1 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_1 = target[1];
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].TARGET1_2 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_2 = target[1];
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].TARGET1_3 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_3 = target[1];
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].TARGET1_4 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_4 = target[1];
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].TARGET1_5 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_5 = target[1];
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].TARGET1_6 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_6 = target[1];
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].TARGET1_7 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_7 = target[1];
                    break;
                case 8:
                    Parameter.daliParameter.daliSensor[address].TARGET1_8 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_8 = target[1];
                    break;
                case 9:
                    Parameter.daliParameter.daliSensor[address].TARGET1_9 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_9 = target[1];
                    break;
                case 10:
                    Parameter.daliParameter.daliSensor[address].TARGET1_10 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_10 = target[1];
                    break;
                case 11:
                    Parameter.daliParameter.daliSensor[address].TARGET1_11 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_11 = target[1];
                    break;
                case 12:
                    Parameter.daliParameter.daliSensor[address].TARGET1_12 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_12 = target[1];
                    break;
                case 13:
                    Parameter.daliParameter.daliSensor[address].TARGET1_13 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_13 = target[1];
                    break;
                case 14:
                    Parameter.daliParameter.daliSensor[address].TARGET1_14 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_14 = target[1];
                    break;
                case 15:
                    // Slot 15 is the highest. resetSensor writes the same sixteen TARGET1/TARGET2
                    // pairs.
                    Parameter.daliParameter.daliSensor[address].TARGET1_15 = target[0];
                    Parameter.daliParameter.daliSensor[address].TARGET2_15 = target[1];
                    break;
            }
        }
        /// <summary>
        /// Builds a new two-element array from TARGET1_i and TARGET2_i of daliSensor[address].
        /// Changing the returned array does not change the stored values; call setSensor_target to
        /// write them back.
        /// </summary>
        public static int[] getSensor_target(int i, byte address)
        {
            // Both elements start at -1, so an i outside 0 to 15 returns {-1, -1}. After
            // resetSensor a valid slot returns {0, -1}, because TARGET1 is reset to 0 and TARGET2
            // to -1.
            int[] target = new int[2] { -1, -1 };

            switch (i)
            {
                case 0:
                    // Element 0 always comes from TARGET1 and element 1 from TARGET2, the same
                    // order setSensor_target uses, so a get followed by a set round-trips the pair
                    // unchanged.
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_0;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_0;
                    break;
                case 1:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_1;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_1;
                    break;
                case 2:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_2;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_2;
                    break;
                case 3:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_3;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_3;
                    break;
                case 4:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_4;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_4;
                    break;
                case 5:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_5;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_5;
                    break;
                case 6:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_6;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_6;
                    break;
                case 7:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_7;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_7;
                    break;
                case 8:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_8;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_8;
                    break;
                case 9:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_9;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_9;
                    break;
                case 10:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_10;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_10;
                    break;
                case 11:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_11;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_11;
                    break;
                case 12:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_12;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_12;
                    break;
                case 13:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_13;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_13;
                    break;
                case 14:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_14;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_14;
                    break;
                case 15:
                    target[0] = Parameter.daliParameter.daliSensor[address].TARGET1_15;
                    target[1] = Parameter.daliParameter.daliSensor[address].TARGET2_15;
                    break;
            }

            // The array is returned whether or not a case matched. Callers can only recognise an
            // invalid slot by the {-1, -1} content.
            return target;
        }
        /// <summary>
        /// Same slot scheme as setSensor_target, but writes SCENE_TARGET1_i and SCENE_TARGET2_i.
        /// scene_target[0] and scene_target[1] are read only when i is 0 to 15. resetSensor does
        /// not assign these fields, so they keep whatever was last stored.
        /// </summary>
        public static void setSensor_scene_target(int i, byte address, int[] scene_target)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 writes the first element to SCENE_TARGET1_0 and the second to
                    // SCENE_TARGET2_0. The first write happens before the second element is read,
                    // so a one-element array leaves the first field changed when the indexing
                    // throws.
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_0 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_0 = scene_target[1];
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_1 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_1 = scene_target[1];
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_2 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_2 = scene_target[1];
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_3 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_3 = scene_target[1];
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_4 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_4 = scene_target[1];
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_5 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_5 = scene_target[1];
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_6 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_6 = scene_target[1];
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_7 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_7 = scene_target[1];
                    break;
                case 8:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_8 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_8 = scene_target[1];
                    break;
                case 9:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_9 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_9 = scene_target[1];
                    break;
                case 10:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_10 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_10 = scene_target[1];
                    break;
                case 11:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_11 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_11 = scene_target[1];
                    break;
                case 12:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_12 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_12 = scene_target[1];
                    break;
                case 13:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_13 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_13 = scene_target[1];
                    break;
                case 14:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_14 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_14 = scene_target[1];
                    break;
                case 15:
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_15 = scene_target[0];
                    Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_15 = scene_target[1];
                    break;
            }
        }
        /// <summary>
        /// Reads SCENE_TARGET1_i and SCENE_TARGET2_i into a new two-element array, in the order
        /// setSensor_scene_target expects.
        /// </summary>
        public static int[] getSensor_scene_target(int i, byte address)
        {
            // For an unmatched slot number the result stays {-1, -1}, the same fallback as
            // getSensor_target.
            int[] scene_target = new int[2] { -1, -1 };

            switch (i)
            {
                case 0:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_0;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_0;
                    break;
                case 1:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_1;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_1;
                    break;
                case 2:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_2;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_2;
                    break;
                case 3:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_3;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_3;
                    break;
                case 4:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_4;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_4;
                    break;
                case 5:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_5;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_5;
                    break;
                case 6:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_6;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_6;
                    break;
                case 7:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_7;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_7;
                    break;
                case 8:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_8;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_8;
                    break;
                case 9:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_9;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_9;
                    break;
                case 10:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_10;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_10;
                    break;
                case 11:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_11;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_11;
                    break;
                case 12:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_12;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_12;
                    break;
                case 13:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_13;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_13;
                    break;
                case 14:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_14;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_14;
                    break;
                case 15:
                    scene_target[0] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET1_15;
                    scene_target[1] = Parameter.daliParameter.daliSensor[address].SCENE_TARGET2_15;
                    break;
            }

            // Returned for every i. Only the content shows whether a slot was read.
            return scene_target;
        }
        /// <summary>
        /// Stores three values of one slot on daliSensor[address]: command[0] to COM_A_i,
        /// command[1] to COM_B_i and command[2] to COM_C_i. For a valid i the array needs at least
        /// three elements. For i outside 0 to 15 the array is never read.
        /// </summary>
        public static void setSensor_command(int i, byte address, int[] command)
        {
            switch (i)
            {
                case 0:
                    // The three fields are assigned in array order A, B, C. With a two-element
                    // array, COM_A_0 and COM_B_0 are written before command[2] throws.
                    Parameter.daliParameter.daliSensor[address].COM_A_0 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_0 = command[1];
                    // COM_C is the third value. resetSensor only resets COM_A and COM_B, so
                    // COM_C_n keeps its previous content across a sensor reset.
                    Parameter.daliParameter.daliSensor[address].COM_C_0 = command[2];
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].COM_A_1 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_1 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_1 = command[2];
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].COM_A_2 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_2 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_2 = command[2];
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].COM_A_3 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_3 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_3 = command[2];
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].COM_A_4 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_4 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_4 = command[2];
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].COM_A_5 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_5 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_5 = command[2];
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].COM_A_6 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_6 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_6 = command[2];
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].COM_A_7 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_7 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_7 = command[2];
                    break;
                case 8:
                    Parameter.daliParameter.daliSensor[address].COM_A_8 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_8 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_8 = command[2];
                    break;
                case 9:
                    Parameter.daliParameter.daliSensor[address].COM_A_9 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_9 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_9 = command[2];
                    break;
                case 10:
                    Parameter.daliParameter.daliSensor[address].COM_A_10 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_10 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_10 = command[2];
                    break;
                case 11:
                    Parameter.daliParameter.daliSensor[address].COM_A_11 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_11 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_11 = command[2];
                    break;
                case 12:
                    Parameter.daliParameter.daliSensor[address].COM_A_12 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_12 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_12 = command[2];
                    break;
                case 13:
                    Parameter.daliParameter.daliSensor[address].COM_A_13 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_13 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_13 = command[2];
                    break;
                case 14:
                    Parameter.daliParameter.daliSensor[address].COM_A_14 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_14 = command[1];
                    Parameter.daliParameter.daliSensor[address].COM_C_14 = command[2];
                    break;
                case 15:
                    Parameter.daliParameter.daliSensor[address].COM_A_15 = command[0];
                    Parameter.daliParameter.daliSensor[address].COM_B_15 = command[1];
                    // Slot 15 is the highest. Any larger i leaves all COM fields alone.
                    Parameter.daliParameter.daliSensor[address].COM_C_15 = command[2];
                    break;
            }
        }
        /// <summary>
        /// Returns COM_A_i, COM_B_i and COM_C_i as a new three-element array, in the order
        /// setSensor_command takes them.
        /// </summary>
        public static int[] getSensor_command(int i, byte address)
        {
            // A new int array starts as zeros, so an unmatched i returns {0, 0, 0}. That differs
            // from the target getters, which fall back to -1, and matches what a reset COM_A/COM_B
            // would read.
            int[] command = new int[3];

            switch (i)
            {
                case 0:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_0;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_0;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_0;
                    break;
                case 1:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_1;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_1;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_1;
                    break;
                case 2:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_2;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_2;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_2;
                    break;
                case 3:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_3;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_3;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_3;
                    break;
                case 4:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_4;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_4;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_4;
                    break;
                case 5:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_5;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_5;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_5;
                    break;
                case 6:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_6;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_6;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_6;
                    break;
                case 7:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_7;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_7;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_7;
                    break;
                case 8:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_8;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_8;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_8;
                    break;
                case 9:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_9;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_9;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_9;
                    break;
                case 10:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_10;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_10;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_10;
                    break;
                case 11:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_11;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_11;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_11;
                    break;
                case 12:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_12;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_12;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_12;
                    break;
                case 13:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_13;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_13;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_13;
                    break;
                case 14:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_14;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_14;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_14;
                    break;
                case 15:
                    command[0] = Parameter.daliParameter.daliSensor[address].COM_A_15;
                    command[1] = Parameter.daliParameter.daliSensor[address].COM_B_15;
                    command[2] = Parameter.daliParameter.daliSensor[address].COM_C_15;
                    break;
            }

            // Always returns a new array, so callers may change it freely without touching
            // daliSensor.
            return command;
        }
        /// <summary>
        /// Stores two values of slot i: time[0] into DT_AB_i and time[1] into DT_BC_i of
        /// daliSensor[address]. The array needs two elements for a valid slot. For i outside 0 to
        /// 15 nothing is read or written.
        /// </summary>
        public static void setSensor_time(int i, byte address, int[] time)
        {
            switch (i)
            {
                case 0:
                    // DT_AB is assigned first. A one-element array changes DT_AB_0 and then throws
                    // when reading time[1].
                    Parameter.daliParameter.daliSensor[address].DT_AB_0 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_0 = time[1];
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].DT_AB_1 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_1 = time[1];
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].DT_AB_2 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_2 = time[1];
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].DT_AB_3 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_3 = time[1];
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].DT_AB_4 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_4 = time[1];
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].DT_AB_5 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_5 = time[1];
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].DT_AB_6 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_6 = time[1];
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].DT_AB_7 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_7 = time[1];
                    break;
                case 8:
                    Parameter.daliParameter.daliSensor[address].DT_AB_8 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_8 = time[1];
                    break;
                case 9:
                    Parameter.daliParameter.daliSensor[address].DT_AB_9 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_9 = time[1];
                    break;
                case 10:
                    Parameter.daliParameter.daliSensor[address].DT_AB_10 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_10 = time[1];
                    break;
                case 11:
                    Parameter.daliParameter.daliSensor[address].DT_AB_11 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_11 = time[1];
                    break;
                case 12:
                    Parameter.daliParameter.daliSensor[address].DT_AB_12 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_12 = time[1];
                    break;
                case 13:
                    Parameter.daliParameter.daliSensor[address].DT_AB_13 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_13 = time[1];
                    break;
                case 14:
                    Parameter.daliParameter.daliSensor[address].DT_AB_14 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_14 = time[1];
                    break;
                case 15:
                    Parameter.daliParameter.daliSensor[address].DT_AB_15 = time[0];
                    Parameter.daliParameter.daliSensor[address].DT_BC_15 = time[1];
                    break;
            }
        }
        /// <summary>
        /// Reads DT_AB_i and DT_BC_i into a new two-element array, in the order setSensor_time
        /// uses.
        /// </summary>
        public static int[] getSensor_time(int i, byte address)
        {
            // Zero-initialised, so an unmatched slot number returns {0, 0}, which is also what
            // resetSensor leaves in every slot.
            int[] time = new int[2];

            switch (i)
            {
                case 0:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_0;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_0;
                    break;
                case 1:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_1;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_1;
                    break;
                case 2:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_2;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_2;
                    break;
                case 3:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_3;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_3;
                    break;
                case 4:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_4;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_4;
                    break;
                case 5:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_5;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_5;
                    break;
                case 6:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_6;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_6;
                    break;
                case 7:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_7;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_7;
                    break;
                case 8:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_8;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_8;
                    break;
                case 9:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_9;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_9;
                    break;
                case 10:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_10;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_10;
                    break;
                case 11:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_11;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_11;
                    break;
                case 12:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_12;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_12;
                    break;
                case 13:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_13;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_13;
                    break;
                case 14:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_14;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_14;
                    break;
                case 15:
                    time[0] = Parameter.daliParameter.daliSensor[address].DT_AB_15;
                    time[1] = Parameter.daliParameter.daliSensor[address].DT_BC_15;
                    break;
            }

            // The fresh array is returned in every case.
            return time;
        }
        /// <summary>
        /// Stores three bytes of slot i from DAP[0], DAP[1] and DAP[2] into DAP_A_i, DAP_B_i and
        /// DAP_C_i of daliSensor[address]. Because the array is byte[], every value is already
        /// limited to 0 to 255. For i outside 0 to 15 the array is not touched.
        /// </summary>
        public static void setSensor_DAP(int i, byte address, byte[] DAP)
        {
            switch (i)
            {
                case 0:
                    // Bytes are copied in A, B, C order. A shorter array throws partway, after
                    // earlier fields have been written.
                    Parameter.daliParameter.daliSensor[address].DAP_A_0 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_0 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_0 = DAP[2];
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].DAP_A_1 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_1 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_1 = DAP[2];
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].DAP_A_2 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_2 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_2 = DAP[2];
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].DAP_A_3 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_3 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_3 = DAP[2];
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].DAP_A_4 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_4 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_4 = DAP[2];
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].DAP_A_5 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_5 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_5 = DAP[2];
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].DAP_A_6 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_6 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_6 = DAP[2];
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].DAP_A_7 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_7 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_7 = DAP[2];
                    break;
                case 8:
                    Parameter.daliParameter.daliSensor[address].DAP_A_8 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_8 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_8 = DAP[2];
                    break;
                case 9:
                    Parameter.daliParameter.daliSensor[address].DAP_A_9 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_9 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_9 = DAP[2];
                    break;
                case 10:
                    Parameter.daliParameter.daliSensor[address].DAP_A_10 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_10 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_10 = DAP[2];
                    break;
                case 11:
                    Parameter.daliParameter.daliSensor[address].DAP_A_11 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_11 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_11 = DAP[2];
                    break;
                case 12:
                    Parameter.daliParameter.daliSensor[address].DAP_A_12 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_12 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_12 = DAP[2];
                    break;
                case 13:
                    Parameter.daliParameter.daliSensor[address].DAP_A_13 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_13 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_13 = DAP[2];
                    break;
                case 14:
                    Parameter.daliParameter.daliSensor[address].DAP_A_14 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_14 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_14 = DAP[2];
                    break;
                case 15:
                    Parameter.daliParameter.daliSensor[address].DAP_A_15 = DAP[0];
                    Parameter.daliParameter.daliSensor[address].DAP_B_15 = DAP[1];
                    Parameter.daliParameter.daliSensor[address].DAP_C_15 = DAP[2];
                    break;
            }
        }
        /// <summary>
        /// Returns DAP_A_i, DAP_B_i and DAP_C_i as a new byte array in setter order.
        /// </summary>
        public static byte[] getSensor_DAP(int i, byte address)
        {
            // New byte arrays are zero-filled, so an unmatched slot yields {0, 0, 0}. resetSensor
            // also writes 0 to all three for every slot.
            byte[] DAP = new byte[3];

            switch (i)
            {
                case 0:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_0;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_0;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_0;
                    break;
                case 1:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_1;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_1;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_1;
                    break;
                case 2:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_2;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_2;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_2;
                    break;
                case 3:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_3;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_3;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_3;
                    break;
                case 4:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_4;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_4;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_4;
                    break;
                case 5:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_5;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_5;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_5;
                    break;
                case 6:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_6;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_6;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_6;
                    break;
                case 7:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_7;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_7;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_7;
                    break;
                case 8:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_8;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_8;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_8;
                    break;
                case 9:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_9;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_9;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_9;
                    break;
                case 10:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_10;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_10;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_10;
                    break;
                case 11:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_11;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_11;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_11;
                    break;
                case 12:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_12;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_12;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_12;
                    break;
                case 13:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_13;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_13;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_13;
                    break;
                case 14:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_14;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_14;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_14;
                    break;
                case 15:
                    DAP[0] = Parameter.daliParameter.daliSensor[address].DAP_A_15;
                    DAP[1] = Parameter.daliParameter.daliSensor[address].DAP_B_15;
                    DAP[2] = Parameter.daliParameter.daliSensor[address].DAP_C_15;
                    break;
            }

            // The result is a new array whether or not a slot matched.
            return DAP;
        }
        /// <summary>
        /// Unlike the sixteen-slot methods above, this family handles only slots 0 to 7.
        /// setSensor_LMAX(9, 2, 100) matches no case and leaves daliSensor[2] unchanged. The int
        /// value is stored as given, and resetSensor does not reset any LMAX field.
        /// </summary>
        public static void setSensor_LMAX(int i, byte address, int value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to LMAX_0. Each case writes exactly one field.
                    Parameter.daliParameter.daliSensor[address].LMAX_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].LMAX_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].LMAX_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].LMAX_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].LMAX_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].LMAX_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].LMAX_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].LMAX_7 = value;
                    // Slot 7 is the last one. Slots 8 and above are silently ignored by this
                    // family of methods.
                    break;
            }
        }
        /// <summary>
        /// Returns LMAX_i for slot 0 to 7 of daliSensor[address].
        /// </summary>
        public static int getSensor_LMAX(int i, byte address)
        {
            // The starting value 0 is what an unmatched i returns, for example getSensor_LMAX(12,
            // a) gives 0 regardless of the stored data.
            int value = 0;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].LMAX_7;
                    break;
            }

            // Returns either the stored value or the 0 fallback. Nothing marks which one it is.
            return value;
        }
        /// <summary>
        /// Eight-slot setter for LMIN_0 to LMIN_7. Like setSensor_LMAX it does not compare LMIN
        /// against LMAX, so a minimum above the maximum is stored as given.
        /// </summary>
        public static void setSensor_LMIN(int i, byte address, int value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to LMIN_0. The other cases follow the same suffix pattern up to
                    // 7.
                    Parameter.daliParameter.daliSensor[address].LMIN_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].LMIN_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].LMIN_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].LMIN_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].LMIN_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].LMIN_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].LMIN_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].LMIN_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns LMIN_i for slots 0 to 7.
        /// </summary>
        public static int getSensor_LMIN(int i, byte address)
        {
            // Used as the result when i is outside 0 to 7, so a bad slot reads as 0.
            int value = 0;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].LMIN_7;
                    break;
            }

            return value;
        }
        /// <summary>
        /// Stores a byte into SENSITIVITY_LUX_0 to SENSITIVITY_LUX_7. Since the parameter is a
        /// byte, the stored value is always 0 to 255. Slots 8 and above are ignored.
        /// </summary>
        public static void setSensor_SENSITIVITY_LUX(int i, byte address, byte value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to SENSITIVITY_LUX_0. These fields are distinct from
                    // SENSITIVITY_n and SENSITIVITY_T_n and are written only here.
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns SENSITIVITY_LUX_i for slots 0 to 7.
        /// </summary>
        public static byte getSensor_SENSITIVITY_LUX(int i, byte address)
        {
            // A byte 0 fallback for an unmatched slot number.
            byte value = 0;
            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_LUX_7;
                    break;
            }

            return value;
        }
        /// <summary>
        /// Byte setter for SENSITIVITY_T_0 to SENSITIVITY_T_7, with the same eight-slot limit and
        /// silent ignore of other slot numbers.
        /// </summary>
        public static void setSensor_SENSITIVITY_T(int i, byte address, byte value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to SENSITIVITY_T_0.
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns SENSITIVITY_T_i for slots 0 to 7.
        /// </summary>
        public static byte getSensor_SENSITIVITY_T(int i, byte address)
        {
            // Out-of-range slots return 0.
            byte value = 0;
            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_T_7;
                    break;
            }

            return value;
        }
        /// <summary>
        /// Stores a bool into MODE_0 to MODE_7 of daliSensor[address]. Slot numbers 8 and above
        /// change nothing.
        /// </summary>
        public static void setSensor_MODE(int i, byte address, bool value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to MODE_0.
                    Parameter.daliParameter.daliSensor[address].MODE_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].MODE_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].MODE_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].MODE_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].MODE_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].MODE_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].MODE_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].MODE_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns MODE_i for slots 0 to 7 of daliSensor[address].
        /// </summary>
        public static bool getSensor_MODE(int i, byte address)
        {
            // Unlike the other getters, the fallback here is true, not false or 0.
            // getSensor_MODE(8, a) returns true even if every stored MODE field is false.
            bool value = true;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].MODE_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].MODE_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].MODE_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].MODE_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].MODE_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].MODE_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].MODE_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].MODE_7;
                    break;
            }

            // Returns either the stored flag or the true fallback.
            return value;
        }
        /// <summary>
        /// Stores an int into LUX_0 to LUX_7, unvalidated, for slots 0 to 7 only.
        /// </summary>
        public static void setSensor_LUX(int i, byte address, int value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to LUX_0.
                    Parameter.daliParameter.daliSensor[address].LUX_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].LUX_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].LUX_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].LUX_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].LUX_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].LUX_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].LUX_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].LUX_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns LUX_i for slots 0 to 7.
        /// </summary>
        public static int getSensor_LUX(int i, byte address)
        {
            // Slots outside 0 to 7 give 0.
            int value = 0;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].LUX_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].LUX_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].LUX_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].LUX_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].LUX_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].LUX_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].LUX_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].LUX_7;
                    break;
            }

            return value;
        }
        /// <summary>
        /// Stores an int into DEVIATION_0 to DEVIATION_7. The type allows negative numbers and none
        /// are rejected.
        /// </summary>
        public static void setSensor_DEVIATION(int i, byte address, int value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to DEVIATION_0.
                    Parameter.daliParameter.daliSensor[address].DEVIATION_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].DEVIATION_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns DEVIATION_i for slots 0 to 7.
        /// </summary>
        public static int getSensor_DEVIATION(int i, byte address)
        {
            // Fallback 0 for an unmatched slot number.
            int value = 0;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].DEVIATION_7;
                    break;
            }

            return value;
        }
        /// <summary>
        /// Stores a byte into SENSITIVITY_0 to SENSITIVITY_7, for slots 0 to 7 only.
        /// </summary>
        public static void setSensor_SENSITIVITY(int i, byte address, byte value)
        {
            switch (i)
            {
                case 0:
                    // Slot 0 maps to SENSITIVITY_0.
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_0 = value;
                    break;
                case 1:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_1 = value;
                    break;
                case 2:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_2 = value;
                    break;
                case 3:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_3 = value;
                    break;
                case 4:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_4 = value;
                    break;
                case 5:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_5 = value;
                    break;
                case 6:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_6 = value;
                    break;
                case 7:
                    Parameter.daliParameter.daliSensor[address].SENSITIVITY_7 = value;
                    break;
            }
        }
        /// <summary>
        /// Returns SENSITIVITY_i for slots 0 to 7.
        /// </summary>
        public static byte getSensor_SENSITIVITY(int i, byte address)
        {
            // A byte 0 is returned when i matches no case.
            byte value = 0;

            switch (i)
            {
                case 0:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_0;
                    break;
                case 1:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_1;
                    break;
                case 2:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_2;
                    break;
                case 3:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_3;
                    break;
                case 4:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_4;
                    break;
                case 5:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_5;
                    break;
                case 6:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_6;
                    break;
                case 7:
                    value = Parameter.daliParameter.daliSensor[address].SENSITIVITY_7;
                    break;
            }

            return value;
        }
        #endregion

        #region RESET DALI PARAMETER
        /// <summary>
        /// Puts entry i of daliMC back to fixed values. Its address, target, five command fields,
        /// three time fields and four DAP bytes are overwritten, and no other state in Parameter
        /// changes. i is both the index and the source of the stored address, so after resetMC(17)
        /// the entry at index 17 holds ADDRESS 17.
        /// </summary>
        public static void resetMC(int i)
        {
            // The assigned flag is cleared alongside the address below, so the entry carries its
            // index as address but is flagged as not assigned.
            Parameter.daliParameter.daliMC[i].ADDRESS_ASSIGNED = false;
            // The cast keeps the low eight bits of i. Indexes 0 to 255 are stored unchanged, while
            // for example 300 would become 44.
            Parameter.daliParameter.daliMC[i].ADDRESS = (byte)i;

            // The VOICE flag is cleared with everything else in this reset.
            Parameter.daliParameter.daliMC[i].VOICE = false;

            // Same starting pair as a sensor slot after resetSensor: TARGET1 0 and TARGET2 -1.
            Parameter.daliParameter.daliMC[i].TARGET1 = 0;
            // TARGET2 gets -1 here, the same value getSensor_target returns for an unmatched slot.
            Parameter.daliParameter.daliMC[i].TARGET2 = -1;

            // All five command fields are set to -1, whereas resetSensor sets its COM fields to 0.
            // Code reading both kinds of entry sees different starting values.
            Parameter.daliParameter.daliMC[i].COM_A = -1;
            Parameter.daliParameter.daliMC[i].COM_B = -1;
            Parameter.daliParameter.daliMC[i].COM_C = -1;
            Parameter.daliParameter.daliMC[i].COM_D = -1;
            Parameter.daliParameter.daliMC[i].COM_E = -1;

            // The three time fields also start at -1, while sensor time slots reset to 0.
            Parameter.daliParameter.daliMC[i].DT_AB = -1;
            Parameter.daliParameter.daliMC[i].DT_CD = -1;
            Parameter.daliParameter.daliMC[i].DT_E = -1;

            // The four DAP bytes start at 0.
            Parameter.daliParameter.daliMC[i].DAP_A = 0;
            Parameter.daliParameter.daliMC[i].DAP_B = 0;
            Parameter.daliParameter.daliMC[i].DAP_C = 0;
            Parameter.daliParameter.daliMC[i].DAP_D = 0;
        }
        /// <summary>
        /// Rewrites the gear entry daliECG[i] with fixed starting values: address and assigned
        /// flags, sixteen group flags, sixteen scene bytes, levels, fade settings and identity
        /// fields. It does not touch ECG_Special[i]; resetECG_Special resets that part. Call both
        /// when an entry must be fully cleared.
        /// </summary>
        public static void resetECG(int i)
        {
            // SHORT_ADDRESS takes the low eight bits of i, so index and address agree for i up to
            // 255.
            Parameter.daliParameter.daliECG[i].SHORT_ADDRESS = (byte)i;
            // Both assigned flags are cleared, so the entry is flagged as not assigned even though
            // SHORT_ADDRESS holds a value.
            Parameter.daliParameter.daliECG[i].ADDRESS_ASSIGNED = false;
            Parameter.daliParameter.daliECG[i].NEW_ADDRESS_ASSIGNED = false;

            // All sixteen group flags become false, so getGroup returns false for every group 0 to
            // 15 afterwards.
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_0 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_1 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_2 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_3 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_4 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_5 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_6 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_7 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_8 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_9 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_10 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_11 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_12 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_13 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_14 = false;
            Parameter.daliParameter.daliECG[i].GROUP_VALUE_15 = false;

            // Every scene slot gets 255, the largest byte value and one above the MAX_LEVEL of 254
            // set below. getScene then returns 255 for scenes 0 to 15 but 0 for an out-of-range
            // scene.
            Parameter.daliParameter.daliECG[i].Scene_VALUE_0 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_1 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_2 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_3 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_4 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_5 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_6 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_7 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_8 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_9 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_10 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_11 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_12 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_13 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_14 = 255;
            Parameter.daliParameter.daliECG[i].Scene_VALUE_15 = 255;

            // POWER_ON_LEVER and SYS_FAILURE_LEVEL both start equal to MAX_LEVEL (254), and
            // MIN_LEVEL starts at 1, so the stored defaults keep MIN_LEVEL below each of them.
            Parameter.daliParameter.daliECG[i].POWER_ON_LEVER = 254;
            Parameter.daliParameter.daliECG[i].SYS_FAILURE_LEVEL = 254;
            Parameter.daliParameter.daliECG[i].MIN_LEVEL = 1;
            Parameter.daliParameter.daliECG[i].MAX_LEVEL = 254;
            // FADE_RATE starts at 7 and FADE_TIME at 0.
            Parameter.daliParameter.daliECG[i].FADE_RATE = 7;
            Parameter.daliParameter.daliECG[i].FADE_TIME = 0;

            // The current level starts at 0, below MIN_LEVEL.
            Parameter.daliParameter.daliECG[i].ACTUAL_LEVEL = 0;

            Parameter.daliParameter.daliECG[i].POWER_ON_LEVER = 254;
            Parameter.daliParameter.daliECG[i].SYS_FAILURE_LEVEL = 254;
            Parameter.daliParameter.daliECG[i].MIN_LEVEL = 1;
            Parameter.daliParameter.daliECG[i].MAX_LEVEL = 254;
            Parameter.daliParameter.daliECG[i].FADE_RATE = 7;
            Parameter.daliParameter.daliECG[i].FADE_TIME = 0;

            // ACTUAL_COLOR_TC is reset to 0 here. The per-scene colour values in ECG_Special are
            // reset to 65535 by resetECG_Special.
            Parameter.daliParameter.daliECG[i].ACTUAL_COLOR_TC = 0;

            // PHYSICAL_MIN_LEVER starts at 20, which is above the MIN_LEVEL of 1 set earlier.
            Parameter.daliParameter.daliECG[i].PHYSICAL_MIN_LEVER = 20;
            // DEVICE_TYPE 0 and DEVICE_VERSION 1 are fixed values written for every index i.
            Parameter.daliParameter.daliECG[i].DEVICE_TYPE = 0;
            Parameter.daliParameter.daliECG[i].DEVICE_VERSION = 1;
            // DTR starts at 0.
            Parameter.daliParameter.daliECG[i].DTR = 0;
            // RANDOM_ADDRESS is stored as text, not as a number, so code that reads it must treat
            // the reset value as a string of six question marks rather than parse it.
            Parameter.daliParameter.daliECG[i].RANDOM_ADDRESS = "??????";
            // FIRMWARE_VERSION is also a string, reset to "0.0".
            Parameter.daliParameter.daliECG[i].FIRMWARE_VERSION = "0.0";
        }
        /// <summary>
        /// Resets entry i of ECG_Special, the collection kept alongside daliECG. It sets per-scene
        /// colour type and colour value for all sixteen scenes, four FEATURE strings, five
        /// DIMMERSTATUS strings and a long list of string fields to fixed values.
        /// </summary>
        public static void resetECG_Special(int i)
        {
            // Scene 0 colour type 0 and colour value 65535. Each of the sixteen scenes gets the
            // same pair.
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_0 = 0;
            // 65535 is what getSceneColor_TC returns for a reset slot. It differs from the 0 that
            // method returns for an out-of-range scene.
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_0 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_1 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_1 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_2 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_2 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_3 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_3 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_4 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_4 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_5 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_5 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_6 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_6 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_7 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_7 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_8 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_8 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_9 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_9 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_10 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_10 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_11 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_11 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_12 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_12 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_13 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_13 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_14 = 0;
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_14 = 65535;

            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TYPE_15 = 0;
            // Scene 15 closes the per-scene block. Together with the lines above, all thirty-two
            // fields written by setSceneColor_Type and setSceneColor_TC are reset.
            Parameter.daliParameter.ECG_Special[i].Scene_COLOR_TC_15 = 65535;

            // Each FEATURE field is reset to an eight-character string of the digit 0, not to an
            // empty string.
            Parameter.daliParameter.ECG_Special[i].FEATURE1 = "00000000";
            Parameter.daliParameter.ECG_Special[i].FEATURE2 = "00000000";
            Parameter.daliParameter.ECG_Special[i].FEATURE3 = "00000000";
            Parameter.daliParameter.ECG_Special[i].FEATURE4 = "00000000";

            // The five DIMMERSTATUS fields use the same eight-character string of zeros as the
            // FEATURE fields.
            Parameter.daliParameter.ECG_Special[i].DIMMERSTATUS1 = "00000000";
            Parameter.daliParameter.ECG_Special[i].DIMMERSTATUS2 = "00000000";
            Parameter.daliParameter.ECG_Special[i].DIMMERSTATUS3 = "00000000";
            Parameter.daliParameter.ECG_Special[i].DIMMERSTATUS4 = "00000000";
            Parameter.daliParameter.ECG_Special[i].DIMMERSTATUS5 = "00000000";

            // From here on every status and counter field is reset to string.Empty, not to a
            // string of zeros. Code reading these fields after a reset sees an empty string and
            // must handle that before parsing.
            Parameter.daliParameter.ECG_Special[i].Current_Mode = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Inhibit_Mode_Active = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Hardwired_Inhibit_Mode_Active = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Switched_Maintained_Light_On = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Lamp_Burning_Hours_In_Emergency_Mode = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Total_Lamp_Burning_Hours = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Identification_Active = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Battery_Fully_Charged = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Battery_Changing_State = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Battery_Fault = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Circuit_Defective = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Lamp_Fauilure = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Test_Completed = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Test_On_Hold = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Test_Failed = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Test_Window_For_Function_Test_Exceeded = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Durating_Test_Completed = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Durating_Test_On_Hold = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Durating_Test_Failed = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Test_Window_For_Durating_Test_Exceeded = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Time_Span_Durating_Test = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Rate_Durating = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Maintained_Light = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Switched_Maintained_Light = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Self_Test_Adjustable = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Intensity_For_Emergency_Mode_Adjustable = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Hardwired_Inhibit_Mode = string.Empty;
            Parameter.daliParameter.ECG_Special[i].Function_Rest_Mode_Terminable_Via_Software = string.Empty;

            // The four emergency level and remaining-time fields are also cleared to empty
            // strings.
            Parameter.daliParameter.ECG_Special[i].EmergencyLevel = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyMinLevel = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyMaxLevel = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyRemainTime = string.Empty;

            // The five test window and interval fields are the last fields this method sets to
            // empty.
            Parameter.daliParameter.ECG_Special[i].EmergencyTestWindows = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyFunctionTestHours = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyFunctionTestInterval = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyDurationTestHours = string.Empty;
            Parameter.daliParameter.ECG_Special[i].EmergencyDurationTestInterval = string.Empty;
        }
        /// <summary>
        /// Resets sensor entry daliSensor[i]. It clears the assigned flag, sets ADDRESS to the low
        /// byte of i, and then writes TARGET1/TARGET2, COM_A/COM_B, DT_AB/DT_BC and
        /// DAP_A/DAP_B/DAP_C for each of the sixteen slots. Fields this method does not assign keep
        /// their current values. These include COM_C_n, SCENE_TARGET1_n/SCENE_TARGET2_n and the
        /// eight-slot LMAX, LMIN, LUX, DEVIATION, MODE and SENSITIVITY fields.
        /// </summary>
        public static void resetSensor(int i)
        {
            //Sensor 0
            Parameter.daliParameter.daliSensor[i].ADDRESS_ASSIGNED = false;
            // As in resetMC, the address is i cast to byte. An index of 0 to 255 is stored
            // unchanged.
            Parameter.daliParameter.daliSensor[i].ADDRESS = (byte)i;

            // Slot 0 target pair becomes {0, -1}, which getSensor_target then returns for this
            // slot.
            Parameter.daliParameter.daliSensor[i].TARGET1_0 = 0;
            // TARGET2 is -1 while TARGET1 is 0. This is the same pair resetMC writes.
            Parameter.daliParameter.daliSensor[i].TARGET2_0 = -1;

            // Only A and B of the command triple are reset to 0. getSensor_command for this slot
            // returns {0, 0, COM_C_0 as before}.
            Parameter.daliParameter.daliSensor[i].COM_A_0 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_0 = 0;

            // Both time values start at 0, the same as the zero fallback of getSensor_time.
            Parameter.daliParameter.daliSensor[i].DT_AB_0 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_0 = 0;

            // The three DAP bytes of slot 0 start at 0.
            Parameter.daliParameter.daliSensor[i].DAP_A_0 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_0 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_0 = 0;

            //Sensor 1
            Parameter.daliParameter.daliSensor[i].TARGET1_1 = 0;
            // Slot 1 repeats the slot 0 pattern: TARGET1 0, TARGET2 -1. The remaining slots up to
            // 15 follow the same order of targets, commands, times and DAP bytes.
            Parameter.daliParameter.daliSensor[i].TARGET2_1 = -1;

            // COM_A_1 and COM_B_1 reset to 0, with COM_C_1 unchanged, matching slot 0.
            Parameter.daliParameter.daliSensor[i].COM_A_1 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_1 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_1 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_1 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_1 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_1 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_1 = 0;

            //Sensor 2
            Parameter.daliParameter.daliSensor[i].TARGET1_2 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_2 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_2 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_2 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_2 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_2 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_2 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_2 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_2 = 0;

            //Sensor 3
            Parameter.daliParameter.daliSensor[i].TARGET1_3 = 0;
            // Slot 3 keeps the same -1 for TARGET2, so every reset slot reads {0, -1} from
            // getSensor_target.
            Parameter.daliParameter.daliSensor[i].TARGET2_3 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_3 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_3 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_3 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_3 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_3 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_3 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_3 = 0;

            //Sensor 4
            Parameter.daliParameter.daliSensor[i].TARGET1_4 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_4 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_4 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_4 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_4 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_4 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_4 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_4 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_4 = 0;

            //Sensor 5
            Parameter.daliParameter.daliSensor[i].TARGET1_5 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_5 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_5 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_5 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_5 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_5 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_5 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_5 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_5 = 0;

            //Sensor 6
            Parameter.daliParameter.daliSensor[i].TARGET1_6 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_6 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_6 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_6 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_6 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_6 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_6 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_6 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_6 = 0;

            //Sensor 7
            Parameter.daliParameter.daliSensor[i].TARGET1_7 = 0;
            // Slot 7 is the last slot also served by the eight-slot getters. This reset does not
            // touch their fields, such as LMAX_7.
            Parameter.daliParameter.daliSensor[i].TARGET2_7 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_7 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_7 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_7 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_7 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_7 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_7 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_7 = 0;

            //Sensor 8
            Parameter.daliParameter.daliSensor[i].TARGET1_8 = 0;
            // Slot 8 and above exist only for the sixteen-slot fields reset here. No eight-slot
            // field has a suffix above 7.
            Parameter.daliParameter.daliSensor[i].TARGET2_8 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_8 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_8 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_8 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_8 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_8 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_8 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_8 = 0;

            //Sensor 9
            Parameter.daliParameter.daliSensor[i].TARGET1_9 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_9 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_9 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_9 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_9 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_9 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_9 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_9 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_9 = 0;

            //Sensor 10
            Parameter.daliParameter.daliSensor[i].TARGET1_10 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_10 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_10 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_10 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_10 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_10 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_10 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_10 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_10 = 0;

            //Sensor 11
            Parameter.daliParameter.daliSensor[i].TARGET1_11 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_11 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_11 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_11 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_11 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_11 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_11 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_11 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_11 = 0;

            //Sensor 12
            Parameter.daliParameter.daliSensor[i].TARGET1_12 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_12 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_12 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_12 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_12 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_12 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_12 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_12 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_12 = 0;

            //Sensor 13
            Parameter.daliParameter.daliSensor[i].TARGET1_13 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_13 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_13 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_13 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_13 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_13 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_13 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_13 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_13 = 0;

            //Sensor 14
            Parameter.daliParameter.daliSensor[i].TARGET1_14 = 0;
            Parameter.daliParameter.daliSensor[i].TARGET2_14 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_14 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_14 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_14 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_14 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_14 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_14 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_C_14 = 0;

            //Sensor 15
            Parameter.daliParameter.daliSensor[i].TARGET1_15 = 0;
            // Slot 15, the highest index that setSensor_target and getSensor_target handle, gets
            // the same {0, -1} pair.
            Parameter.daliParameter.daliSensor[i].TARGET2_15 = -1;

            Parameter.daliParameter.daliSensor[i].COM_A_15 = 0;
            Parameter.daliParameter.daliSensor[i].COM_B_15 = 0;

            Parameter.daliParameter.daliSensor[i].DT_AB_15 = 0;
            Parameter.daliParameter.daliSensor[i].DT_BC_15 = 0;

            Parameter.daliParameter.daliSensor[i].DAP_A_15 = 0;
            Parameter.daliParameter.daliSensor[i].DAP_B_15 = 0;
            // Last DAP byte of slot 15. After this line every field resetSensor covers holds its
            // reset value.
            Parameter.daliParameter.daliSensor[i].DAP_C_15 = 0;
        }

        /// <summary>
        /// Sets every cell of the 64 by 16 bool table Parameter.GearparameterRead to false. Rows 0
        /// to 63 and columns 0 to 15 are covered, so the table must be at least that large for the
        /// loops to finish.
        /// </summary>
        public static void resetGearParameter()
        {
            // 64 rows are cleared, one per gear index 0 to 63.
            for (int i = 0; i < 64; i++)
            {
                // 16 columns per row. i = 63, j = 15 is the last cell written.
                for (int j = 0; j < 16; j++)
                {
                    // Only false is ever written here. Any cell set to true earlier reads false
                    // afterwards.
                    Parameter.GearparameterRead[i, j] = false;
                }
            }
        }
        /// <summary>
        /// Clears two tables, sceneRead and sceneCTRead, over the same 64 by 16 range, so scene
        /// levels and scene colour values are reset together.
        /// </summary>
        public static void resetGearScene()
        {
            for (int i = 0; i < 64; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    // Both tables are cleared in the same inner iteration, so after the method
                    // returns no cell in either table is left true.
                    Parameter.sceneRead[i, j] = false;
                    Parameter.sceneCTRead[i, j] = false;
                }
            }
        }
        /// <summary>
        /// Clears Parameter.groupRead over 64 rows but only two columns, so the table is indexed
        /// [gear, 0 or 1] rather than by sixteen groups.
        /// </summary>
        public static void resetGearGroup()
        {
            for (int i = 0; i < 64; i++)
            {
                // j runs 0 and 1 only.
                for (int j = 0; j < 2; j++)
                {
                    Parameter.groupRead[i, j] = false;
                }
            }
        }
        /// <summary>
        /// Clears Parameter.MCparameterRead over rows 0 to 112 inclusive and 13 columns per row.
        /// </summary>
        public static void resetMcParameter()
        {
            // The bound uses <=, so 113 rows are cleared, indexes 0 through 112. The table needs
            // at least 113 rows.
            for (int i = 0; i <= 112; i++)
            {
                // Columns 0 to 12, thirteen per row.
                for (int j = 0; j < 13; j++)
                {
                    Parameter.MCparameterRead[i, j] = false;
                }
            }
        }

        /// <summary>
        /// Clears Parameter.SensorparameterRead for rows 0 to 64 inclusive and 16 columns.
        /// </summary>
        public static void resetSensorParameter()
        {
            // The inclusive bound gives 65 rows, one more than the gear tables, so the table must
            // have at least 65 rows.
            for (int i = 0; i <= 64; i++)
            {
                // Sixteen columns, matching the sixteen slots of the sensor get/set methods.
                for (int j = 0; j < 16; j++)
                {
                    Parameter.SensorparameterRead[i, j] = false;
                }
            }
        }

        /// <summary>
        /// Clears Parameter.LCD86parameterRead. The loop counts i over 143 to 175 and subtracts
        /// 143, so rows 0 to 32 (33 rows) with 39 columns each are written.
        /// </summary>
        public static void resetLcd86Parameter()
        {
            // i runs from 143 to 175. The offset keeps row numbers starting at 0, so i = 143
            // writes row 0 and i = 175 writes row 32.
            for (int i = 143; i < 176; i++)
            {
                for (int j = 0; j < 39; j++)
                {
                    // The row is i - 143. Changing the loop start without changing this offset
                    // would shift which rows get cleared.
                    Parameter.LCD86parameterRead[i - 143, j] = false;
                }
            }
        }

        /// <summary>
        /// Clears Parameter.Button86parameterRead. i runs 175 to 207 and the row is i - 175, which
        /// gives rows 0 to 32.
        /// </summary>
        public static void resetButton86Parameter()
        {
            // 33 iterations: i = 175 maps to row 0 and i = 207 maps to row 32.
            for (int i = 175; i < 208; i++)
            {
                // The inner loop runs once (j = 0 only), so the table is used as a single column.
                for (int j = 0; j < 1; j++)
                {
                    // Offset 175 matches the loop start, so the first row cleared is row 0.
                    Parameter.Button86parameterRead[i - 175, j] = false;
                }
            }
        }

        /// <summary>
        /// Clears Parameter.LCDButton86parameterRead over rows 0 to 32 and 40 columns. i runs 207
        /// to 239 and the row is i - 207.
        /// </summary>
        public static void resetLcdButton86Parameter()
        {
            // 33 iterations: i = 207 maps to row 0 and i = 239 maps to row 32.
            for (int i = 207; i < 240; i++)
            {
                for (int j = 0; j < 40; j++)
                {
                    // Forty columns per row, one more than the LCD86 table. The table must allow
                    // row 32 and column 39 for the loop to complete.
                    Parameter.LCDButton86parameterRead[i - 207, j] = false;
                }
            }
        }
        #endregion
    }
}
