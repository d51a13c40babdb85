/*
 * Holds the in-memory configuration of a DALI lighting project as public fields of one class. It
 * contains sixteen group names and sixteen scene names, project description strings, 65 daliECG_t
 * records with a same-length array of daliECG_special extras, 113 daliMC_t records, three arrays
 * of bradavan_ panel types, 65 sensor records and 16 daliPs_t records. Field initializers build
 * every array and struct when a DaliParameter is constructed, so each instance owns fresh copies
 * of the same defaults and no state is shared between instances. All record types are structs, so
 * an element copied into a local is detached from the array; edits must go through the array
 * element or the field itself. Fields marked OptionalField only change how serialized data written
 * without them is read back.
 */
using DaliSystem;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DaliSystem
{
    /// <summary>
    /// Has no methods or constructor of its own; all its behaviour is in the instance field
    /// initializers below, which run in declaration order for every new DaliParameter. Every field
    /// is public and mutable, so any holder of a reference can rewrite any part of the
    /// configuration.
    /// </summary>
    public class DaliParameter
    {
        /// <summary>
        /// Names for sixteen groups and sixteen scenes, kept as 32 separate string fields rather
        /// than arrays. Code that picks a name by number has to map the number to the field itself,
        /// for example 5 to GROUP_NAME_5.
        /// </summary>
        public struct daliNAME_t
        {
            /// <summary>
            /// GROUP_NAME_0 to GROUP_NAME_15 hold one string per group number 0 to 15; the
            /// constructor starts all of them as empty strings.
            /// </summary>
            public string GROUP_NAME_0;
            public string GROUP_NAME_1;
            public string GROUP_NAME_2;
            public string GROUP_NAME_3;
            
            public string GROUP_NAME_4;
            public string GROUP_NAME_5;
            public string GROUP_NAME_6;
            public string GROUP_NAME_7;

            public string GROUP_NAME_8;
            public string GROUP_NAME_9;
            public string GROUP_NAME_10;
            public string GROUP_NAME_11;

            public string GROUP_NAME_12;
            public string GROUP_NAME_13;
            public string GROUP_NAME_14;
            public string GROUP_NAME_15;

            /// <summary>
            /// Scene_NAME_0 to Scene_NAME_15 follow the same pattern for scene numbers 0 to 15.
            /// </summary>
            public string Scene_NAME_0;
            public string Scene_NAME_1;
            public string Scene_NAME_2;
            public string Scene_NAME_3;

            public string Scene_NAME_4;
            public string Scene_NAME_5;
            public string Scene_NAME_6;
            public string Scene_NAME_7;

            public string Scene_NAME_8;
            public string Scene_NAME_9;
            public string Scene_NAME_10;
            public string Scene_NAME_11;

            public string Scene_NAME_12;
            public string Scene_NAME_13;
            public string Scene_NAME_14;
            public string Scene_NAME_15;

            /// <summary>
            /// The byte argument has no effect on the result. Calling this constructor instead of
            /// using default(daliNAME_t) is what makes all 32 strings empty rather than null. In C#
            /// before version 11 a struct constructor must assign every field, so a name field
            /// added above also needs a line here.
            /// </summary>
            public daliNAME_t(byte p)
            {
                GROUP_NAME_0 = "";
                GROUP_NAME_1 = "";
                GROUP_NAME_2 = "";
                GROUP_NAME_3 = "";

                GROUP_NAME_4 = "";
                GROUP_NAME_5 = "";
                GROUP_NAME_6 = "";
                GROUP_NAME_7 = "";

                GROUP_NAME_8 = "";
                GROUP_NAME_9 = "";
                GROUP_NAME_10 = "";
                GROUP_NAME_11 = "";

                GROUP_NAME_12 = "";
                GROUP_NAME_13 = "";
                GROUP_NAME_14 = "";
                GROUP_NAME_15 = "";

                Scene_NAME_0 = "";
                Scene_NAME_1 = "";
                Scene_NAME_2 = "";
                Scene_NAME_3 = "";
        
                Scene_NAME_4 = "";
                Scene_NAME_5 = "";
                Scene_NAME_6 = "";
                Scene_NAME_7 = "";

                Scene_NAME_8 = "";
                Scene_NAME_9 = "";
                Scene_NAME_10 = "";
                Scene_NAME_11 = "";

                Scene_NAME_12 = "";
                Scene_NAME_13 = "";
                Scene_NAME_14 = "";
                Scene_NAME_15 = "";
            }
        }

        /// <summary>
        /// Built with the byte constructor so every name starts empty. Because this is a struct
        /// field of a class, an assignment such as daliNAME.GROUP_NAME_3 = value changes the stored
        /// value directly; copying daliNAME into a local first would not.
        /// </summary>
        public daliNAME_t daliNAME = new daliNAME_t(0);

        /// <summary>
        /// Descriptive project data held entirely as strings, times included, so nothing here
        /// checks or parses their format.
        /// </summary>
        public struct daliPROJECT_t
        {
            /// <summary>
            /// START_TIME and END_TIME are plain text, so any ordering between them depends on
            /// whoever fills them in.
            /// </summary>
            public string PROJECT_NAME;
            public string START_TIME;
            public string ADDRESS;
            public string END_TIME;

            public string DESIGN;
            public string BUILD;
            public string SUMMARY;

            /// <summary>
            /// LEADER, DESIGNER and BUILDER each have a matching field with a _P suffix; the
            /// pairing exists only in the names, and nothing ties their values together.
            /// </summary>
            public string LEADER;
            public string LEADER_P;
            public string DESIGNER;
            public string DESIGNER_P;
            public string BUILDER;
            public string BUILDER_P;
            /// <summary>
            /// FILE, TIME, CONFIGURATION, IMAGE and RECORD are also free text with empty defaults.
            /// </summary>
            public string FILE;
            public string TIME;
            public string CONFIGURATION;
            public string IMAGE;
            public string RECORD;

            /// <summary>
            /// Sets all eighteen fields to empty strings and ignores the byte argument;
            /// default(daliPROJECT_t) would leave them null instead.
            /// </summary>
            public daliPROJECT_t(byte p)
            {
                PROJECT_NAME = "";
                START_TIME = "";
               END_TIME=""; 
               ADDRESS="";
                DESIGN = "";
                BUILD = "";
                SUMMARY = "";

                LEADER = "";
                LEADER_P="";
                DESIGNER = "";
                DESIGNER_P = "";
                BUILDER = "";
                BUILDER_P = "";
                FILE = "";
                TIME = "";
                CONFIGURATION = "";
                IMAGE = "";
                RECORD = "";
            }
        }

        /// <summary>
        /// Project description, starting with every field empty.
        /// </summary>
        public daliPROJECT_t daliPROJECT = new daliPROJECT_t(0);
        /// <summary>
        /// Maps string keys to lists of integers and starts empty; nothing in this class adds
        /// entries. Reading an absent key through the indexer throws KeyNotFoundException, so
        /// lookups that may miss need TryGetValue or ContainsKey.
        /// </summary>
        public Dictionary <string, List <int>> MC_panel = new Dictionary<string, List<int>>();
        /// <summary>
        /// Record for one slot of the daliECG array. It holds addressing flags, sixteen group
        /// flags, sixteen scene bytes, level and fade settings, colour values and identity data.
        /// The array index and SHORT_ADDRESS start equal because the array passes each index to the
        /// constructor.
        /// </summary>
        public struct daliECG_t
        {
            /// <summary>
            /// Set from the constructor argument, so daliECG[i].SHORT_ADDRESS is i until some other
            /// code changes it; nothing here keeps the two in step afterwards.
            /// </summary>
            public byte SHORT_ADDRESS;
            public string DEVICE_NAME;
            /// <summary>
            /// ADDRESS_ASSIGNED and NEW_ADDRESS_ASSIGNED are separate flags, and both are false in
            /// a new record.
            /// </summary>
            public bool ADDRESS_ASSIGNED;
            public bool NEW_ADDRESS_ASSIGNED;

            /// <summary>
            /// One bool per group number 0 to 15, all false at construction. These flags and
            /// daliNAME.GROUP_NAME_n share only the number n.
            /// </summary>
            public bool GROUP_VALUE_0;
            public bool GROUP_VALUE_1;
            public bool GROUP_VALUE_2;
            public bool GROUP_VALUE_3;
            
            public bool GROUP_VALUE_4;
            public bool GROUP_VALUE_5;
            public bool GROUP_VALUE_6;
            public bool GROUP_VALUE_7;

            public bool GROUP_VALUE_8;
            public bool GROUP_VALUE_9;
            public bool GROUP_VALUE_10;
            public bool GROUP_VALUE_11;

            public bool GROUP_VALUE_12;
            public bool GROUP_VALUE_13;
            public bool GROUP_VALUE_14;
            public bool GROUP_VALUE_15;

            //  新的場景
            public byte Scene_VALUE_0;
            /// <summary>
            /// Scene_VALUE_0 to Scene_VALUE_15 hold one byte per scene number. Each starts at 0xFF,
            /// one above the 0xFE default given to MAX_LEVEL and to the power-on and failure
            /// levels.
            /// </summary>
            public byte Scene_VALUE_1;
            public byte Scene_VALUE_2;
            public byte Scene_VALUE_3;

            public byte Scene_VALUE_4;
            public byte Scene_VALUE_5;
            public byte Scene_VALUE_6;
            public byte Scene_VALUE_7;

            public byte Scene_VALUE_8;
            public byte Scene_VALUE_9;
            public byte Scene_VALUE_10;
            public byte Scene_VALUE_11;

            public byte Scene_VALUE_12;
            public byte Scene_VALUE_13;
            public byte Scene_VALUE_14;
            public byte Scene_VALUE_15;

            /// <summary>
            /// Byte-sized level settings. The constructor gives POWER_ON_LEVER, SYS_FAILURE_LEVEL
            /// and MAX_LEVEL 0xFE, MIN_LEVEL 0x01 and ACTUAL_LEVEL 0x00. Nothing here enforces
            /// MIN_LEVEL &lt;= MAX_LEVEL, so that order depends on the code that writes them.
            /// </summary>
            public byte POWER_ON_LEVER;
            public byte SYS_FAILURE_LEVEL;
            public byte MIN_LEVEL;
            public byte MAX_LEVEL;
            /// <summary>
            /// FADE_RATE starts at 0x07 and FADE_TIME at 0x00. daliECG_special has its own FadeRate
            /// field with a different default of 1, and the two are not linked.
            /// </summary>
            public byte FADE_RATE;
            public byte FADE_TIME;
            public byte ACTUAL_LEVEL;

            /// <summary>
            /// ACTUAL_COLOR_TC is an Int32 rather than a byte and defaults to 3000. With
            /// formatter-based serialization, data written without this field still loads, but the
            /// field is then 0, because deserialization does not run the constructor.
            /// </summary>
            [OptionalField]
            public Int32 ACTUAL_COLOR_TC;

            /// <summary>
            /// PHYSICAL_MIN_LEVER starts at 0x01, DEVICE_TYPE at 0x00, DEVICE_VERSION at 0x01 and
            /// DTR at 0x00.
            /// </summary>
            public byte PHYSICAL_MIN_LEVER;
            public byte DEVICE_TYPE;
            public byte DEVICE_VERSION;
            public byte DTR;

            /// <summary>
            /// Stored as text rather than as a number, with six '0' characters as the constructor
            /// default.
            /// </summary>
            public string RANDOM_ADDRESS;

            /// <summary>
            /// Optional like the colour fields. A record read from data without it gets null, not
            /// the constructor's "0.0", so code that formats it after loading older data can meet
            /// null.
            /// </summary>
            [OptionalField]
            public string FIRMWARE_VERSION;

            /// <summary>
            /// POWER_ON_COLOR and SYS_FAILURE_COLOR are Int32 values defaulting to 4500. Being
            /// OptionalField, they read back as 0 from data that lacks them.
            /// </summary>
            [OptionalField]
            public Int32 POWER_ON_COLOR;

            [OptionalField]
            public Int32 SYS_FAILURE_COLOR;

            /// <summary>
            /// Fills every field, and the argument is its only input, so at construction records
            /// differ only in SHORT_ADDRESS. A field added to the struct needs an assignment here,
            /// because C# before version 11 rejects a struct constructor that leaves any field
            /// unassigned.
            /// </summary>
            public daliECG_t(byte p1)
            {
                SHORT_ADDRESS = p1;
                DEVICE_NAME = "";
                ADDRESS_ASSIGNED = false;
                NEW_ADDRESS_ASSIGNED = false;
                GROUP_VALUE_0 = false;    
                GROUP_VALUE_1 = false;
                GROUP_VALUE_2 = false;
                GROUP_VALUE_3 = false;

                GROUP_VALUE_4 = false;
                GROUP_VALUE_5 = false;
                GROUP_VALUE_6 = false;
                GROUP_VALUE_7 = false;

                GROUP_VALUE_8 = false;
                GROUP_VALUE_9 = false;
                GROUP_VALUE_10 = false;
                GROUP_VALUE_11 = false;

                GROUP_VALUE_12 = false;
                GROUP_VALUE_13 = false;
                GROUP_VALUE_14 = false;
                GROUP_VALUE_15 = false;

                // All sixteen scene bytes start at 0xFF, the largest byte value.
                Scene_VALUE_0 = 0xFF;
                Scene_VALUE_1 = 0xFF;
                Scene_VALUE_2 = 0xFF;
                Scene_VALUE_3 = 0xFF;

                Scene_VALUE_4 = 0xFF;
                Scene_VALUE_5 = 0xFF;
                Scene_VALUE_6 = 0xFF;
                Scene_VALUE_7 = 0xFF;

                Scene_VALUE_8 = 0xFF;
                Scene_VALUE_9 = 0xFF;
                Scene_VALUE_10 = 0xFF;
                Scene_VALUE_11 = 0xFF;

                Scene_VALUE_12 = 0xFF;
                Scene_VALUE_13 = 0xFF;
                Scene_VALUE_14 = 0xFF;
                Scene_VALUE_15 = 0xFF;

                // Default levels put power-on, system-failure and maximum at 0xFE and minimum at
                // 0x01, so a fresh record spans 0x01 to 0xFE.
                POWER_ON_LEVER = 0xFE;
                SYS_FAILURE_LEVEL = 0xFE;
                MIN_LEVEL = 0x01;
                MAX_LEVEL = 0xFE;
                FADE_RATE = 0x07;
                FADE_TIME = 0x00;
                ACTUAL_LEVEL = 0x00;
                // Colour defaults differ: ACTUAL_COLOR_TC starts at 3000, while POWER_ON_COLOR and
                // SYS_FAILURE_COLOR below start at 4500.
                ACTUAL_COLOR_TC = 3000;

                PHYSICAL_MIN_LEVER = 0x01;
                DEVICE_TYPE = 0x00;
                DEVICE_VERSION = 0x01;
                DTR = 0x00;

                // Six '0' characters, kept as text.
                RANDOM_ADDRESS = "000000";
                FIRMWARE_VERSION = "0.0";

                POWER_ON_COLOR = 4500;  //調色

                SYS_FAILURE_COLOR = 4500;//調色
            }
        }

        /// <summary>
        /// 65 records at indices 0 to 64, each built with its own index, so
        /// daliECG[64].SHORT_ADDRESS is 64 and daliECG.Length is 65. Loops bounded by Length visit
        /// index 64; loops bounded by 64 stop one entry earlier.
        /// </summary>
        public daliECG_t[] daliECG = new daliECG_t[] { 
            new daliECG_t(0), new daliECG_t(1),	new daliECG_t(2), new daliECG_t(3),	new daliECG_t(4), new daliECG_t(5),	new daliECG_t(6), new daliECG_t(7),	
            new daliECG_t(8),	new daliECG_t(9),	new daliECG_t(10), new daliECG_t(11),	new daliECG_t(12), new daliECG_t(13),	new daliECG_t(14), new daliECG_t(15),	
            new daliECG_t(16),	new daliECG_t(17),	new daliECG_t(18), new daliECG_t(19),	new daliECG_t(20), new daliECG_t(21),	new daliECG_t(22), new daliECG_t(23),	
            new daliECG_t(24),	new daliECG_t(25),	new daliECG_t(26), new daliECG_t(27),	new daliECG_t(28), new daliECG_t(29),	new daliECG_t(30), new daliECG_t(31),	
            new daliECG_t(32),	new daliECG_t(33),	new daliECG_t(34), new daliECG_t(35),	new daliECG_t(36), new daliECG_t(37),	new daliECG_t(38), new daliECG_t(39),	
            new daliECG_t(40),	new daliECG_t(41),	new daliECG_t(42), new daliECG_t(43),	new daliECG_t(44), new daliECG_t(45),	new daliECG_t(46), new daliECG_t(47),	
            new daliECG_t(48),	new daliECG_t(49),	new daliECG_t(50), new daliECG_t(51),	new daliECG_t(52), new daliECG_t(53),	new daliECG_t(54), new daliECG_t(55),	
            new daliECG_t(56),	new daliECG_t(57),	new daliECG_t(58), new daliECG_t(59),	new daliECG_t(60), new daliECG_t(61),	new daliECG_t(62), new daliECG_t(63),	
            new daliECG_t(64)};

        /// <summary>
        /// More per-slot data kept in a separate array of the same length: scene colour settings,
        /// feature and status strings, byte counters and a long list of text fields. It has no
        /// address field, so its only link to daliECG is the shared array index. Every field is
        /// OptionalField, so data written before any of them existed still loads, with each missing
        /// field at its type default (false, 0 or null) rather than the constructor values.
        /// </summary>
        public struct daliECG_special
        {
            /// <summary>
            /// Name is a bool, not a string, and starts false.
            /// </summary>
            [OptionalField]
            public bool Name;

            /// <summary>
            /// Curve is a byte starting at 0x00.
            /// </summary>
            [OptionalField]
            public byte Curve;
            
            //  新的場景
            [OptionalField]
            public byte Scene_COLOR_TYPE_0;
            /// <summary>
            /// Each scene n from 0 to 15 has a byte Scene_COLOR_TYPE_n and an Int32
            /// Scene_COLOR_TC_n. The constructor sets every type to 0 and every TC to 65535. These
            /// pair with daliECG_t.Scene_VALUE_n only through the shared scene number.
            /// </summary>
            [OptionalField]
            public Int32 Scene_COLOR_TC_0;

            [OptionalField]
            public byte Scene_COLOR_TYPE_1;
            [OptionalField]
            public Int32 Scene_COLOR_TC_1;

            [OptionalField]
            public byte Scene_COLOR_TYPE_2;
            [OptionalField]
            public Int32 Scene_COLOR_TC_2;

            [OptionalField]
            public byte Scene_COLOR_TYPE_3;
            [OptionalField]
            public Int32 Scene_COLOR_TC_3;
            
            [OptionalField]
            public byte Scene_COLOR_TYPE_4;
            [OptionalField]
            public Int32 Scene_COLOR_TC_4;

            [OptionalField]
            public byte Scene_COLOR_TYPE_5;
            [OptionalField]
            public Int32 Scene_COLOR_TC_5;

            [OptionalField]
            public byte Scene_COLOR_TYPE_6;
            [OptionalField]
            public Int32 Scene_COLOR_TC_6;

            [OptionalField]
            public byte Scene_COLOR_TYPE_7;
            [OptionalField]
            public Int32 Scene_COLOR_TC_7;

            [OptionalField]
            public byte Scene_COLOR_TYPE_8;
            [OptionalField]
            public Int32 Scene_COLOR_TC_8;

            [OptionalField]
            public byte Scene_COLOR_TYPE_9;
            [OptionalField]
            public Int32 Scene_COLOR_TC_9;

            [OptionalField]
            public byte Scene_COLOR_TYPE_10;
            [OptionalField]
            public Int32 Scene_COLOR_TC_10;

            [OptionalField]
            public byte Scene_COLOR_TYPE_11;
            [OptionalField]
            public Int32 Scene_COLOR_TC_11;

            [OptionalField]
            public byte Scene_COLOR_TYPE_12;
            [OptionalField]
            public Int32 Scene_COLOR_TC_12;

            [OptionalField]
            public byte Scene_COLOR_TYPE_13;
            [OptionalField]
            public Int32 Scene_COLOR_TC_13;

            [OptionalField]
            public byte Scene_COLOR_TYPE_14;
            [OptionalField]
            public Int32 Scene_COLOR_TC_14;

            [OptionalField]
            public byte Scene_COLOR_TYPE_15;
            [OptionalField]
            public Int32 Scene_COLOR_TC_15;

            /// <summary>
            /// FEATURE1 to FEATURE4 are strings, each starting as eight '0' characters.
            /// </summary>
            [OptionalField]
            public string FEATURE1;

            [OptionalField]
            public string FEATURE2;

            [OptionalField]
            public string FEATURE3;

            [OptionalField]
            public string FEATURE4;

            /// <summary>
            /// DIMMERSTATUS1 to DIMMERSTATUS5 follow the same pattern: eight '0' characters at
            /// construction.
            /// </summary>
            [OptionalField]
            public string DIMMERSTATUS1;

            [OptionalField]
            public string DIMMERSTATUS2;

            [OptionalField]
            public string DIMMERSTATUS3;

            [OptionalField]
            public string DIMMERSTATUS4;

            [OptionalField]
            public string DIMMERSTATUS5;

            /// <summary>
            /// RunningTime, ErrorValue and FadeRate are single bytes that start at 1, 3 and 1.
            /// </summary>
            [OptionalField]
            public byte RunningTime;

            [OptionalField]
            public byte ErrorValue;

            [OptionalField]
            public byte FadeRate;

            /// <summary>
            /// From Current_Mode down to Function_Rest_Mode_Terminable_Via_Software, every status
            /// and capability field is a string, not a bool or number, and starts as string.Empty.
            /// Comparisons against them depend on the exact text stored.
            /// </summary>
            [OptionalField]
            public string Current_Mode;

            [OptionalField]
            public string Inhibit_Mode_Active;

            [OptionalField]
            public string Hardwired_Inhibit_Mode_Active;

            [OptionalField]
            public string Switched_Maintained_Light_On;

            [OptionalField]
            public string Lamp_Burning_Hours_In_Emergency_Mode;

            [OptionalField]
            public string Total_Lamp_Burning_Hours;
            
            [OptionalField]
            public string Identification_Active;

            [OptionalField]
            public string Battery_Fully_Charged;

            [OptionalField]
            public string Battery_Changing_State;

            [OptionalField]
            public string Battery_Fault;

            [OptionalField]
            public string Circuit_Defective;

            /// <summary>
            /// Formatter-based serialization matches these OptionalField values by field name, so
            /// renaming a field such as this one would leave it null when older data is read.
            /// </summary>
            [OptionalField]
            public string Lamp_Fauilure;

            [OptionalField]
            public string Function_Test_Completed;

            [OptionalField]
            public string Function_Test_On_Hold;

            [OptionalField]
            public string Function_Test_Failed;
            
            [OptionalField]
            public string Test_Window_For_Function_Test_Exceeded;

            [OptionalField]
            public string Durating_Test_Completed;

            [OptionalField]
            public string Durating_Test_On_Hold;

            [OptionalField]
            public string Durating_Test_Failed;

            [OptionalField]
            public string Test_Window_For_Durating_Test_Exceeded;

            [OptionalField]
            public string Time_Span_Durating_Test;

            [OptionalField]
            public string Rate_Durating;

            [OptionalField]
            public string Function_Maintained_Light;

            [OptionalField]
            public string Function_Switched_Maintained_Light;

            [OptionalField]
            public string Function_Self_Test_Adjustable;

            [OptionalField]
            public string Function_Intensity_For_Emergency_Mode_Adjustable;

            [OptionalField]
            public string Function_Hardwired_Inhibit_Mode;

            [OptionalField]
            public string Function_Rest_Mode_Terminable_Via_Software;

            /// <summary>
            /// EmergencyLevel through EmergencyDurationTestInterval also store levels, hours and
            /// intervals as strings, all empty at construction. Any numeric use has to parse them
            /// and handle the empty case.
            /// </summary>
            [OptionalField]
            public string EmergencyLevel;

            [OptionalField]
            public string EmergencyMinLevel;

            [OptionalField]
            public string EmergencyMaxLevel;

            [OptionalField]
            public string EmergencyRemainTime;

            [OptionalField]
            public string EmergencyTestWindows;

            [OptionalField]
            public string EmergencyFunctionTestHours;

            [OptionalField]
            public string EmergencyFunctionTestInterval;

            [OptionalField]
            public string EmergencyDurationTestHours;

            [OptionalField]
            public string EmergencyDurationTestInterval;

            /// <summary>
            /// The byte argument is ignored, so all 65 entries of ECG_Special start identical. Like
            /// the other struct constructors here, it must assign each field, so a new field needs
            /// a line in this body.
            /// </summary>
            public daliECG_special(byte p1)
            {
                Name = false;
                Curve = 0x00;                
                Scene_COLOR_TYPE_0 = 0;
                // 65535 is the default for every Scene_COLOR_TC_n, while every Scene_COLOR_TYPE_n
                // starts at 0.
                Scene_COLOR_TC_0 = 65535;

                Scene_COLOR_TYPE_1 = 0;
                Scene_COLOR_TC_1 = 65535;

                Scene_COLOR_TYPE_2 = 0;
                Scene_COLOR_TC_2 = 65535;

                Scene_COLOR_TYPE_3 = 0;
                Scene_COLOR_TC_3 = 65535;

                Scene_COLOR_TYPE_4 = 0;
                Scene_COLOR_TC_4 = 65535;

                Scene_COLOR_TYPE_5 = 0;
                Scene_COLOR_TC_5 = 65535;

                Scene_COLOR_TYPE_6 = 0;
                Scene_COLOR_TC_6 = 65535;

                Scene_COLOR_TYPE_7 = 0;
                Scene_COLOR_TC_7 = 65535;

                Scene_COLOR_TYPE_8 = 0;
                Scene_COLOR_TC_8 = 65535;

                Scene_COLOR_TYPE_9 = 0;
                Scene_COLOR_TC_9 = 65535;

                Scene_COLOR_TYPE_10 = 0;
                Scene_COLOR_TC_10 = 65535;

                Scene_COLOR_TYPE_11 = 0;
                Scene_COLOR_TC_11 = 65535;

                Scene_COLOR_TYPE_12 = 0;
                Scene_COLOR_TC_12 = 65535;

                Scene_COLOR_TYPE_13 = 0;
                Scene_COLOR_TC_13 = 65535;

                Scene_COLOR_TYPE_14 = 0;
                Scene_COLOR_TC_14 = 65535;

                Scene_COLOR_TYPE_15 = 0;
                Scene_COLOR_TC_15 = 65535;

                // Eight-character zero strings for the four FEATURE fields and, below, the five
                // DIMMERSTATUS fields.
                FEATURE1 = "00000000";

                FEATURE2 = "00000000";

                FEATURE3 = "00000000";

                FEATURE4 = "00000000";

                DIMMERSTATUS1 = "00000000";

                DIMMERSTATUS2 = "00000000";

                DIMMERSTATUS3 = "00000000";

                DIMMERSTATUS4 = "00000000";

                DIMMERSTATUS5 = "00000000";

                // Byte defaults for RunningTime, ErrorValue and FadeRate, kept apart from the
                // FADE_RATE byte in daliECG_t.
                RunningTime = 1;

                ErrorValue = 3;

                FadeRate = 1;

                // The remaining string fields start as string.Empty rather than null, so a freshly
                // built entry can be concatenated or compared without null checks. Entries
                // restored from data that lacked these fields can still be null.
                Current_Mode = string.Empty;

                Inhibit_Mode_Active = string.Empty;
                
                Hardwired_Inhibit_Mode_Active = string.Empty;

                Switched_Maintained_Light_On = string.Empty;

                Lamp_Burning_Hours_In_Emergency_Mode = string.Empty;

                Total_Lamp_Burning_Hours = string.Empty;

                Identification_Active = string.Empty;

                Battery_Fully_Charged = string.Empty;

                Battery_Changing_State = string.Empty;

                Battery_Fault = string.Empty;

                Circuit_Defective = string.Empty;

                Lamp_Fauilure = string.Empty;

                Function_Test_Completed = string.Empty;

                Function_Test_On_Hold = string.Empty;

                Function_Test_Failed = string.Empty;

                Test_Window_For_Function_Test_Exceeded = string.Empty;

                Durating_Test_Completed = string.Empty;

                Durating_Test_On_Hold = string.Empty;

                Durating_Test_Failed = string.Empty;

                Test_Window_For_Durating_Test_Exceeded = string.Empty;

                Time_Span_Durating_Test = string.Empty;

                Rate_Durating = string.Empty;

                Function_Maintained_Light = string.Empty;

                Function_Switched_Maintained_Light = string.Empty;

                Function_Self_Test_Adjustable = string.Empty;

                Function_Intensity_For_Emergency_Mode_Adjustable= string.Empty;

                Function_Hardwired_Inhibit_Mode= string.Empty;

                Function_Rest_Mode_Terminable_Via_Software = string.Empty;

                EmergencyLevel = string.Empty;

                EmergencyMinLevel = string.Empty;

                EmergencyMaxLevel = string.Empty;

                EmergencyRemainTime = string.Empty;

                EmergencyTestWindows = string.Empty;

                EmergencyFunctionTestHours = string.Empty;

                EmergencyFunctionTestInterval = string.Empty;

                EmergencyDurationTestHours = string.Empty;

                EmergencyDurationTestInterval = string.Empty;
            }
        }

        /// <summary>
        /// 65 entries, the same length as daliECG. The two arrays line up only by position, so
        /// resizing or reordering one without the other separates each entry from its daliECG
        /// partner.
        /// </summary>
        public daliECG_special[] ECG_Special = new daliECG_special[] {
            new daliECG_special(0), new daliECG_special(1), new daliECG_special(2), new daliECG_special(3), new daliECG_special(4), new daliECG_special(5), new daliECG_special(6), new daliECG_special(7), 
            new daliECG_special(8), new daliECG_special(9), new daliECG_special(10), new daliECG_special(11), new daliECG_special(12), new daliECG_special(13), new daliECG_special(14), new daliECG_special(15), 
            new daliECG_special(16), new daliECG_special(17), new daliECG_special(18), new daliECG_special(19), new daliECG_special(20), new daliECG_special(21), new daliECG_special(22), new daliECG_special(23), 
            new daliECG_special(24), new daliECG_special(25), new daliECG_special(26), new daliECG_special(27), new daliECG_special(28), new daliECG_special(29), new daliECG_special(30), new daliECG_special(31), 
            new daliECG_special(32), new daliECG_special(33), new daliECG_special(34), new daliECG_special(35), new daliECG_special(36), new daliECG_special(37), new daliECG_special(38), new daliECG_special(39), 
            new daliECG_special(40), new daliECG_special(41), new daliECG_special(42), new daliECG_special(43), new daliECG_special(44), new daliECG_special(45), new daliECG_special(46), new daliECG_special(47), 
            new daliECG_special(48), new daliECG_special(49), new daliECG_special(50), new daliECG_special(51), new daliECG_special(52), new daliECG_special(53), new daliECG_special(54), new daliECG_special(55), 
            new daliECG_special(56), new daliECG_special(57), new daliECG_special(58), new daliECG_special(59), new daliECG_special(60), new daliECG_special(61), new daliECG_special(62), new daliECG_special(63), 
            new daliECG_special(64)
        };
        
        /// <summary>
        /// One record per entry of daliMC. It holds address and assignment state, a name, VOICE,
        /// ENABLE and PANEL flags, and groups of Int32 fields named TARGET, COM, DT and DAP.
        /// </summary>
        public struct daliMC_t
        {
            public bool ADDRESS_ASSIGNED;
            public byte DEVICE_TYPE;
            public byte Version;
            /// <summary>
            /// ADDRESS is set from the constructor argument, which the daliMC array gives as the
            /// entry's own index, 0x00 to 0x70.
            /// </summary>
            public byte ADDRESS;
            /// <summary>
            /// Default text is "Button[" followed by the address digits and "]"; the constructor
            /// shows how the digits are built.
            /// </summary>
            public string NAME;
            public bool VOICE;
            /// <summary>
            /// ENABLE is the only OptionalField here, so a record loaded from data without it gets
            /// false, the same value the constructor sets.
            /// </summary>
            [OptionalField]
            public Boolean ENABLE;
            /// <summary>
            /// TARGET1 starts at 0 and TARGET2 at -1, so the two targets do not share a default.
            /// </summary>
            public Int32 TARGET1;
            public Int32 TARGET2;
            public bool PANEL;
            /// <summary>
            /// COM_A to COM_E, DT_AB, DT_CD and DT_E are Int32 fields that start at -1, a value no
            /// byte can hold; an unchecked cast of -1 to byte gives 255.
            /// </summary>
            public Int32 COM_A;
            public Int32 COM_B;
            public Int32 COM_C;
            public Int32 COM_D;
            public Int32 COM_E;
            public Int32 DT_AB;
            public Int32 DT_CD;
            public Int32 DT_E;
            /// <summary>
            /// DAP_A to DAP_D are Int32 like the fields above but start at 0.
            /// </summary>
            public Int32 DAP_A;
            public Int32 DAP_B;
            public Int32 DAP_C;
            public Int32 DAP_D;

            /// <summary>
            /// Builds the default record for one address. p1 is the only input, so entries differ
            /// only in ADDRESS and NAME.
            /// </summary>
            public daliMC_t(byte p1)
            {
                ADDRESS_ASSIGNED = false;
                // Every record starts with DEVICE_TYPE 0x81, Version 0x00 and ADDRESS_ASSIGNED
                // false, whatever its address.
                DEVICE_TYPE = 0x81;
                Version = 0x00;
                ADDRESS = p1;
                // Division and remainder bind tighter than +, and the string on the left turns
                // each int into text. So p1 = 0x05 gives "Button[05]", 0x2A (42) gives
                // "Button[42]", and 0x70 (112) gives 11 then 2, hence "Button[112]". Only values
                // below 100 come out as exactly two digits.
                NAME = "Button[" + p1 / 10 + p1 % 10 + "]";
                VOICE = false;
                ENABLE = false;
                TARGET1 = 0;
                TARGET2 = -1;
                PANEL = false;
                COM_A = -1;
                COM_B = -1;
                COM_C = -1;
                COM_D = -1;
                COM_E = -1;
                DT_AB = -1;
                DT_CD = -1;
                DT_E = -1;
                DAP_A = 0;
                DAP_B = 0;
                DAP_C = 0;
                DAP_D = 0;
            }
        }

        /// <summary>
        /// 113 records, one per address from 0x00 to 0x70, each at the index equal to its address,
        /// so daliMC[0x2A].ADDRESS is 0x2A.
        /// </summary>
        public daliMC_t[] daliMC = new daliMC_t[] {new daliMC_t(0x00), new daliMC_t(0x01), new daliMC_t(0x02), new daliMC_t(0x03), new daliMC_t(0x04), new daliMC_t(0x05), new daliMC_t(0x06), new daliMC_t(0x07), 
            new daliMC_t(0x08), new daliMC_t(0x09), new daliMC_t(0x0A), new daliMC_t(0x0B), new daliMC_t(0x0C), new daliMC_t(0x0D), new daliMC_t(0x0E), new daliMC_t(0x0F), 
            new daliMC_t(0x10), new daliMC_t(0x11), new daliMC_t(0x12), new daliMC_t(0x13), new daliMC_t(0x14), new daliMC_t(0x15), new daliMC_t(0x16), new daliMC_t(0x17), 
            new daliMC_t(0x18), new daliMC_t(0x19), new daliMC_t(0x1A), new daliMC_t(0x1B), new daliMC_t(0x1C), new daliMC_t(0x1D), new daliMC_t(0x1E), new daliMC_t(0x1F),
            new daliMC_t(0x20), new daliMC_t(0x21), new daliMC_t(0x22), new daliMC_t(0x23), new daliMC_t(0x24), new daliMC_t(0x25), new daliMC_t(0x26), new daliMC_t(0x27),
            new daliMC_t(0x28), new daliMC_t(0x29), new daliMC_t(0x2A), new daliMC_t(0x2B), new daliMC_t(0x2C), new daliMC_t(0x2D), new daliMC_t(0x2E), new daliMC_t(0x2F), 
            new daliMC_t(0x30), new daliMC_t(0x31), new daliMC_t(0x32), new daliMC_t(0x33), new daliMC_t(0x34), new daliMC_t(0x35), new daliMC_t(0x36), new daliMC_t(0x37), 
            new daliMC_t(0x38), new daliMC_t(0x39), new daliMC_t(0x3A), new daliMC_t(0x3B), new daliMC_t(0x3C), new daliMC_t(0x3D), new daliMC_t(0x3E), new daliMC_t(0x3F),  

            new daliMC_t(0x40), new daliMC_t(0x41), new daliMC_t(0x42), new daliMC_t(0x43), new daliMC_t(0x44), new daliMC_t(0x45), new daliMC_t(0x46), new daliMC_t(0x47), 
            new daliMC_t(0x48), new daliMC_t(0x49), new daliMC_t(0x4A), new daliMC_t(0x4B), new daliMC_t(0x4C), new daliMC_t(0x4D), new daliMC_t(0x4E), new daliMC_t(0x4F), 
            new daliMC_t(0x50), new daliMC_t(0x51), new daliMC_t(0x52), new daliMC_t(0x53), new daliMC_t(0x54), new daliMC_t(0x55), new daliMC_t(0x56), new daliMC_t(0x57), 
            new daliMC_t(0x58), new daliMC_t(0x59), new daliMC_t(0x5A), new daliMC_t(0x5B), new daliMC_t(0x5C), new daliMC_t(0x5D), new daliMC_t(0x5E), new daliMC_t(0x5F),

            new daliMC_t(0x60), new daliMC_t(0x61), new daliMC_t(0x62), new daliMC_t(0x63), new daliMC_t(0x64), new daliMC_t(0x65), new daliMC_t(0x66), new daliMC_t(0x67), 
            new daliMC_t(0x68), new daliMC_t(0x69), new daliMC_t(0x6A), new daliMC_t(0x6B), new daliMC_t(0x6C), new daliMC_t(0x6D), new daliMC_t(0x6E), new daliMC_t(0x6F),
            new daliMC_t(0x70)};
        
        /// <summary>
        /// 33 entries. Index 0 is built with 0x00 and indices 1 to 32 with 0x90 to 0xAF, so for i
        /// from 1 the byte is 0x8F + i: i = 1 gives 0x90 and i = 32 gives 0xAF.
        /// </summary>
        public bradavan_LCD86_DataType.LCD86[] daliLCD86 = new bradavan_LCD86_DataType.LCD86[]{ 
            new bradavan_LCD86_DataType.LCD86((byte)0x00), new bradavan_LCD86_DataType.LCD86((byte)0x90), new bradavan_LCD86_DataType.LCD86((byte)0x91), new bradavan_LCD86_DataType.LCD86((byte)0x92),
            new bradavan_LCD86_DataType.LCD86((byte)0x93), new bradavan_LCD86_DataType.LCD86((byte)0x94), new bradavan_LCD86_DataType.LCD86((byte)0x95), new bradavan_LCD86_DataType.LCD86((byte)0x96), 
            new bradavan_LCD86_DataType.LCD86((byte)0x97), new bradavan_LCD86_DataType.LCD86((byte)0x98), new bradavan_LCD86_DataType.LCD86((byte)0x99), new bradavan_LCD86_DataType.LCD86((byte)0x9A), 
            new bradavan_LCD86_DataType.LCD86((byte)0x9B), new bradavan_LCD86_DataType.LCD86((byte)0x9C), new bradavan_LCD86_DataType.LCD86((byte)0x9D), new bradavan_LCD86_DataType.LCD86((byte)0x9E), 
            new bradavan_LCD86_DataType.LCD86((byte)0x9F), new bradavan_LCD86_DataType.LCD86((byte)0xA0), new bradavan_LCD86_DataType.LCD86((byte)0xA1), new bradavan_LCD86_DataType.LCD86((byte)0xA2), 
            new bradavan_LCD86_DataType.LCD86((byte)0xA3), new bradavan_LCD86_DataType.LCD86((byte)0xA4), new bradavan_LCD86_DataType.LCD86((byte)0xA5), new bradavan_LCD86_DataType.LCD86((byte)0xA6), 
            new bradavan_LCD86_DataType.LCD86((byte)0xA7), new bradavan_LCD86_DataType.LCD86((byte)0xA8), new bradavan_LCD86_DataType.LCD86((byte)0xA9), new bradavan_LCD86_DataType.LCD86((byte)0xAA), 
            new bradavan_LCD86_DataType.LCD86((byte)0xAB), new bradavan_LCD86_DataType.LCD86((byte)0xAC), new bradavan_LCD86_DataType.LCD86((byte)0xAD), new bradavan_LCD86_DataType.LCD86((byte)0xAE), 
            new bradavan_LCD86_DataType.LCD86((byte)0xAF)};
        
        /// <summary>
        /// Same layout as daliLCD86. Index 0 uses 0x00 and indices 1 to 32 use 0xB0 to 0xCF (0xAF +
        /// i), each with PANEL_TYPE.BUTTON2.
        /// </summary>
        public bradavan_PanelButton86_DataType.PANEL_BUTTON86[] daliButton86 = new bradavan_PanelButton86_DataType.PANEL_BUTTON86[] {new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0x00, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB0, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB1, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB2, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB3, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB4, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB5, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB6, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB7, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB8, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xB9, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBA, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBB, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBC, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBD, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBE, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xBF, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC0, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC1, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC2, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC3, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC4, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC5, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC6, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC7, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC8, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xC9, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCA, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCB, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCC, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCD, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), 
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCE, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86(0xCF, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2)};
        
        /// <summary>
        /// Again 33 entries: 0x00 at index 0, then 0xD0 to 0xEF at indices 1 to 32 (0xCF + i), all
        /// with PANEL_TYPE.BUTTON2. Together with daliLCD86 and daliButton86, the byte ranges
        /// 0x90–0xAF, 0xB0–0xCF and 0xD0–0xEF follow one another without overlap.
        /// </summary>
        public bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86[] daliLcdButton86 = 
       {   new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0x00, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD0, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD1, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),  
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD2, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD3, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD4, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD5, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD6, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD7, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD8, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xD9, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDA, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDB, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDC, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDD, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDE, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xDF, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE0, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE1, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE2, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE3, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE4, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE5, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE6, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE7, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE8, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xE9, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xEA, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xEB, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xEC, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2),
            new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xED, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xEE, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2), new bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86(0xEF, bradavan_PanelButton86_DataType.PANEL_TYPE.BUTTON2)};
        
        /// <summary>
        /// Sensor record with shared header fields and sixteen numbered blocks, suffixed _0 to _15.
        /// Blocks 0 to 7 carry twenty fields each: the twelve target, COM, DT and DAP fields plus
        /// MODE, LMAX, LMIN, LUX, DEVIATION and three sensitivity bytes. Blocks 8 to 15 carry only
        /// the twelve, so code looping over all sixteen blocks cannot expect the extra fields past
        /// block 7.
        /// </summary>
        public struct daliSensor_t
        {
            /// <summary>
            /// ENABLE is a bool while ENABLE1 and ENABLE2 are bytes. The constructor clears all
            /// three and sets MASK1 and MASK2 to 0xFF, with every bit set.
            /// </summary>
            public bool ADDRESS_ASSIGNED;
            public bool ENABLE;
            public byte ENABLE1;
            public byte ENABLE2;
            public byte MASK1;
            public byte MASK2;


            /// <summary>
            /// ADDRESS is derived from the constructor argument by adding 0x40, and NAME is built
            /// from ADDRESS rather than from the argument.
            /// </summary>
            public byte ADDRESS;
            public string NAME;
            public byte TYPE;
            /// <summary>
            /// LOOP starts true, and TYPE and VERSION start at 0x00.
            /// </summary>
            public bool LOOP;
            public byte VERSION;

            /// <summary>
            /// Block 0. In every block the DAP fields are bytes while the target, COM and DT fields
            /// are Int32, so only the Int32 fields can hold the -1 that TARGET1_n and TARGET2_n
            /// start with.
            /// </summary>
            public Int32 SCENE_TARGET1_0;
            public Int32 SCENE_TARGET2_0;
            public Int32 TARGET1_0;
            public Int32 TARGET2_0;
            public Int32 COM_A_0;
            public Int32 COM_B_0;
            public Int32 COM_C_0;
            public Int32 DT_AB_0;
            public Int32 DT_BC_0;
            public byte DAP_A_0;
            public byte DAP_B_0;
            public byte DAP_C_0;
            /// <summary>
            /// MODE_n, LMAX_n, LMIN_n and the sensitivity, LUX and DEVIATION fields exist only for
            /// blocks 0 to 7.
            /// </summary>
            public Boolean MODE_0;
            public Int32 LMAX_0;
            public Int32 LMIN_0;
            public byte SENSITIVITY_LUX_0;
            public byte SENSITIVITY_T_0;
            public Int32 LUX_0;
            public Int32 DEVIATION_0;
            public byte SENSITIVITY_0;

            public Int32 SCENE_TARGET1_1;
            public Int32 SCENE_TARGET2_1;
            public Int32 TARGET1_1;
            public Int32 TARGET2_1;
            public Int32 COM_A_1;
            public Int32 COM_B_1;
            public Int32 COM_C_1;
            public Int32 DT_AB_1;
            public Int32 DT_BC_1;
            public byte DAP_A_1;
            public byte DAP_B_1;
            public byte DAP_C_1;
            public Boolean MODE_1;
            public Int32 LMAX_1;
            public Int32 LMIN_1;
            public byte SENSITIVITY_LUX_1;
            public byte SENSITIVITY_T_1;
            public Int32 LUX_1;
            public Int32 DEVIATION_1;
            public byte SENSITIVITY_1;
            
            public Int32 SCENE_TARGET1_2;
            public Int32 SCENE_TARGET2_2;
            public Int32 TARGET1_2;
            public Int32 TARGET2_2;
            public Int32 COM_A_2;
            public Int32 COM_B_2;
            public Int32 COM_C_2;
            public Int32 DT_AB_2;
            public Int32 DT_BC_2;
            public byte DAP_A_2;
            public byte DAP_B_2;
            public byte DAP_C_2;
            public Boolean MODE_2;
            public Int32 LMAX_2;
            public Int32 LMIN_2;
            public byte SENSITIVITY_LUX_2;
            public byte SENSITIVITY_T_2;
            public Int32 LUX_2;
            public Int32 DEVIATION_2;
            public byte SENSITIVITY_2;
            
            public Int32 SCENE_TARGET1_3;
            public Int32 SCENE_TARGET2_3;
            public Int32 TARGET1_3;
            public Int32 TARGET2_3;
            public Int32 COM_A_3;
            public Int32 COM_B_3;
            public Int32 COM_C_3;
            public Int32 DT_AB_3;
            public Int32 DT_BC_3;
            public byte DAP_A_3;
            public byte DAP_B_3;
            public byte DAP_C_3;
            public Boolean MODE_3;
            public Int32 LMAX_3;
            public Int32 LMIN_3;
            public byte SENSITIVITY_LUX_3;
            public byte SENSITIVITY_T_3;
            public Int32 LUX_3;
            public Int32 DEVIATION_3;
            public byte SENSITIVITY_3;
            
            public Int32 SCENE_TARGET1_4;
            public Int32 SCENE_TARGET2_4;
            public Int32 TARGET1_4;
            public Int32 TARGET2_4;
            public Int32 COM_A_4;
            public Int32 COM_B_4;
            public Int32 COM_C_4;
            public Int32 DT_AB_4;
            public Int32 DT_BC_4;
            public byte DAP_A_4;
            public byte DAP_B_4;
            public byte DAP_C_4;
            public Boolean MODE_4;
            public Int32 LMAX_4;
            public Int32 LMIN_4;
            public byte SENSITIVITY_LUX_4;
            public byte SENSITIVITY_T_4;
            public Int32 LUX_4;
            public Int32 DEVIATION_4;
            public byte SENSITIVITY_4;
            
            public Int32 SCENE_TARGET1_5;
            public Int32 SCENE_TARGET2_5;
            public Int32 TARGET1_5;
            public Int32 TARGET2_5;
            public Int32 COM_A_5;
            public Int32 COM_B_5;
            public Int32 COM_C_5;
            public Int32 DT_AB_5;
            public Int32 DT_BC_5;
            public byte DAP_A_5;
            public byte DAP_B_5;
            public byte DAP_C_5;
            public Boolean MODE_5;
            public Int32 LMAX_5;
            public Int32 LMIN_5;
            public byte SENSITIVITY_LUX_5;
            public byte SENSITIVITY_T_5;
            public Int32 LUX_5;
            public Int32 DEVIATION_5;
            public byte SENSITIVITY_5;
            
            public Int32 SCENE_TARGET1_6;
            public Int32 SCENE_TARGET2_6;
            public Int32 TARGET1_6;
            public Int32 TARGET2_6;
            public Int32 COM_A_6;
            public Int32 COM_B_6;
            public Int32 COM_C_6;
            public Int32 DT_AB_6;
            public Int32 DT_BC_6;
            public byte DAP_A_6;
            public byte DAP_B_6;
            public byte DAP_C_6;
            public Boolean MODE_6;
            public Int32 LMAX_6;
            public Int32 LMIN_6;
            public byte SENSITIVITY_LUX_6;
            public byte SENSITIVITY_T_6;
            public Int32 LUX_6;
            public Int32 DEVIATION_6;
            public byte SENSITIVITY_6;
            
            public Int32 SCENE_TARGET1_7;
            public Int32 SCENE_TARGET2_7;
            public Int32 TARGET1_7;
            public Int32 TARGET2_7;
            public Int32 COM_A_7;
            public Int32 COM_B_7;
            public Int32 COM_C_7;
            public Int32 DT_AB_7;
            public Int32 DT_BC_7;
            public byte DAP_A_7;
            public byte DAP_B_7;
            public byte DAP_C_7;
            public Boolean MODE_7;
            public Int32 LMAX_7;
            public Int32 LMIN_7;
            public byte SENSITIVITY_LUX_7;
            public byte SENSITIVITY_T_7;
            public Int32 LUX_7;
            public Int32 DEVIATION_7;
            public byte SENSITIVITY_7;
            
            /// <summary>
            /// Block 8 starts the shorter form used up to block 15, which has no MODE, LMAX, LMIN,
            /// LUX, DEVIATION or sensitivity fields.
            /// </summary>
            public Int32 SCENE_TARGET1_8;
            public Int32 SCENE_TARGET2_8;
            public Int32 TARGET1_8;
            public Int32 TARGET2_8;
            public Int32 COM_A_8;
            public Int32 COM_B_8;
            public Int32 COM_C_8;
            public Int32 DT_AB_8;
            public Int32 DT_BC_8;
            public byte DAP_A_8;
            public byte DAP_B_8;
            public byte DAP_C_8;

            public Int32 SCENE_TARGET1_9;
            public Int32 SCENE_TARGET2_9;
            public Int32 TARGET1_9;
            public Int32 TARGET2_9;
            public Int32 COM_A_9;
            public Int32 COM_B_9;
            public Int32 COM_C_9;
            public Int32 DT_AB_9;
            public Int32 DT_BC_9;
            public byte DAP_A_9;
            public byte DAP_B_9;
            public byte DAP_C_9;

            public Int32 SCENE_TARGET1_10;
            public Int32 SCENE_TARGET2_10;
            public Int32 TARGET1_10;
            public Int32 TARGET2_10;
            public Int32 COM_A_10;
            public Int32 COM_B_10;
            public Int32 COM_C_10;
            public Int32 DT_AB_10;
            public Int32 DT_BC_10;
            public byte DAP_A_10;
            public byte DAP_B_10;
            public byte DAP_C_10;

            public Int32 SCENE_TARGET1_11;
            public Int32 SCENE_TARGET2_11;
            public Int32 TARGET1_11;
            public Int32 TARGET2_11;
            public Int32 COM_A_11;
            public Int32 COM_B_11;
            public Int32 COM_C_11;
            public Int32 DT_AB_11;
            public Int32 DT_BC_11;
            public byte DAP_A_11;
            public byte DAP_B_11;
            public byte DAP_C_11;

            public Int32 SCENE_TARGET1_12;
            public Int32 SCENE_TARGET2_12;
            public Int32 TARGET1_12;
            public Int32 TARGET2_12;
            public Int32 COM_A_12;
            public Int32 COM_B_12;
            public Int32 COM_C_12;
            public Int32 DT_AB_12;
            public Int32 DT_BC_12;
            public byte DAP_A_12;
            public byte DAP_B_12;
            public byte DAP_C_12;

            public Int32 SCENE_TARGET1_13;
            public Int32 SCENE_TARGET2_13;
            public Int32 TARGET1_13;
            public Int32 TARGET2_13;
            public Int32 COM_A_13;
            public Int32 COM_B_13;
            public Int32 COM_C_13;
            public Int32 DT_AB_13;
            public Int32 DT_BC_13;
            public byte DAP_A_13;
            public byte DAP_B_13;
            public byte DAP_C_13;

            public Int32 SCENE_TARGET1_14;
            public Int32 SCENE_TARGET2_14;
            public Int32 TARGET1_14;
            public Int32 TARGET2_14;
            public Int32 COM_A_14;
            public Int32 COM_B_14;
            public Int32 COM_C_14;
            public Int32 DT_AB_14;
            public Int32 DT_BC_14;
            public byte DAP_A_14;
            public byte DAP_B_14;
            public byte DAP_C_14;

            public Int32 SCENE_TARGET1_15;
            public Int32 SCENE_TARGET2_15;
            public Int32 TARGET1_15;
            public Int32 TARGET2_15;
            public Int32 COM_A_15;
            public Int32 COM_B_15;
            public Int32 COM_C_15;
            public Int32 DT_AB_15;
            public Int32 DT_BC_15;
            public byte DAP_A_15;
            public byte DAP_B_15;
            public byte DAP_C_15;

            /// <summary>
            /// Builds the default record. p1 is the zero-based position in daliSensor and feeds
            /// ADDRESS and NAME, while every block gets the same defaults.
            /// </summary>
            public daliSensor_t(byte p1)
            {
                ADDRESS_ASSIGNED = false;
                ENABLE = false;
                ENABLE1 = 0;
                ENABLE2 = 0;
                // Both masks start with all eight bits set, and the enables with none.
                MASK1 = 0xFF;
                MASK2 = 0xFF;
                // The sum is an int and the cast keeps its low eight bits: p1 = 0 gives 0x40 and
                // p1 = 64 gives 0x80. An argument of 0xC0 or more wraps around, so 0xC0 + 0x40 =
                // 0x100 becomes 0x00.
                ADDRESS = (byte)(p1 + 0x40);
                // Uses the same digit formatting as daliMC_t, but applied to ADDRESS. p1 = 0 gives
                // ADDRESS 64 and "Sensor[64]", and p1 = 64 gives 128 and "Sensor[128]".
                NAME = "Sensor[" + ADDRESS / 10 + ADDRESS % 10 + "]";
                TYPE = 0x00;
                // LOOP defaults to true, unlike the flags above it, which all start false or zero.
                LOOP = true;
                VERSION = 0x00;

                // Per-block defaults: scene targets 0, TARGET1_n and TARGET2_n -1, and COM, DT and
                // DAP fields 0. This differs from daliMC_t, whose COM and DT fields start at -1.
                SCENE_TARGET1_0 = 0;
                SCENE_TARGET2_0 = 0;
                TARGET1_0 = -1;
                TARGET2_0 = -1;
                COM_A_0 = 0;
                COM_B_0 = 0;
                COM_C_0 = 0;
                DT_AB_0 = 0;
                DT_BC_0 = 0;
                DAP_A_0 = 0;
                DAP_B_0 = 0;
                DAP_C_0 = 0;
                // Blocks 0 to 7 also start with MODE true, LMAX 650, LMIN 0 and the LUX, DEVIATION
                // and sensitivity fields at 0, so each such block begins with a span of 0 to 650.
                MODE_0 = true;
                LMAX_0 = 650;
                LMIN_0 = 0;
                SENSITIVITY_LUX_0 = 0;
                SENSITIVITY_T_0 = 0;
                LUX_0 = 0;
                DEVIATION_0 = 0;
                SENSITIVITY_0 = 0;

                SCENE_TARGET1_1 = 0;
                SCENE_TARGET2_1 = 0;
                TARGET1_1 = -1;
                TARGET2_1= -1;
                COM_A_1 = 0;
                COM_B_1 = 0;
                COM_C_1 = 0;
                DT_AB_1 = 0;
                DT_BC_1 = 0;
                DAP_A_1 = 0;
                DAP_B_1 = 0;
                DAP_C_1 = 0;
                MODE_1 = true;
                LMAX_1 = 650;
                LMIN_1 = 0;
                SENSITIVITY_LUX_1 = 0;
                SENSITIVITY_T_1 = 0;
                LUX_1 = 0;
                DEVIATION_1 = 0;
                SENSITIVITY_1 = 0;

                SCENE_TARGET1_2 = 0;
                SCENE_TARGET2_2 = 0;
                TARGET1_2 = -1;
                TARGET2_2 = -1;
                COM_A_2 = 0;
                COM_B_2 = 0;
                COM_C_2 = 0;
                DT_AB_2 = 0;
                DT_BC_2 = 0;
                DAP_A_2 = 0;
                DAP_B_2 = 0;
                DAP_C_2 = 0;
                MODE_2 = true;
                LMAX_2 = 650;
                LMIN_2 = 0;
                SENSITIVITY_LUX_2 = 0;
                SENSITIVITY_T_2 = 0;
                LUX_2 = 0;
                DEVIATION_2 = 0;
                SENSITIVITY_2 = 0;

                SCENE_TARGET1_3 = 0;
                SCENE_TARGET2_3 = 0;
                TARGET1_3 = -1;
                TARGET2_3 = -1;
                COM_A_3 = 0;
                COM_B_3 = 0;
                COM_C_3 = 0;
                DT_AB_3 = 0;
                DT_BC_3 = 0;
                DAP_A_3 = 0;
                DAP_B_3 = 0;
                DAP_C_3 = 0;
                MODE_3 = true;
                LMAX_3 = 650;
                LMIN_3 = 0;
                SENSITIVITY_LUX_3 = 0;
                SENSITIVITY_T_3 = 0;
                LUX_3 = 0;
                DEVIATION_3 = 0;
                SENSITIVITY_3 = 0;

                SCENE_TARGET1_4 = 0;
                SCENE_TARGET2_4 = 0;
                TARGET1_4 = -1;
                TARGET2_4 = -1;
                COM_A_4 = 0;
                COM_B_4 = 0;
                COM_C_4 = 0;
                DT_AB_4 = 0;
                DT_BC_4 = 0;
                DAP_A_4 = 0;
                DAP_B_4 = 0;
                DAP_C_4 = 0;
                MODE_4 = true;
                LMAX_4 = 650;
                LMIN_4 = 0;
                SENSITIVITY_LUX_4 = 0;
                SENSITIVITY_T_4 = 0;
                LUX_4 = 0;
                DEVIATION_4 = 0;
                SENSITIVITY_4 = 0;

                SCENE_TARGET1_5 = 0;
                SCENE_TARGET2_5 = 0;
                TARGET1_5 = -1;
                TARGET2_5 = -1;
                COM_A_5 = 0;
                COM_B_5 = 0;
                COM_C_5 = 0;
                DT_AB_5 = 0;
                DT_BC_5 = 0;
                DAP_A_5 = 0;
                DAP_B_5 = 0;
                DAP_C_5 = 0;
                MODE_5 = true;
                LMAX_5 = 650;
                LMIN_5 = 0;
                SENSITIVITY_LUX_5 = 0;
                SENSITIVITY_T_5 = 0;
                LUX_5 = 0;
                DEVIATION_5 = 0;
                SENSITIVITY_5 = 0;

                SCENE_TARGET1_6 = 0;
                SCENE_TARGET2_6 = 0;
                TARGET1_6 = -1;
                TARGET2_6 = -1;
                COM_A_6 = 0;
                COM_B_6 = 0;
                COM_C_6 = 0;
                DT_AB_6 = 0;
                DT_BC_6 = 0;
                DAP_A_6 = 0;
                DAP_B_6 = 0;
                DAP_C_6 = 0;
                MODE_6 = true;
                LMAX_6 = 650;
                LMIN_6 = 0;
                SENSITIVITY_LUX_6 = 0;
                SENSITIVITY_T_6 = 0;
                LUX_6 = 0;
                DEVIATION_6 = 0;
                SENSITIVITY_6 = 0;

                SCENE_TARGET1_7 = 0;
                SCENE_TARGET2_7 = 0;
                TARGET1_7 = -1;
                TARGET2_7 = -1;
                COM_A_7 = 0;
                COM_B_7 = 0;
                COM_C_7 = 0;
                DT_AB_7 = 0;
                DT_BC_7 = 0;
                DAP_A_7 = 0;
                DAP_B_7 = 0;
                DAP_C_7 = 0;
                MODE_7 = true;
                LMAX_7 = 650;
                LMIN_7 = 0;
                SENSITIVITY_LUX_7 = 0;
                SENSITIVITY_T_7 = 0;
                LUX_7 = 0;
                DEVIATION_7 = 0;
                SENSITIVITY_7 = 0;


                // Blocks 8 to 15 set only their twelve fields, with the same values used in the
                // first eight blocks.
                SCENE_TARGET1_8 = 0;
                SCENE_TARGET2_8 = 0;
                TARGET1_8 = -1;
                TARGET2_8 = -1;
                COM_A_8 = 0;
                COM_B_8 = 0;
                COM_C_8 = 0;
                DT_AB_8 = 0;
                DT_BC_8 = 0;
                DAP_A_8 = 0;
                DAP_B_8 = 0;
                DAP_C_8 = 0;

                SCENE_TARGET1_9 = 0;
                SCENE_TARGET2_9 = 0;
                TARGET1_9 = -1;
                TARGET2_9 = -1;
                COM_A_9 = 0;
                COM_B_9 = 0;
                COM_C_9 = 0;
                DT_AB_9 = 0;
                DT_BC_9 = 0;
                DAP_A_9 = 0;
                DAP_B_9 = 0;
                DAP_C_9 = 0;

                SCENE_TARGET1_10 = 0;
                SCENE_TARGET2_10 = 0;
                TARGET1_10 = -1;
                TARGET2_10 = -1;
                COM_A_10 = 0;
                COM_B_10 = 0;
                COM_C_10 = 0;
                DT_AB_10 = 0;
                DT_BC_10 = 0;
                DAP_A_10 = 0;
                DAP_B_10 = 0;
                DAP_C_10 = 0;

                SCENE_TARGET1_11 = 0;
                SCENE_TARGET2_11= 0;
                TARGET1_11 = -1;
                TARGET2_11 = -1;
                COM_A_11 = 0;
                COM_B_11 = 0;
                COM_C_11 = 0;
                DT_AB_11 = 0;
                DT_BC_11 = 0;
                DAP_A_11 = 0;
                DAP_B_11 = 0;
                DAP_C_11 = 0;

                SCENE_TARGET1_12 = 0;
                SCENE_TARGET2_12= 0;
                TARGET1_12 = -1;
                TARGET2_12 = -1;
                COM_A_12 = 0;
                COM_B_12 = 0;
                COM_C_12 = 0;
                DT_AB_12 = 0;
                DT_BC_12 = 0;
                DAP_A_12 = 0;
                DAP_B_12 = 0;
                DAP_C_12 = 0;

                SCENE_TARGET1_13 = 0;
                SCENE_TARGET2_13 = 0;
                TARGET1_13 = -1;
                TARGET2_13 = -1;
                COM_A_13 = 0;
                COM_B_13 = 0;
                COM_C_13 = 0;
                DT_AB_13 = 0;
                DT_BC_13 = 0;
                DAP_A_13 = 0;
                DAP_B_13 = 0;
                DAP_C_13 = 0;

                SCENE_TARGET1_14 = 0;
                SCENE_TARGET2_14 = 0;
                TARGET1_14 = -1;
                TARGET2_14 = -1;
                COM_A_14 = 0;
                COM_B_14 = 0;
                COM_C_14 = 0;
                DT_AB_14 = 0;
                DT_BC_14 = 0;
                DAP_A_14 = 0;
                DAP_B_14 = 0;
                DAP_C_14 = 0;

                SCENE_TARGET1_15 = 0;
                SCENE_TARGET2_15 = 0;
                TARGET1_15 = -1;
                TARGET2_15 = -1;
                COM_A_15 = 0;
                COM_B_15 = 0;
                COM_C_15 = 0;
                DT_AB_15 = 0;
                DT_BC_15 = 0;
                DAP_A_15 = 0;
                DAP_B_15 = 0;
                DAP_C_15 = 0;
            }
        }

        /// <summary>
        /// 65 records for p1 = 0 to 64, so index i has ADDRESS 0x40 + i: daliSensor[0] has 0x40 and
        /// daliSensor[64] has 0x80. To find a record by its default address, subtract 0x40 to get
        /// the index.
        /// </summary>
        public daliSensor_t[] daliSensor = new daliSensor_t[] {
            new daliSensor_t(0), new daliSensor_t(1), new daliSensor_t(2), new daliSensor_t(3), new daliSensor_t(4), new daliSensor_t(5),	new daliSensor_t(6), new daliSensor_t(7),	
            new daliSensor_t(8), new daliSensor_t(9), new daliSensor_t(10), new daliSensor_t(11), new daliSensor_t(12), new daliSensor_t(13),	new daliSensor_t(14), new daliSensor_t(15),	
            new daliSensor_t(16), new daliSensor_t(17), new daliSensor_t(18),	new daliSensor_t(19), new daliSensor_t(20), new daliSensor_t(21),	new daliSensor_t(22), new daliSensor_t(23),	
            new daliSensor_t(24), new daliSensor_t(25), new daliSensor_t(26),	new daliSensor_t(27), new daliSensor_t(28), new daliSensor_t(29),	new daliSensor_t(30), new daliSensor_t(31),	
            new daliSensor_t(32), new daliSensor_t(33), new daliSensor_t(34),	new daliSensor_t(35), new daliSensor_t(36), new daliSensor_t(37),	new daliSensor_t(38), new daliSensor_t(39),	
            new daliSensor_t(40), new daliSensor_t(41), new daliSensor_t(42),	new daliSensor_t(43), new daliSensor_t(44), new daliSensor_t(45),	new daliSensor_t(46), new daliSensor_t(47),	
            new daliSensor_t(48), new daliSensor_t(49), new daliSensor_t(50),	new daliSensor_t(51), new daliSensor_t(52), new daliSensor_t(53),	new daliSensor_t(54), new daliSensor_t(55),	
            new daliSensor_t(56), new daliSensor_t(57), new daliSensor_t(58),	new daliSensor_t(59), new daliSensor_t(60), new daliSensor_t(61),	new daliSensor_t(62), new daliSensor_t(63),	
            new daliSensor_t(64)
        };

        /// <summary>
        /// A record with an Int32 Id, an ASSIGNED flag, two parallel groups of fields prefixed DA1_
        /// and DA2_, and an Int32 Mode.
        /// </summary>
        public struct daliPs_t
        {
            public Int32 Id;
            public bool ASSIGNED;
            /// <summary>
            /// Each group holds two Int32 addresses, an Int32 command and a byte value. In both
            /// groups Address1 starts at 0 and Address2 at -1, so only Address2 starts outside the
            /// byte range.
            /// </summary>
            public Int32 DA1_Address1;
            public Int32 DA1_Address2;
            public Int32 DA1_Command;
            public byte DA1_value;
            public Int32 DA2_Address1;
            public Int32 DA2_Address2;
            public Int32 DA2_Command;
            public byte DA2_value;
            /// <summary>
            /// Mode starts at 0.
            /// </summary>
            public Int32 Mode;

            /// <summary>
            /// Takes an Int32 rather than a byte, unlike the other constructors in this class. id
            /// is copied into Id, every other field gets a fixed default, and ASSIGNED starts
            /// false.
            /// </summary>
            public daliPs_t(Int32 id)
            {
                Id = id;
                ASSIGNED = false;
                DA1_Address1 = 0;
                DA1_Address2 = -1;
                DA1_Command = 0;
                DA1_value = 0;

                DA2_Address1 = 0;
                DA2_Address2 = -1;
                DA2_Command = 0;
                DA2_value = 0;
                Mode = 0;
            }
        }

        /// <summary>
        /// Sixteen records whose Id equals their index, 0 to 15.
        /// </summary>
        public daliPs_t[] daliPs = new daliPs_t[] { 
            new daliPs_t(0), new daliPs_t(1), new daliPs_t(2), new daliPs_t(3),	new daliPs_t(4), new daliPs_t(5),	new daliPs_t(6), new daliPs_t(7),	
            new daliPs_t(8),new daliPs_t(9), new daliPs_t(10), new daliPs_t(11),	new daliPs_t(12), new daliPs_t(13),	new daliPs_t(14), new daliPs_t(15)};
    }
}
