/*
 * Builds fixed lookup tables, each keyed by an enum from bradavan_LCD86_DataType. In most tables,
 * every entry pairs an enum member with a descriptor that holds the same member, three display
 * texts (simplified Chinese, traditional Chinese, English) and a zero-based integer that counts
 * entries in the order they are written. The colour table differs: its descriptors hold two small
 * integers and a System.Drawing colour instead of texts. Each table is a static field filled by a
 * collection initializer when the class is initialized, and a getter-only static property returns
 * that one shared instance. Nothing here changes or reads the tables afterwards; callers look
 * entries up by enum key.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DaliSystem
{
    /// <summary>
    /// The class has no methods and no instance state, only pairs of a private static dictionary
    /// and a public property that returns it. The property returns the live Dictionary, not a copy
    /// or a read-only wrapper, so an Add, Remove or indexer assignment by any caller changes the
    /// table for every other caller. Keep each enum and its initializer here in step: a member with
    /// no entry makes the indexer throw KeyNotFoundException, and TryGetValue return false.
    /// Dictionary does not promise an enumeration order, so position is carried by the trailing
    /// integer in each descriptor, not by the order a loop sees.
    /// </summary>
    public static class bradavan_LCD86_DataDeclaration
    {
        /// <summary>
        /// The page table has three entries: SCENE, DEVICE and CURTAIN with indices 0, 1 and 2.
        /// Each enum member is written twice, as the key and as the descriptor's first argument. If
        /// a copy edit leaves them different, a lookup by one page returns a descriptor that names
        /// another, so change both together. A key repeated in a collection initializer makes
        /// Dictionary.Add throw ArgumentException. Inside a static field initializer, that becomes
        /// a TypeInitializationException on first use of the class, and then none of the tables in
        /// this class can be reached.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.LCD86_PAGE, bradavan_LCD86_DataType.SCENE_PAGE_MES> _scenePage =
            new Dictionary<bradavan_LCD86_DataType.LCD86_PAGE, bradavan_LCD86_DataType.SCENE_PAGE_MES>()
        {
            { bradavan_LCD86_DataType.LCD86_PAGE.SCENE, new bradavan_LCD86_DataType.SCENE_PAGE_MES(bradavan_LCD86_DataType.LCD86_PAGE.SCENE,"场景","場景","Scene",0)},
            { bradavan_LCD86_DataType.LCD86_PAGE.DEVICE, new bradavan_LCD86_DataType.SCENE_PAGE_MES(bradavan_LCD86_DataType.LCD86_PAGE.DEVICE,"设备","設備","Device",1)},
            { bradavan_LCD86_DataType.LCD86_PAGE.CURTAIN, new bradavan_LCD86_DataType.SCENE_PAGE_MES(bradavan_LCD86_DataType.LCD86_PAGE.CURTAIN,"窗帘","窗簾","Curtain",2)}
        };

        /// <summary>
        /// LCD86界面配置文件中各个界面的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.LCD86_PAGE, bradavan_LCD86_DataType.SCENE_PAGE_MES> LCD86Page
        {
            // Returns the same page dictionary on every call. The field is assigned only by its
            // initializer, so the reference never changes for the life of the process. For
            // example, LCD86Page[LCD86_PAGE.CURTAIN] yields the descriptor whose texts are 窗帘, 窗簾
            // and Curtain and whose index is 2. An LCD86_PAGE value with no written entry, such as
            // one produced by casting an arbitrary integer, throws KeyNotFoundException from the
            // indexer.
            get { return _scenePage; }
        }


        /// <summary>
        /// The target-type table maps ALL, GROUP and INDEPENDENCE to indices 0, 1 and 2, in that
        /// written order. Only GROUP has different simplified and traditional texts (组 and 組); ALL
        /// and INDEPENDENCE use the same Chinese text in both columns. The English text for
        /// INDEPENDENCE is Independence, while both Chinese columns read 地址. Code that matches a
        /// descriptor by its displayed text must therefore compare against the column for the
        /// active language rather than assume the three texts are word-for-word translations.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.TARGET_TYPE, bradavan_LCD86_DataType.TARGET_TYPE_MES> _targetType =
            new Dictionary<bradavan_LCD86_DataType.TARGET_TYPE, bradavan_LCD86_DataType.TARGET_TYPE_MES>()
        {
            { bradavan_LCD86_DataType.TARGET_TYPE.ALL, new bradavan_LCD86_DataType.TARGET_TYPE_MES(bradavan_LCD86_DataType.TARGET_TYPE.ALL, "全部", "全部","All", 0) },
            { bradavan_LCD86_DataType.TARGET_TYPE.GROUP, new bradavan_LCD86_DataType.TARGET_TYPE_MES(bradavan_LCD86_DataType.TARGET_TYPE.GROUP, "组", "組","Group", 1) },
            { bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE, new bradavan_LCD86_DataType.TARGET_TYPE_MES(bradavan_LCD86_DataType.TARGET_TYPE.INDEPENDENCE, "地址", "地址","Independence", 2) }
        };

        /// <summary>
        /// LCD86界面配置文件中各个目标类型的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.TARGET_TYPE, bradavan_LCD86_DataType.TARGET_TYPE_MES> targetType
        {
            // Hands callers the shared target-type dictionary. The property name starts in lower
            // case, unlike LCD86Page, and must be used exactly as written. When a TARGET_TYPE
            // comes from parsed or stored data rather than from code, TryGetValue lets the caller
            // test for a missing entry without catching KeyNotFoundException. Any entry a caller
            // adds through this property stays visible to every later reader.
            get { return _targetType; }
        }


        /// <summary>
        /// The font-size table has only two entries: SMALL with index 0 and LARGE with index 1.
        /// There is no middle size, unlike the button table below. Both Chinese columns hold the
        /// same character for each size. The index is passed explicitly to each descriptor rather
        /// than taken from the enum member's numeric value, so reordering enum members or these
        /// lines leaves each entry's index as written. Adding a size means adding an entry here
        /// with the next free index.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.Font_SIZE, bradavan_LCD86_DataType.Font_SIZE_MES> _fontSize =
            new Dictionary<bradavan_LCD86_DataType.Font_SIZE, bradavan_LCD86_DataType.Font_SIZE_MES>()
        {
            { bradavan_LCD86_DataType.Font_SIZE.SMALL, new bradavan_LCD86_DataType.Font_SIZE_MES(bradavan_LCD86_DataType.Font_SIZE.SMALL, "小", "小", "Small", 0) },
            { bradavan_LCD86_DataType.Font_SIZE.LARGE, new bradavan_LCD86_DataType.Font_SIZE_MES(bradavan_LCD86_DataType.Font_SIZE.LARGE, "大", "大", "Large", 1) }
        };

        /// <summary>
        /// LCD86界面配置文件中各字体大小的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.Font_SIZE, bradavan_LCD86_DataType.Font_SIZE_MES> fontSize
        {
            // Returns the two-entry font-size dictionary itself. For example,
            // fontSize[Font_SIZE.LARGE] gives index 1 and the English text Large. Any Font_SIZE
            // value other than SMALL or LARGE has no entry, so the indexer throws
            // KeyNotFoundException and TryGetValue returns false.
            get { return _fontSize; }
        }


        /// <summary>
        /// The button-size table has SMALL, MIDDLE and LARGE with indices 0, 1 and 2. Although the
        /// English text Large appears in both tables, LARGE is index 2 here but index 1 in the
        /// font-size table. An index read from one table and used to pick an entry in the other can
        /// therefore land on the wrong size: button index 2 has no font-size counterpart, and font
        /// index 1 is a button's MIDDLE. Look sizes up through their own enum in each table.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.BUTTON_SIZE, bradavan_LCD86_DataType.BUTTON_SIZE_MES> _buttonSize =
            new Dictionary<bradavan_LCD86_DataType.BUTTON_SIZE, bradavan_LCD86_DataType.BUTTON_SIZE_MES>()
        {
            { bradavan_LCD86_DataType.BUTTON_SIZE.SMALL, new bradavan_LCD86_DataType.BUTTON_SIZE_MES(bradavan_LCD86_DataType.BUTTON_SIZE.SMALL, "小", "小", "Small", 0) },
            { bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE, new bradavan_LCD86_DataType.BUTTON_SIZE_MES(bradavan_LCD86_DataType.BUTTON_SIZE.MIDDLE, "中", "中", "Middle", 1) },
            { bradavan_LCD86_DataType.BUTTON_SIZE.LARGE, new bradavan_LCD86_DataType.BUTTON_SIZE_MES(bradavan_LCD86_DataType.BUTTON_SIZE.LARGE, "大", "大", "Large", 2) }
        };

        /// <summary>
        /// LCD86界面配置文件中各按键大小的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.BUTTON_SIZE, bradavan_LCD86_DataType.BUTTON_SIZE_MES> buttonSize
        {
            // Returns the shared button-size dictionary. For example,
            // buttonSize[BUTTON_SIZE.MIDDLE] gives index 1 with texts 中, 中 and Middle. Because the
            // object is shared, a caller that edits it affects every other form or routine that
            // reads button sizes afterwards.
            get { return _buttonSize; }
        }

        /// <summary>
        /// The colour table holds 96 entries, COLOR_1 to COLOR_96. Each COLOR receives a group
        /// number, a position from 1 to 8 inside that group, and an RGB colour; the three-argument
        /// Color.FromArgb sets alpha to 255. COLOR_1 to COLOR_64 fill groups 1 to 8 in turn, so for
        /// key n, group = (n-1)/8+1 and position = (n-1)%8+1. For COLOR_10: 9/8+1 = 2 and 9%8+1 =
        /// 2, with RGB (20,60,20). COLOR_65 to COLOR_96 restart at group 1, so group = (n-65)/8+1.
        /// For COLOR_90: 25/8+1 = 4 and position 25%8+1 = 2.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.COLOR_INDEX, bradavan_LCD86_DataType.COLOR> _LCD86Color =
            new Dictionary<bradavan_LCD86_DataType.COLOR_INDEX, bradavan_LCD86_DataType.COLOR>()
        {
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_1, new bradavan_LCD86_DataType.COLOR(1, 1, Color.FromArgb(40, 20, 20))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_2, new bradavan_LCD86_DataType.COLOR(1, 2, Color.FromArgb(60, 20, 20))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_3, new bradavan_LCD86_DataType.COLOR(1, 3, Color.FromArgb(60, 20, 40))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_4, new bradavan_LCD86_DataType.COLOR(1, 4, Color.FromArgb(60, 40, 20))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_5, new bradavan_LCD86_DataType.COLOR(1, 5, Color.FromArgb(60, 40, 40))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_6, new bradavan_LCD86_DataType.COLOR(1, 6, Color.FromArgb(40, 40, 20))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_7, new bradavan_LCD86_DataType.COLOR(1, 7, Color.FromArgb(60, 60, 20))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_8, new bradavan_LCD86_DataType.COLOR(1, 8, Color.FromArgb(60, 60, 40))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_9, new bradavan_LCD86_DataType.COLOR(2, 1, Color.FromArgb(20, 40, 20))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_10, new bradavan_LCD86_DataType.COLOR(2, 2, Color.FromArgb(20, 60, 20))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_11, new bradavan_LCD86_DataType.COLOR(2, 3, Color.FromArgb(40, 60, 20))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_12, new bradavan_LCD86_DataType.COLOR(2, 4, Color.FromArgb(20, 60, 40))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_13, new bradavan_LCD86_DataType.COLOR(2, 5, Color.FromArgb(40, 60, 40))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_14, new bradavan_LCD86_DataType.COLOR(2, 6, Color.FromArgb(20, 40, 40))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_15, new bradavan_LCD86_DataType.COLOR(2, 7, Color.FromArgb(20, 60, 60))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_16, new bradavan_LCD86_DataType.COLOR(2, 8, Color.FromArgb(40, 60, 60))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_17, new bradavan_LCD86_DataType.COLOR(3, 1, Color.FromArgb(20, 20, 40))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_18, new bradavan_LCD86_DataType.COLOR(3, 2, Color.FromArgb(20, 20, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_19, new bradavan_LCD86_DataType.COLOR(3, 3, Color.FromArgb(20, 40, 60))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_20, new bradavan_LCD86_DataType.COLOR(3, 4, Color.FromArgb(40, 20, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_21, new bradavan_LCD86_DataType.COLOR(3, 5, Color.FromArgb(40, 40, 60))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_22, new bradavan_LCD86_DataType.COLOR(3, 6, Color.FromArgb(40, 20, 40))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_23, new bradavan_LCD86_DataType.COLOR(3, 7, Color.FromArgb(60, 20, 60))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_24, new bradavan_LCD86_DataType.COLOR(3, 8, Color.FromArgb(60, 40, 60))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_25, new bradavan_LCD86_DataType.COLOR(4, 1, Color.FromArgb(0, 0, 0))},   { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_26, new bradavan_LCD86_DataType.COLOR(4, 2, Color.FromArgb(8, 8, 8))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_27, new bradavan_LCD86_DataType.COLOR(4, 3, Color.FromArgb(16, 16, 16))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_28, new bradavan_LCD86_DataType.COLOR(4, 4, Color.FromArgb(24, 24, 24))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_29, new bradavan_LCD86_DataType.COLOR(4, 5, Color.FromArgb(32, 32, 32))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_30, new bradavan_LCD86_DataType.COLOR(4, 6, Color.FromArgb(40, 40, 40))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_31, new bradavan_LCD86_DataType.COLOR(4, 7, Color.FromArgb(48, 48, 48))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_32, new bradavan_LCD86_DataType.COLOR(4, 8, Color.FromArgb(56, 56, 56))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_33, new bradavan_LCD86_DataType.COLOR(5, 1, Color.FromArgb(255, 128, 128))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_34, new bradavan_LCD86_DataType.COLOR(5, 2, Color.FromArgb(255, 85, 85))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_35, new bradavan_LCD86_DataType.COLOR(5, 3, Color.FromArgb(255, 85, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_36, new bradavan_LCD86_DataType.COLOR(5, 4, Color.FromArgb(255, 170, 85))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_37, new bradavan_LCD86_DataType.COLOR(5, 5, Color.FromArgb(255, 170, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_38, new bradavan_LCD86_DataType.COLOR(5, 6, Color.FromArgb(255, 255, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_39, new bradavan_LCD86_DataType.COLOR(5, 7, Color.FromArgb(255, 255, 120))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_40, new bradavan_LCD86_DataType.COLOR(5, 8, Color.FromArgb(255, 255, 180))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_41, new bradavan_LCD86_DataType.COLOR(6, 1, Color.FromArgb(170, 255, 85))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_42, new bradavan_LCD86_DataType.COLOR(6, 2, Color.FromArgb(60, 255, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_43, new bradavan_LCD86_DataType.COLOR(6, 3, Color.FromArgb(120, 255, 120))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_44, new bradavan_LCD86_DataType.COLOR(6, 4, Color.FromArgb(180, 255, 180))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_45, new bradavan_LCD86_DataType.COLOR(6, 5, Color.FromArgb(85, 255, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_46, new bradavan_LCD86_DataType.COLOR(6, 6, Color.FromArgb(60, 255, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_47, new bradavan_LCD86_DataType.COLOR(6, 7, Color.FromArgb(120, 255, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_48, new bradavan_LCD86_DataType.COLOR(6, 8, Color.FromArgb(180, 255, 255))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_49, new bradavan_LCD86_DataType.COLOR(7, 1, Color.FromArgb(128, 128, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_50, new bradavan_LCD86_DataType.COLOR(7, 2, Color.FromArgb(85, 85, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_51, new bradavan_LCD86_DataType.COLOR(7, 3, Color.FromArgb(85, 170, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_52, new bradavan_LCD86_DataType.COLOR(7, 4, Color.FromArgb(170, 85, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_53, new bradavan_LCD86_DataType.COLOR(7, 5, Color.FromArgb(170, 170, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_54, new bradavan_LCD86_DataType.COLOR(7, 6, Color.FromArgb(255, 60, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_55, new bradavan_LCD86_DataType.COLOR(7, 7, Color.FromArgb(255, 120, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_56, new bradavan_LCD86_DataType.COLOR(7, 8, Color.FromArgb(255, 180, 255))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_57, new bradavan_LCD86_DataType.COLOR(8, 1, Color.FromArgb(143, 143, 143))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_58, new bradavan_LCD86_DataType.COLOR(8, 2, Color.FromArgb(159, 159, 159))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_59, new bradavan_LCD86_DataType.COLOR(8, 3, Color.FromArgb(175, 175, 175))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_60, new bradavan_LCD86_DataType.COLOR(8, 4, Color.FromArgb(191, 191, 191))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_61, new bradavan_LCD86_DataType.COLOR(8, 5, Color.FromArgb(207, 207, 207))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_62, new bradavan_LCD86_DataType.COLOR(8, 6, Color.FromArgb(223, 223, 223))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_63, new bradavan_LCD86_DataType.COLOR(8, 7, Color.FromArgb(239, 239, 239))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_64, new bradavan_LCD86_DataType.COLOR(8, 8, Color.FromArgb(255, 255, 255))},
            
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_65, new bradavan_LCD86_DataType.COLOR(1, 1, Color.FromArgb(255, 128, 128))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_66, new bradavan_LCD86_DataType.COLOR(1, 2, Color.FromArgb(255, 85, 85))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_67, new bradavan_LCD86_DataType.COLOR(1, 3, Color.FromArgb(255, 85, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_68, new bradavan_LCD86_DataType.COLOR(1, 4, Color.FromArgb(255, 170, 85))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_69, new bradavan_LCD86_DataType.COLOR(1, 5, Color.FromArgb(255, 170, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_70, new bradavan_LCD86_DataType.COLOR(1, 6, Color.FromArgb(255, 255, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_71, new bradavan_LCD86_DataType.COLOR(1, 7, Color.FromArgb(255, 255, 120))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_72, new bradavan_LCD86_DataType.COLOR(1, 8, Color.FromArgb(255, 255, 180))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_73, new bradavan_LCD86_DataType.COLOR(2, 1, Color.FromArgb(170, 255, 85))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_74, new bradavan_LCD86_DataType.COLOR(2, 2, Color.FromArgb(60, 255, 60))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_75, new bradavan_LCD86_DataType.COLOR(2, 3, Color.FromArgb(120, 255, 120))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_76, new bradavan_LCD86_DataType.COLOR(2, 4, Color.FromArgb(180, 255, 180))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_77, new bradavan_LCD86_DataType.COLOR(2, 5, Color.FromArgb(85, 255, 170))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_78, new bradavan_LCD86_DataType.COLOR(2, 6, Color.FromArgb(60, 255, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_79, new bradavan_LCD86_DataType.COLOR(2, 7, Color.FromArgb(120, 255, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_80, new bradavan_LCD86_DataType.COLOR(2, 8, Color.FromArgb(180, 255, 255))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_81, new bradavan_LCD86_DataType.COLOR(3, 1, Color.FromArgb(128, 128, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_82, new bradavan_LCD86_DataType.COLOR(3, 2, Color.FromArgb(85, 85, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_83, new bradavan_LCD86_DataType.COLOR(3, 3, Color.FromArgb(85, 170, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_84, new bradavan_LCD86_DataType.COLOR(3, 4, Color.FromArgb(170, 85, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_85, new bradavan_LCD86_DataType.COLOR(3, 5, Color.FromArgb(170, 170, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_86, new bradavan_LCD86_DataType.COLOR(3, 6, Color.FromArgb(255, 60, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_87, new bradavan_LCD86_DataType.COLOR(3, 7, Color.FromArgb(255, 120, 255))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_88, new bradavan_LCD86_DataType.COLOR(3, 8, Color.FromArgb(255, 180, 255))},

            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_89, new bradavan_LCD86_DataType.COLOR(4, 1, Color.FromArgb(128, 128, 128))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_90, new bradavan_LCD86_DataType.COLOR(4, 2, Color.FromArgb(0, 0, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_91, new bradavan_LCD86_DataType.COLOR(4, 3, Color.FromArgb(0, 255, 0))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_92, new bradavan_LCD86_DataType.COLOR(4, 4, Color.FromArgb(0, 255, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_93, new bradavan_LCD86_DataType.COLOR(4, 5, Color.FromArgb(255, 0, 0))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_94, new bradavan_LCD86_DataType.COLOR(4, 6, Color.FromArgb(255, 0, 255))},
            { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_95, new bradavan_LCD86_DataType.COLOR(4, 7, Color.FromArgb(255, 255, 0))}, { bradavan_LCD86_DataType.COLOR_INDEX.COLOR_96, new bradavan_LCD86_DataType.COLOR(4, 8, Color.FromArgb(255, 255, 255))}
        };

        /// <summary>
        /// LCD86界面配置文件中各颜色RGB的色相组和隐藏色相组
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.COLOR_INDEX, bradavan_LCD86_DataType.COLOR> LCD86Color
        {
            // Every caller reads this one colour dictionary. The (group, position) pairs repeat
            // between the two halves: (1,1) belongs to both COLOR_1 and COLOR_65, so only the
            // COLOR_INDEX key identifies an entry. Some groups follow a step rule. Group 4 of the
            // first half is grey, with each channel equal to 8*(position-1), running from 0 to 56.
            // Group 8 is grey at 143+16*(position-1), so position 8 gives 143+112 = 255. COLOR_65
            // to COLOR_88 carry exactly the RGB of the key 32 lower; for example, COLOR_65 and
            // COLOR_33 are both (255,128,128).
            get { return _LCD86Color; }
        }

        static Dictionary<bradavan_LCD86_DataType.DEVICE_ITEM_NAME, bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES> _deviceItemName =
            new Dictionary<bradavan_LCD86_DataType.DEVICE_ITEM_NAME, bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES>()
        {
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.Deng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.Deng,"0-灯","0-燈","0-Light",0)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.FangDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.FangDeng,"1-房灯","1-房燈","1-Room Lit",1)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XiDingDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XiDingDeng,"2-吸顶灯","2-吸頂燈","2-Ceil Lit",2)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChuangTouDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChuangTouDeng,"3-床头灯","3-床頭燈","3-Bed Lit",3)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoDeng,"4-吊灯","4-吊燈","4-Droplight",4)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TaiDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TaiDeng,"5-台灯","5-檯燈","5-Table Lit",5)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LuoDiDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LuoDiDeng,"6-落地灯","6-落地燈","6-Floor Lit",6)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.BiDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.BiDeng,"7-壁灯","7-壁燈","7-Wall Lit",7)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuaDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuaDeng,"8-挂灯","8-掛燈","8-Hang Lit",8)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoShanDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoShanDeng,"9-吊扇灯","9-吊扇燈","9-Fan Lit",9)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengCao, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengCao,"10-灯槽","10-燈槽","10-Troffer",10)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengDai, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengDai,"11-灯带","11-燈帶","11-Led Strip",11)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TongDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TongDeng,"12-筒灯","12-筒燈","12-Downlight",12)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SheDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SheDeng,"13-射灯","13-射燈","13-Spotlight",13)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuiDaoDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuiDaoDeng,"14-轨道灯","14-軌道燈","14-Tracklight",14)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XianTiaoDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XianTiaoDeng,"15-线条灯","15-線條燈","15-Linear Lit",15)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.PingBanDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.PingBanDeng,"16-平板灯","16-平板燈","16-Panel Lit",16)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengPan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DengPan,"17-灯盘","17-燈盤","17-Grille Lit",17)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoShan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiaoShan,"18-吊扇","18-吊扇","18-Ceil Fan",18)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.PaiFengShan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.PaiFengShan,"19-排风扇","19-排風扇","19-Fan",19)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YuBaDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YuBaDeng,"20-浴霸灯","20-浴霸燈","20-Heat Lit",20)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiDeng, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiDeng,"21-地灯","21-地燈","21-Ground Lit",21)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.NuanFengJi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.NuanFengJi,"22-暖风机","22-暖風機","22-Heater",22)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiNuan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiNuan,"23-地暖","23-地暖","23-Floor heating",23)},

            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QuanWu, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QuanWu,"100-全屋","100-全屋","100-Whole",24)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeTing,"101-客厅","101-客廳","101-Living Rm",25)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CanTing, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CanTing,"102-餐厅","102-餐廳","102-Dinning Rm",26)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WoShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WoShi,"103-卧室","103-臥室","103-Bedroom",27)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QiPaiShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QiPaiShi,"104-棋牌室","104-棋牌室","104-Chess Rm",28)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.HuiKeShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.HuiKeShi,"105-会客室","105-會客室","105-Meeting Rm",29)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ShuFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ShuFang,"106-书房","106-書房","106-Study Rm",30)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChuFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChuFang,"107-厨房","107-廚房","107-Kitchen",31)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChaShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChaShi,"108-茶室","108-茶室","108-Tea Rm",32)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WeiShengJian, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WeiShengJian,"109-卫生间","109-衛生間","109-Bathroom",33)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YiMaoJian, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YiMaoJian,"110-衣帽间","110-衣帽間","110-Coatroom",34)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LinYuFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LinYuFang,"111-淋浴房","111-淋浴房","111-Shower Rm",35)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XiShouTai, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XiShouTai,"112-洗手台","112-洗手台","112-Washstand",36)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YangTai, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YangTai,"113-阳台","113-陽台","113-Balcony",37)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuoDao, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GuoDao,"114-过道","114-過道","114-Aisle",38)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TianHuaBan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TianHuaBan,"115-天花板","115-天花板","115-Ceiling",39)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CheKu, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CheKu,"116-车库","116-車庫","116-Garage",40)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouTi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouTi,"117-楼梯","117-樓梯","117-Stairs",41)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QianHuaYuan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.QianHuaYuan,"118-前花园","118-前花園","118-Frt Yard",42)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.HouHuaYuan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.HouHuaYuan,"119-后花园","119-後花園","119-Bck Yard",43)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongRenFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongRenFang,"120-工人房","120-工人房","120-Maid Rm",44)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiXiaShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.DiXiaShi,"121-地下室","121-地下室","121-Basement",45)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YiLou, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YiLou,"122-一楼","122-一樓","122-1st F",46)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ErLou, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ErLou,"123-二楼","123-二樓","123-2nd F",47)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SanLou, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SanLou,"124-三楼","124-三樓","124-3rd F",48)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SiLou, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.SiLou,"125-四楼","125-四樓","125-4th F",49)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WuLou, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.WuLou,"126-五楼","126-五樓","126-5th F",50)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TianTai, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.TianTai,"127-天台","127-天台","127-Rooftop",51)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongZuoShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongZuoShi,"128-工作室","128-工作室","128-studio",52)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.KeFang,"129-客房","129-客房","129-Guest Rm",53)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ZhuWo, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ZhuWo,"130-主卧","130-主臥","130-Master Rm",54)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CiWo, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.CiWo,"131-次卧","131-次臥","131-Second Rm",55)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChongWuFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ChongWuFang,"132-宠物房","132-寵物房","132-Pet House",56)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LaoRenFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LaoRenFang,"133-老人房","133-老人房","133-Elderly Rm",57)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ErTongFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ErTongFang,"134-儿童房","134-兒童房","134-Children's",58)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YingErFang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YingErFang,"135-婴儿房","135-嬰兒房","135-Baby Rm",59)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XuanGuan, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.XuanGuan,"136-玄关","136-玄關","136-Porch",60)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouShang, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouShang,"137-楼上","137-樓上","137-Upstairs",61)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouXia, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.LouXia,"138-楼下","138-樓下","138-D'stairs",62)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YingYinShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YingYinShi,"139-影音室","139-影音室","139-Video Rm",63)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YuLeShi, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.YuLeShi,"140-娱乐室","140-娛樂室","140-Entertain",64)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongZuoJian, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.GongZuoJian,"141-工作间","141-工作間","141-Work Rm",65)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ZaWuJian, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.ZaWuJian,"142-杂物间","142-雜物間","142-Lumber Rm",66)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.BaTai, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.BaTai,"143-吧台","143-吧台","143-Bar\u00A0Room",67)},
            { bradavan_LCD86_DataType.DEVICE_ITEM_NAME.FangJian, new bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES(bradavan_LCD86_DataType.DEVICE_ITEM_NAME.FangJian,"144-房间","144-房間","144-Room",68)}
        };

        /// <summary>
        /// LCD86界面配置文件中各个设备图标的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.DEVICE_ITEM_NAME, bradavan_LCD86_DataType.DEVICE_ITEM_NAME_MES> deviceItemName
        {
            // Returns the shared device-name dictionary. The 45 entries from QuanWu to FangJian
            // carry the same three texts, character for character, as the panel table below, with
            // indices 24 higher; KeTing is 25 here and 1 in panelName. DEVICE_ITEM_NAME and
            // PANEL_NAME are separate enum types, so a key of one cannot index the other table
            // directly. Nothing in this class converts between them, and any mapping must use
            // names or the 24 offset.
            get { return _deviceItemName; }
        }

        /// <summary>
        /// The curtain table has six entries, and here the number in each text equals the index,
        /// from ChuangLian at 0 to TouYingMu at 5. Unlike the device table, it has no jump in the
        /// numbering. The English texts 2-Window shades and 3-Window shade differ only by a final
        /// s. The numeric prefix is what keeps them apart in a list or when a label is matched back
        /// to its entry. Any new curtain entry needs the next index, 6, to keep the count
        /// contiguous.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.CURTAIN_ITEM_NAME, bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES> _curtainItemName =
            new Dictionary<bradavan_LCD86_DataType.CURTAIN_ITEM_NAME, bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES>()
        {
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ChuangLian, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ChuangLian,"0-窗帘","0-窗簾","0-Window curtains",0) },
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.TuiLaLian, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.TuiLaLian,"1-推拉帘","1-推拉簾","1-Push and pull curtain",1) },
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.BaiYeChuang, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.BaiYeChuang,"2-百叶窗","2-百葉窗","2-Window shades",2) },
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ZheGuangLian, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ZheGuangLian,"3-遮光帘","3-遮光簾","3-Window shade",3) },
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ShaLian, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.ShaLian,"4-纱帘","4-紗簾","4-Gauze",4) },
            { bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.TouYingMu, new bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES(bradavan_LCD86_DataType.CURTAIN_ITEM_NAME.TouYingMu,"5-投影幕","5-投影幕","5-Projection screen",5) }
        };

        /// <summary>0－窗帘　1－推拉帘　2－百叶窗　3－遮光帘　4－纱帘　5－投影幕
        /// LCD86界面配置文件中各个窗帘图标的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.CURTAIN_ITEM_NAME, bradavan_LCD86_DataType.CURTAIN_ITEM_NAME_MES> curtainItemName
        {
            // Returns the shared curtain dictionary. For example,
            // curtainItemName[CURTAIN_ITEM_NAME.TuiLaLian] gives index 1 and the English text
            // 1-Push and pull curtain. The highest index in the table is 5, so a caller that sizes
            // an array from these indices needs six slots.
            get { return _curtainItemName; }
        }


        /// <summary>
        /// The scene table is the only table whose text numbers start at 1. It has 49 entries:
        /// DianShi is labelled 1 with index 0, and ZuoTan is labelled 49 with index 48, so index =
        /// prefix - 1 throughout. The English texts 25-Away and 29-Away use the same word for LiKai
        /// and LiJia, so only the prefix or the enum key tells these two scenes apart. Matching on
        /// the English word alone would find two entries.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.SCENE_ITEM_NAME, bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES> _sceneItemName =
            new Dictionary<bradavan_LCD86_DataType.SCENE_ITEM_NAME, bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES>()
        {
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.DianShi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.DianShi,"1-电视","1-電視","1-TV",0) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.GuanYing, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.GuanYing,"2-观影","2-觀影","2-Movie",1) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YinYue, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YinYue,"3-音乐","3-音樂","3-Music",2) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YueDu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YueDu,"4-阅读","4-閱讀","4-Read",3) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.MingLiang, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.MingLiang,"5-明亮","5-明亮","5-Bright",4) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ZhengWu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ZhengWu,"6-正午","6-正午","6-Midnoon",5) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.RiChu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.RiChu,"7-日出","7-日出","7-Sunrise",6) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuangHun, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuangHun,"8-黄昏","8-黃昏","8-Dusk",7) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.WenNuan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.WenNuan,"9-温暖","9-溫暖","9-Warm",8) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShuShi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShuShi,"10-舒适","10-舒適","10-Comfort",9) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiuXian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiuXian,"11-休闲","11-休閒","11-Leisure",10) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.JieNeng, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.JieNeng,"12-节能","12-節能","12-En-saving",11) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShuiMian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShuiMian,"13-睡眠","13-睡眠","13-Sleep",12) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YeQi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YeQi,"14-夜起","14-夜起","14-Night up",13) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.CanQian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.CanQian,"15-餐前","15-餐前","15-Pre meal",14) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YongCan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YongCan,"16-用餐","16-用餐","16-Dinner",15) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuiKe, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuiKe,"17-会客","17-會客","17-Guest",16) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.WuHui, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.WuHui,"18-舞会","18-舞會","18-Dance",17) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.LangMan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.LangMan,"19-浪漫","19-浪漫","19-Romantic",18) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.JianShen, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.JianShen,"20-健身","20-健身","20-Fit",19) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.JuHui, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.JuHui,"21-聚会","21-聚會","21-Party",20) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.QingJie, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.QingJie,"22-清洁","22-清潔","22-Clean",21) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YuLe, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YuLe,"23-娱乐","23-娛樂","23-Entertain",22) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.JinRu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.JinRu,"24-进入","24-進入","24-Enter",23) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.LiKai, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.LiKai,"25-离开","25-離開","25-Away",24) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.DuJia, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.DuJia,"26-度假","26-度假","26-Holiday",25) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YingKe, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YingKe,"27-迎客","27-迎客","27-Welcome",26) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuiJia, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.HuiJia,"28-回家","28-回家","28-Home",27) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.LiJia, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.LiJia,"29-离家","29-離家","29-Away",28) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ChunTian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ChunTian,"30-春天","30-春天","30-Spring",29) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaTian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaTian,"31-夏天","31-夏天","31-Summer",30) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.QiuTian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.QiuTian,"32-秋天","32-秋天","32-Autumn",31) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.DongTian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.DongTian,"33-冬天","33-冬天","33-Winter",32) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ChenQi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ChenQi,"34-晨起","34-晨起","34-Getup",33) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.WanGui, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.WanGui,"35-晚归","35-晚歸","35-Evening",34) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YeJian, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YeJian,"36-夜间","36-夜間","36-Night",35) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShenYe, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShenYe,"37-深夜","37-深夜","37-Midnight",36) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShangBan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShangBan,"38-上班","38-上班","38-On-duty",37) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiuXi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiuXi,"39-休息","39-休息","39-Break",38) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaBan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaBan,"40-下班","40-下班","40-Off-duty",39) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.JiaBan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.JiaBan,"41-加班","41-加班","41-O.T.",40) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShangWu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ShangWu,"42-上午","42-上午","42-Morning",41) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaWu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.XiaWu,"43-下午","43-下午","43-Afternoon",42) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.WuXiu, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.WuXiu,"44-午休","44-午休","44-Nap",43) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.GuanBi, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.GuanBi,"45-关闭","45-關閉","45-Close",44) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.YanJiang, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.YanJiang,"46-演讲","46-演講","46-Speech",45) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.TouYing, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.TouYing,"47-投影","47-投影","47-Project",46) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.TaoLun, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.TaoLun,"48-讨论","48-討論","48-Discuss",47) },
            { bradavan_LCD86_DataType.SCENE_ITEM_NAME.ZuoTan, new bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES(bradavan_LCD86_DataType.SCENE_ITEM_NAME.ZuoTan,"49-座谈","49-座談","49-Conversat",48) }
        };

        /// <summary>
        /// LCD86界面配置文件中各个场景图标的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.SCENE_ITEM_NAME, bradavan_LCD86_DataType.SCENE_ITEM_NAME_MES> sceneItemName
        {
            // Returns the shared scene dictionary. Taking the trailing index as a slot number, a
            // caller finds that sceneItemName[SCENE_ITEM_NAME.GuanBi] sits at slot 44 even though
            // its text reads 45. Code that shows or parses the number in the text must add or
            // subtract one. The dictionary itself is never rebuilt after type initialization.
            get { return _sceneItemName; }
        }

        /// <summary>
        /// The panel table has 45 entries, all with text prefixes from 100 to 144 and indices 0 to
        /// 44, so index = prefix - 100. For example, QuanWu (100) is index 0, YingYinShi (139) is
        /// index 39, and FangJian (144) is index 44. The BaTai text again uses a no-break space
        /// between Bar and Room. A new panel entry keeps the rule only if both its text number and
        /// its index continue the sequence: 145 and 45.
        /// </summary>
        static Dictionary<bradavan_LCD86_DataType.PANEL_NAME, bradavan_LCD86_DataType.PANEL_NAME_MES> _panelName =
            new Dictionary<bradavan_LCD86_DataType.PANEL_NAME, bradavan_LCD86_DataType.PANEL_NAME_MES>()
        {
            { bradavan_LCD86_DataType.PANEL_NAME.QuanWu, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.QuanWu,"100-全屋","100-全屋","100-Whole",0) },
            { bradavan_LCD86_DataType.PANEL_NAME.KeTing, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.KeTing,"101-客厅","101-客廳","101-Living Rm",1) },
            { bradavan_LCD86_DataType.PANEL_NAME.CanTing, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.CanTing,"102-餐厅","102-餐廳","102-Dinning Rm",2) },
            { bradavan_LCD86_DataType.PANEL_NAME.WoShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.WoShi,"103-卧室","103-臥室","103-Bedroom",3) },
            { bradavan_LCD86_DataType.PANEL_NAME.QiPaiShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.QiPaiShi,"104-棋牌室","104-棋牌室","104-Chess Rm",4) },
            { bradavan_LCD86_DataType.PANEL_NAME.HuiKeShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.HuiKeShi,"105-会客室","105-會客室","105-Meeting Rm",5) },
            { bradavan_LCD86_DataType.PANEL_NAME.ShuFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ShuFang,"106-书房","106-書房","106-Study Rm",6) },
            { bradavan_LCD86_DataType.PANEL_NAME.ChuFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ChuFang,"107-厨房","107-廚房","107-Kitchen",7) },
            { bradavan_LCD86_DataType.PANEL_NAME.ChaShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ChaShi,"108-茶室","108-茶室","108-Tea Rm",8) },
            { bradavan_LCD86_DataType.PANEL_NAME.WeiShengJian, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.WeiShengJian,"109-卫生间","109-衛生間","109-Bathroom",9) },
            { bradavan_LCD86_DataType.PANEL_NAME.YiMaoJian, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YiMaoJian,"110-衣帽间","110-衣帽間","110-Coatroom",10) },
            { bradavan_LCD86_DataType.PANEL_NAME.LinYuFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.LinYuFang,"111-淋浴房","111-淋浴房","111-Shower Rm",11) },
            { bradavan_LCD86_DataType.PANEL_NAME.XiShouTai, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.XiShouTai,"112-洗手台","112-洗手台","112-Washstand",12) },
            { bradavan_LCD86_DataType.PANEL_NAME.YangTai, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YangTai,"113-阳台","113-陽台","113-Balcony",13) },
            { bradavan_LCD86_DataType.PANEL_NAME.GuoDao, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.GuoDao,"114-过道","114-過道","114-Aisle",14) },
            { bradavan_LCD86_DataType.PANEL_NAME.TianHuaBan, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.TianHuaBan,"115-天花板","115-天花板","115-Ceiling",15) },
            { bradavan_LCD86_DataType.PANEL_NAME.CheKu, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.CheKu,"116-车库","116-車庫","116-Garage",16) },
            { bradavan_LCD86_DataType.PANEL_NAME.LouTi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.LouTi,"117-楼梯","117-樓梯","117-Stairs",17) },
            { bradavan_LCD86_DataType.PANEL_NAME.QianHuaYuan, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.QianHuaYuan,"118-前花园","118-前花園","118-Frt Yard",18) },
            { bradavan_LCD86_DataType.PANEL_NAME.HouHuaYuan, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.HouHuaYuan,"119-后花园","119-後花園","119-Bck Yard",19) },
            { bradavan_LCD86_DataType.PANEL_NAME.GongRenFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.GongRenFang,"120-工人房","120-工人房","120-Maid Rm",20) },
            { bradavan_LCD86_DataType.PANEL_NAME.DiXiaShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.DiXiaShi,"121-地下室","121-地下室","121-Basement",21) },
            { bradavan_LCD86_DataType.PANEL_NAME.YiLou, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YiLou,"122-一楼","122-一樓","122-1st F",22) },
            { bradavan_LCD86_DataType.PANEL_NAME.ErLou, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ErLou,"123-二楼","123-二樓","123-2nd F",23) },
            { bradavan_LCD86_DataType.PANEL_NAME.SanLou, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.SanLou,"124-三楼","124-三樓","124-3rd F",24) },
            { bradavan_LCD86_DataType.PANEL_NAME.SiLou, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.SiLou,"125-四楼","125-四樓","125-4th F",25) },
            { bradavan_LCD86_DataType.PANEL_NAME.WuLou, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.WuLou,"126-五楼","126-五樓","126-5th F",26) },
            { bradavan_LCD86_DataType.PANEL_NAME.TianTai, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.TianTai,"127-天台","127-天台","127-Rooftop",27) },
            { bradavan_LCD86_DataType.PANEL_NAME.GongZuoShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.GongZuoShi,"128-工作室","128-工作室","128-studio",28) },
            { bradavan_LCD86_DataType.PANEL_NAME.KeFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.KeFang,"129-客房","129-客房","129-Guest Rm",29) },
            { bradavan_LCD86_DataType.PANEL_NAME.ZhuWo, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ZhuWo,"130-主卧","130-主臥","130-Master Rm",30) },
            { bradavan_LCD86_DataType.PANEL_NAME.CiWo, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.CiWo,"131-次卧","131-次臥","131-Second Rm",31) },
            { bradavan_LCD86_DataType.PANEL_NAME.ChongWuFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ChongWuFang,"132-宠物房","132-寵物房","132-Pet House",32) },
            { bradavan_LCD86_DataType.PANEL_NAME.LaoRenFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.LaoRenFang,"133-老人房","133-老人房","133-Elderly Rm",33) },
            { bradavan_LCD86_DataType.PANEL_NAME.ErTongFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ErTongFang,"134-儿童房","134-兒童房","134-Children's",34) },
            { bradavan_LCD86_DataType.PANEL_NAME.YingErFang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YingErFang,"135-婴儿房","135-嬰兒房","135-Baby Rm",35) },
            { bradavan_LCD86_DataType.PANEL_NAME.XuanGuan, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.XuanGuan,"136-玄关","136-玄關","136-Porch",36) },
            { bradavan_LCD86_DataType.PANEL_NAME.LouShang, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.LouShang,"137-楼上","137-樓上","137-Upstairs",37) },
            { bradavan_LCD86_DataType.PANEL_NAME.LouXia, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.LouXia,"138-楼下","138-樓下","138-D'stairs",38) },
            { bradavan_LCD86_DataType.PANEL_NAME.YingYinShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YingYinShi,"139-影音室","139-影音室","139-Video Rm",39) },
            { bradavan_LCD86_DataType.PANEL_NAME.YuLeShi, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.YuLeShi,"140-娱乐室","140-娛樂室","140-Entertain",40) },
            { bradavan_LCD86_DataType.PANEL_NAME.GongZuoJian, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.GongZuoJian,"141-工作间","141-工作間","141-Work Rm",41) },
            { bradavan_LCD86_DataType.PANEL_NAME.ZaWuJian, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.ZaWuJian,"142-杂物间","142-雜物間","142-Lumber Rm",42) },
            { bradavan_LCD86_DataType.PANEL_NAME.BaTai, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.BaTai,"143-吧台","143-吧台","143-Bar\u00A0Room",43) },
            { bradavan_LCD86_DataType.PANEL_NAME.FangJian, new bradavan_LCD86_DataType.PANEL_NAME_MES(bradavan_LCD86_DataType.PANEL_NAME.FangJian,"144-房间","144-房間","144-Room",44) }
        };

        /// <summary>
        /// LCD86界面配置文件中各个区域图标的名称与序号的描述类表
        /// </summary>
        public static Dictionary<bradavan_LCD86_DataType.PANEL_NAME, bradavan_LCD86_DataType.PANEL_NAME_MES> panelName
        {
            // Returns the shared panel dictionary. For example, panelName[PANEL_NAME.ErLou] gives
            // index 23 and the English text 123-2nd F. Adding 24 to a panel index gives the index
            // of the same text in deviceItemName (23 + 24 = 47 for ErLou), which holds only while
            // both tables keep their current order and counts.
            get { return _panelName; }
        }
    }
}
