/*
 * Gives the codes an LCD86 panel uses as enums, and records that pair each code with simplified
 * Chinese, traditional Chinese and English text and a list position. Further records hold one
 * panel's scene, device and curtain items and its system settings. The LCD86 constructor builds a
 * whole panel from fixed defaults: 16 scene, 16 device and 6 curtain items plus one SystemSetting.
 * The index enums fix those counts, and LCD86Type.SETTINGBASE depends on them. All records are
 * structs, so assignment copies fields, but the item arrays inside LCD86 stay shared between
 * copies.
 */
using System;
using System.Drawing;

namespace DaliSystem
{
    /// <summary>
    /// LCD86 touch panel: page, item, colour and name tables, the item and system setting records,
    /// and the panel record with its default settings. The name enums carry the number written
    /// before the name in the tables, which is the code the panel stores.
    /// </summary>
    public class bradavan_LCD86_DataType
    {
        #region LCD86协议类型
        //状态
        public enum STATE
        {
            /// <summary>
            /// Unenable is 0, so an item whose state was never set counts as disabled. In the
            /// defaults, scenes 5 to 15 are Unenable and every device and curtain is Enable.
            /// </summary>
            Unenable = 0, Enable = 1,
        };

        //目标类型
        public enum TARGET_TYPE
        {
            /// <summary>
            /// Decides how targetIndex in the same record is read. Every default item uses ALL with
            /// targetIndex 0, while the quick switch and trigger defaults use ALL with -1.
            /// </summary>
            ALL = 0, GROUP = 1, INDEPENDENCE = 2,
        };

        //主页
        public enum LCD86_PAGE
        {
            /// <summary>
            /// Only these three can be the home page, though SystemSetting has show flags for five
            /// pages; SCENE is the default.
            /// </summary>
            SCENE = 0, DEVICE = 1, CURTAIN = 2,
        };

        //字体大小
        public enum Font_SIZE
        {
            /// <summary>
            /// Used by SystemSetting.fontSize, which is SMALL by default.
            /// </summary>
            SMALL = 0, LARGE = 1,
        };

        //按钮大小
        public enum BUTTON_SIZE
        {
            /// <summary>
            /// Used for both sceneButtonSize and deviceButtonSize, each SMALL by default.
            /// </summary>
            SMALL = 0, MIDDLE = 1, LARGE = 2,
        };

        //语言
        public enum LANGUAGE
        {
            /// <summary>
            /// One member per text field of the description structs; the default panel language is
            /// SimplifiedChinese.
            /// </summary>
            SimplifiedChinese = 0, TraditionalChinese = 1, English = 2,
        };

        //颜色序号：1-64 屏幕颜色，65-96 按键背光颜色
        public enum COLOR_INDEX
        {
            /// <summary>
            /// Members start at 1, so 0, the value of an unset COLOR_INDEX field, names no member.
            /// Default scene and device items take COLOR_33 to COLOR_48 in slot order.
            /// </summary>
            COLOR_1 = 1, COLOR_2 = 2, COLOR_3 = 3, COLOR_4 = 4, COLOR_5 = 5, COLOR_6 = 6, COLOR_7 = 7, COLOR_8 = 8,
            COLOR_9 = 9, COLOR_10 = 10, COLOR_11 = 11, COLOR_12 = 12, COLOR_13 = 13, COLOR_14 = 14, COLOR_15 = 15, COLOR_16 = 16,
            COLOR_17 = 17, COLOR_18 = 18, COLOR_19 = 19, COLOR_20 = 20, COLOR_21 = 21, COLOR_22 = 22, COLOR_23 = 23, COLOR_24 = 24,
            COLOR_25 = 25, COLOR_26 = 26, COLOR_27 = 27, COLOR_28 = 28, COLOR_29 = 29, COLOR_30 = 30, COLOR_31 = 31, COLOR_32 = 32,
            COLOR_33 = 33, COLOR_34 = 34, COLOR_35 = 35, COLOR_36 = 36, COLOR_37 = 37, COLOR_38 = 38, COLOR_39 = 39, COLOR_40 = 40,
            COLOR_41 = 41, COLOR_42 = 42, COLOR_43 = 43, COLOR_44 = 44, COLOR_45 = 45, COLOR_46 = 46, COLOR_47 = 47, COLOR_48 = 48,
            COLOR_49 = 49, COLOR_50 = 50, COLOR_51 = 51, COLOR_52 = 52, COLOR_53 = 53, COLOR_54 = 54, COLOR_55 = 55, COLOR_56 = 56,
            COLOR_57 = 57, COLOR_58 = 58, COLOR_59 = 59, COLOR_60 = 60, COLOR_61 = 61, COLOR_62 = 62, COLOR_63 = 63, COLOR_64 = 64,
            COLOR_65 = 65, COLOR_66 = 66, COLOR_67 = 67, COLOR_68 = 68, COLOR_69 = 69, COLOR_70 = 70, COLOR_71 = 71, COLOR_72 = 72,
            COLOR_73 = 73, COLOR_74 = 74, COLOR_75 = 75, COLOR_76 = 76, COLOR_77 = 77, COLOR_78 = 78, COLOR_79 = 79, COLOR_80 = 80,
            COLOR_81 = 81, COLOR_82 = 82, COLOR_83 = 83, COLOR_84 = 84, COLOR_85 = 85, COLOR_86 = 86, COLOR_87 = 87, COLOR_88 = 88,
            COLOR_89 = 89, COLOR_90 = 90, COLOR_91 = 91, COLOR_92 = 92, COLOR_93 = 93, COLOR_94 = 94, COLOR_95 = 95, COLOR_96 = 96,
        };

        //场景序号
        public enum SCENE_INDEX
        {
            /// <summary>
            /// Sixteen slots, 0 to 15, one per entry of LCD86.sceneItems and per column 0 to 15 of
            /// LCD86parameterRead.
            /// </summary>
            SCENE_0 = 0, SCENE_1 = 1, SCENE_2 = 2, SCENE_3 = 3, SCENE_4 = 4, SCENE_5 = 5, SCENE_6 = 6, SCENE_7 = 7,
            SCENE_8 = 8, SCENE_9 = 9, SCENE_10 = 10, SCENE_11 = 11, SCENE_12 = 12, SCENE_13 = 13, SCENE_14 = 14, SCENE_15 = 15,
        };

        //设备序号
        public enum DEVICE_INDEX
        {
            /// <summary>
            /// Sixteen slots matching LCD86.deviceItems and columns 16 to 31.
            /// </summary>
            DEVICE_0 = 0, DEVICE_1 = 1, DEVICE_2 = 2, DEVICE_3 = 3, DEVICE_4 = 4, DEVICE_5 = 5, DEVICE_6 = 6, DEVICE_7 = 7,
            DEVICE_8 = 8, DEVICE_9 = 9, DEVICE_10 = 10, DEVICE_11 = 11, DEVICE_12 = 12, DEVICE_13 = 13, DEVICE_14 = 14, DEVICE_15 = 15,
        };

        //窗帘序号
        public enum CURTAIN_INDEX
        {
            /// <summary>
            /// Six slots matching LCD86.curtainItems and columns 32 to 37; with the two sixteens
            /// this makes SETTINGBASE 38.
            /// </summary>
            CURTAIN_0 = 0, CURTAIN_1 = 1, CURTAIN_2 = 2, CURTAIN_3 = 3, CURTAIN_4 = 4, CURTAIN_5 = 5,
        };

        //DALI场景序号
        public enum DALI_SCENE_INDEX
        {
            /// <summary>
            /// Separate from SCENE_INDEX: a scene item's slot and the DALI scene it recalls are
            /// distinct fields. They are equal only in the defaults, where slot n recalls scene n.
            /// </summary>
            SCENE_0 = 0, SCENE_1 = 1, SCENE_2 = 2, SCENE_3 = 3, SCENE_4 = 4, SCENE_5 = 5, SCENE_6 = 6, SCENE_7 = 7,
            SCENE_8 = 8, SCENE_9 = 9, SCENE_10 = 10, SCENE_11 = 11, SCENE_12 = 12, SCENE_13 = 13, SCENE_14 = 14, SCENE_15 = 15,
        };

        //设备调节方式
        public enum ADJUSTABLE_MODE
        {
            /// <summary>
            /// For device items only; scene items use ADJUSTABLE_MODE_Scene.
            /// </summary>
            SWITCH = 0, LEVEL = 1, COLORTEMPERATURE = 2,
        };

        //场景调节方式
        public enum ADJUSTABLE_MODE_Scene
        {
            /// <summary>
            /// The only scene mode, so every SceneItem holds SWITCH.
            /// </summary>
            SWITCH = 0,
        };

        //窗帘类型
        public enum CURTAIN_TYPE
        {
            /// <summary>
            /// Every default curtain item is PushCurtain.
            /// </summary>
            PushCurtain = 0, Shutter = 1,
        };

        //场景名称，值为名称前的编号
        public enum SCENE_ITEM_NAME
        {
            /// <summary>
            /// Codes run 1 to 49 with no 0, so an unset name is 0, which names no member. A stored
            /// code outside 1..49 casts to an unnamed value instead of failing.
            /// </summary>
            DianShi = 1, GuanYing = 2, YinYue = 3, YueDu = 4, MingLiang = 5, ZhengWu = 6,
            RiChu = 7, HuangHun = 8, WenNuan = 9, ShuShi = 10, XiuXian = 11, JieNeng = 12,
            ShuiMian = 13, YeQi = 14, CanQian = 15, YongCan = 16, HuiKe = 17, WuHui = 18,
            LangMan = 19, JianShen = 20, JuHui = 21, QingJie = 22, YuLe = 23, JinRu = 24,
            LiKai = 25, DuJia = 26, YingKe = 27, HuiJia = 28, LiJia = 29, ChunTian = 30,
            XiaTian = 31, QiuTian = 32, DongTian = 33, ChenQi = 34, WanGui = 35, YeJian = 36,
            ShenYe = 37, ShangBan = 38, XiuXi = 39, XiaBan = 40, JiaBan = 41, ShangWu = 42,
            XiaWu = 43, WuXiu = 44, GuanBi = 45, YanJiang = 46, TouYing = 47, TaoLun = 48,
            ZuoTan = 49,
        };

        //设备名称，值为名称前的编号
        public enum DEVICE_ITEM_NAME
        {
            /// <summary>
            /// Two ranges: 0 to 23, then 100 to 144. The second repeats PANEL_NAME member for
            /// member with the same values, so those codes mean the same name in both enums.
            /// Nothing is defined from 24 to 99.
            /// </summary>
            Deng = 0, FangDeng = 1, XiDingDeng = 2, ChuangTouDeng = 3, DiaoDeng = 4, TaiDeng = 5,
            LuoDiDeng = 6, BiDeng = 7, GuaDeng = 8, DiaoShanDeng = 9, DengCao = 10, DengDai = 11,
            TongDeng = 12, SheDeng = 13, GuiDaoDeng = 14, XianTiaoDeng = 15, PingBanDeng = 16, DengPan = 17,
            DiaoShan = 18, PaiFengShan = 19, YuBaDeng = 20, DiDeng = 21, NuanFengJi = 22, DiNuan = 23,
            QuanWu = 100, KeTing = 101, CanTing = 102, WoShi = 103, QiPaiShi = 104, HuiKeShi = 105,
            ShuFang = 106, ChuFang = 107, ChaShi = 108, WeiShengJian = 109, YiMaoJian = 110, LinYuFang = 111,
            XiShouTai = 112, YangTai = 113, GuoDao = 114, TianHuaBan = 115, CheKu = 116, LouTi = 117,
            QianHuaYuan = 118, HouHuaYuan = 119, GongRenFang = 120, DiXiaShi = 121, YiLou = 122, ErLou = 123,
            SanLou = 124, SiLou = 125, WuLou = 126, TianTai = 127, GongZuoShi = 128, KeFang = 129,
            ZhuWo = 130, CiWo = 131, ChongWuFang = 132, LaoRenFang = 133, ErTongFang = 134, YingErFang = 135,
            XuanGuan = 136, LouShang = 137, LouXia = 138, YingYinShi = 139, YuLeShi = 140, GongZuoJian = 141,
            ZaWuJian = 142, BaTai = 143, FangJian = 144,
        };

        //面板名称，值为名称前的编号
        public enum PANEL_NAME
        {
            /// <summary>
            /// Codes 100 to 144 only, so an unset PANEL_NAME field is 0 and names no member; the
            /// default panel uses CanTing, 102.
            /// </summary>
            QuanWu = 100, KeTing = 101, CanTing = 102, WoShi = 103, QiPaiShi = 104, HuiKeShi = 105,
            ShuFang = 106, ChuFang = 107, ChaShi = 108, WeiShengJian = 109, YiMaoJian = 110, LinYuFang = 111,
            XiShouTai = 112, YangTai = 113, GuoDao = 114, TianHuaBan = 115, CheKu = 116, LouTi = 117,
            QianHuaYuan = 118, HouHuaYuan = 119, GongRenFang = 120, DiXiaShi = 121, YiLou = 122, ErLou = 123,
            SanLou = 124, SiLou = 125, WuLou = 126, TianTai = 127, GongZuoShi = 128, KeFang = 129,
            ZhuWo = 130, CiWo = 131, ChongWuFang = 132, LaoRenFang = 133, ErTongFang = 134, YingErFang = 135,
            XuanGuan = 136, LouShang = 137, LouXia = 138, YingYinShi = 139, YuLeShi = 140, GongZuoJian = 141,
            ZaWuJian = 142, BaTai = 143, FangJian = 144,
        };

        //窗帘名称
        public enum CURTAIN_ITEM_NAME
        {
            /// <summary>
            /// Codes 0 to 5; the six default curtains each take a different one, so every name is
            /// used once.
            /// </summary>
            ChuangLian = 0, TuiLaLian = 1, BaiYeChuang = 2, ZheGuangLian = 3, ShaLian = 4, TouYingMu = 5,
        };

        #endregion
        #region LCD86描述结构体
        //SCENE_PAGE_MES
        public struct SCENE_PAGE_MES
        {
            /// <summary>
            /// SCENE_PAGE_MES and the other description structs share one layout: the code, its
            /// text in the three languages and its list position.
            /// </summary>
            public LCD86_PAGE page;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            /// <summary>
            /// Position and code are kept apart because they need not match: SCENE_ITEM_NAME starts
            /// at 1, PANEL_NAME at 100, and DEVICE_ITEM_NAME jumps from 23 to 100.
            /// </summary>
            public int comboxIndex;      //  UI显示中对应的序号

            /// <summary>
            /// Sets every field from its argument in order, as all the description structs do.
            /// </summary>
            public SCENE_PAGE_MES(LCD86_PAGE page, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.page = page;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //TARGET_TYPE_MES
        public struct TARGET_TYPE_MES
        {
            /// <summary>
            /// Code whose texts and position this record holds; the same layout follows for each
            /// enum below.
            /// </summary>
            public TARGET_TYPE type;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public TARGET_TYPE_MES(TARGET_TYPE type, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.type = type;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //Font_SIZE_MES
        public struct Font_SIZE_MES
        {
            /// <summary>
            /// Font size this entry describes.
            /// </summary>
            public Font_SIZE size;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public Font_SIZE_MES(Font_SIZE size, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.size = size;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //BUTTON_SIZE_MES
        public struct BUTTON_SIZE_MES
        {
            /// <summary>
            /// Button size this entry describes.
            /// </summary>
            public BUTTON_SIZE size;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public BUTTON_SIZE_MES(BUTTON_SIZE size, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.size = size;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //SCENE_ITEM_NAME_MES
        public struct SCENE_ITEM_NAME_MES
        {
            /// <summary>
            /// Scene name code described; since codes start at 1, an entry's comboxIndex cannot
            /// simply equal its code.
            /// </summary>
            public SCENE_ITEM_NAME name;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public SCENE_ITEM_NAME_MES(SCENE_ITEM_NAME name, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.name = name;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //DEVICE_ITEM_NAME_MES
        public struct DEVICE_ITEM_NAME_MES
        {
            /// <summary>
            /// Device name code described, from either of the two ranges.
            /// </summary>
            public DEVICE_ITEM_NAME name;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public DEVICE_ITEM_NAME_MES(DEVICE_ITEM_NAME name, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.name = name;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //CURTAIN_ITEM_NAME_MES
        public struct CURTAIN_ITEM_NAME_MES
        {
            /// <summary>
            /// Curtain name code described, 0 to 5.
            /// </summary>
            public CURTAIN_ITEM_NAME name;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public CURTAIN_ITEM_NAME_MES(CURTAIN_ITEM_NAME name, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.name = name;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };
        //PANEL_NAME_MES
        public struct PANEL_NAME_MES
        {
            /// <summary>
            /// Panel name code described, 100 to 144.
            /// </summary>
            public PANEL_NAME name;
            public string simplifiedChinese;      //  简体中文
            public string traditionalChinese;      //  繁体中文
            public string english;      //  英文
            public int comboxIndex;      //  UI显示中对应的序号

            public PANEL_NAME_MES(PANEL_NAME name, string simplifiedChinese, string traditionalChinese, string english, int comboxIndex)
            {
                this.name = name;
                this.simplifiedChinese = simplifiedChinese;
                this.traditionalChinese = traditionalChinese;
                this.english = english;
                this.comboxIndex = comboxIndex;
            }
        };

        //颜色
        public struct COLOR
        {
            /// <summary>
            /// group and index place the colour in a table by row and column; color is the
            /// System.Drawing value used to show it.
            /// </summary>
            public int group;      //  行
            public int index;      //  列
            public Color color;      //  颜色

            public COLOR(int group, int index, Color color)
            {
                this.group = group;
                this.index = index;
                this.color = color;
            }
        };
        #endregion
        #region LCD86设定结构体
        //场景项
        public struct SceneItem
        {
            /// <summary>
            /// Slot on the scene page; the default table puts SCENE_n in entry n.
            /// </summary>
            public SCENE_INDEX index;
            public STATE state;
            public SCENE_ITEM_NAME name;
            /// <summary>
            /// Shown together with name. The defaults leave it 0 for scenes and curtains but number
            /// the devices 1 to 16, since all of them share the name Deng.
            /// </summary>
            public byte nameIndex;
            public TARGET_TYPE targetType;
            /// <summary>
            /// Read according to targetType.
            /// </summary>
            public int targetIndex;
            public ADJUSTABLE_MODE_Scene adjustableMode;
            /// <summary>
            /// DALI scene recalled by this item, independent of the slot in index.
            /// </summary>
            public DALI_SCENE_INDEX daliSceneIndex;
            /// <summary>
            /// Colour code from COLOR_INDEX.
            /// </summary>
            public COLOR_INDEX colorIndex;

            public SceneItem(SCENE_INDEX index, STATE state, SCENE_ITEM_NAME name, byte nameIndex, TARGET_TYPE targetType, int targetIndex, ADJUSTABLE_MODE_Scene adjustableMode, DALI_SCENE_INDEX daliSceneIndex, COLOR_INDEX colorIndex)
            {
                this.index = index;
                this.state = state;
                this.name = name;
                this.nameIndex = nameIndex;
                this.targetType = targetType;
                this.targetIndex = targetIndex;
                this.adjustableMode = adjustableMode;
                this.daliSceneIndex = daliSceneIndex;
                this.colorIndex = colorIndex;
            }
        };

        //设备项
        public struct DeviceItem
        {
            /// <summary>
            /// Same layout as SceneItem but without a DALI scene, and with the three-way
            /// ADJUSTABLE_MODE.
            /// </summary>
            public DEVICE_INDEX index;
            public STATE state;
            public DEVICE_ITEM_NAME name;
            /// <summary>
            /// With every default device named Deng, nameIndex is the only thing that tells them
            /// apart.
            /// </summary>
            public byte nameIndex;
            public TARGET_TYPE targetType;
            public int targetIndex;
            /// <summary>
            /// SWITCH in every default item.
            /// </summary>
            public ADJUSTABLE_MODE adjustableMode;
            public COLOR_INDEX colorIndex;

            public DeviceItem(DEVICE_INDEX index, STATE state, DEVICE_ITEM_NAME name, byte nameIndex, TARGET_TYPE targetType, int targetIndex, ADJUSTABLE_MODE adjustableMode, COLOR_INDEX colorIndex)
            {
                this.index = index;
                this.state = state;
                this.name = name;
                this.nameIndex = nameIndex;
                this.targetType = targetType;
                this.targetIndex = targetIndex;
                this.adjustableMode = adjustableMode;
                this.colorIndex = colorIndex;
            }
        };

        //窗帘项
        public struct CurtainItem
        {
            /// <summary>
            /// Unlike scene and device items, there is no colour field; type picks PushCurtain or
            /// Shutter.
            /// </summary>
            public CURTAIN_INDEX index;
            public STATE state;
            public CURTAIN_ITEM_NAME name;
            public byte nameIndex;
            public TARGET_TYPE targetType;
            public int targetIndex;
            public CURTAIN_TYPE type;

            public CurtainItem(CURTAIN_INDEX index, STATE state, CURTAIN_ITEM_NAME name, byte nameIndex, TARGET_TYPE targetType, int targetIndex, CURTAIN_TYPE type)
            {
                this.index = index;
                this.state = state;
                this.name = name;
                this.nameIndex = nameIndex;
                this.targetType = targetType;
                this.targetIndex = targetIndex;
                this.type = type;
            }
        };

        //定时开关
        public struct QUICK_SWITCH
        {
            /// <summary>
            /// Off by default; start and end take DateTime.Now when the panel record is built.
            /// </summary>
            public bool enable;
            public DateTime start;
            public DateTime end;
            public TARGET_TYPE targetType;
            /// <summary>
            /// Read according to targetType, as in the item records; the default is -1.
            /// </summary>
            public int targetIndex;
            /// <summary>
            /// Defaults to 0xFE.
            /// </summary>
            public byte level;

            public QUICK_SWITCH(bool enable, DateTime start, DateTime end, TARGET_TYPE targetType, int targetIndex, byte level)
            {
                this.enable = enable;
                this.start = start;
                this.end = end;
                this.targetType = targetType;
                this.targetIndex = targetIndex;
                this.level = level;
            }
        };

        //感应触发
        public struct TIRGGER
        {
            /// <summary>
            /// Off by default, with distandceMin 5 and illMin 10, and the same target and level
            /// defaults as QUICK_SWITCH.
            /// </summary>
            public bool enable;
            public byte distandceMin;
            public int illMin;
            public TARGET_TYPE targetType;
            public int targetIndex;
            public byte level;

            public TIRGGER(bool enable, byte distandceMin, int illMin, TARGET_TYPE targetType, int targetIndex, byte level)
            {
                this.enable = enable;
                this.distandceMin = distandceMin;
                this.illMin = illMin;
                this.targetType = targetType;
                this.targetIndex = targetIndex;
                this.level = level;
            }
        };

        //时间
        public struct TIME
        {
            /// <summary>
            /// setTime is false by default, and time then holds DateTime.Now from when the record
            /// was built.
            /// </summary>
            public bool setTime;
            public DateTime time;

            public TIME(bool setTime, DateTime time)
            {
                this.setTime = setTime;
                this.time = time;
            }
        };

        //屏幕亮度
        public struct SCREEN_BRIGHTNESS
        {
            /// <summary>
            /// Defaults: auto on, level 100, standbyBrightness 20.
            /// </summary>
            public bool auto;
            public byte level;
            public byte standbyBrightness;

            public SCREEN_BRIGHTNESS(bool auto, byte level, byte standbyBrightness)
            {
                this.auto = auto;
                this.level = level;
                this.standbyBrightness = standbyBrightness;
            }
        };

        //系统设定
        public struct SystemSetting
        {
            public PANEL_NAME panelName;
            /// <summary>
            /// Paired with panelName as nameIndex is with item names; 0 by default.
            /// </summary>
            public byte panelNameIndex;
            /// <summary>
            /// Off by default, with password 0.
            /// </summary>
            public bool passwordEnable;
            public int password;
            /// <summary>
            /// homePage picks one LCD86_PAGE. The five flags below choose which pages are shown: by
            /// default scene, device and curtain are on, while music and air conditioning are off.
            /// </summary>
            public LCD86_PAGE homePage;
            public bool scenePage;
            public bool devicePage;
            public bool musicPage;
            public bool curtainPage;
            public bool airConditioningPage;
            public BUTTON_SIZE sceneButtonSize;
            public BUTTON_SIZE deviceButtonSize;
            public Font_SIZE fontSize;
            /// <summary>
            /// Defaults: border COLOR_36, background COLOR_4, font COLOR_36.
            /// </summary>
            public COLOR_INDEX borderColor;
            public COLOR_INDEX backgroundColor;
            public COLOR_INDEX fontColor;
            /// <summary>
            /// Nested structs, held by value inside SystemSetting.
            /// </summary>
            public QUICK_SWITCH quickSwitch;
            public TIRGGER tirgger;
            public LANGUAGE language;
            public TIME time;
            public SCREEN_BRIGHTNESS screenBrightness;
            /// <summary>
            /// All five flags are true by default.
            /// </summary>
            public bool buttonSound;
            public bool pilotLamp;
            public bool nightLight;
            public bool rangeSensor;
            public bool alarm;

            /// <summary>
            /// Takes every field in order; a new field must be added here, in the copy constructor
            /// and in LCD86's call.
            /// </summary>
            public SystemSetting(PANEL_NAME panelName, byte panelNameIndex, bool passwordEnable, int password, LCD86_PAGE homePage, bool scenePage, bool devicePage, bool musicPage, bool curtainPage, bool airConditioningPage, BUTTON_SIZE sceneButtonSize, BUTTON_SIZE deviceButtonSize, Font_SIZE fontSize, COLOR_INDEX borderColor, COLOR_INDEX backgroundColor, COLOR_INDEX fontColor, QUICK_SWITCH quickSwitch, TIRGGER tirgger, LANGUAGE language, TIME time, SCREEN_BRIGHTNESS screenBrightness, bool buttonSound, bool pilotLamp, bool nightLight, bool rangeSensor, bool alarm)
            {
                this.panelName = panelName;
                this.panelNameIndex = panelNameIndex;
                this.passwordEnable = passwordEnable;
                this.password = password;
                this.homePage = homePage;
                this.scenePage = scenePage;
                this.devicePage = devicePage;
                this.musicPage = musicPage;
                this.curtainPage = curtainPage;
                this.airConditioningPage = airConditioningPage;
                this.sceneButtonSize = sceneButtonSize;
                this.deviceButtonSize = deviceButtonSize;
                this.fontSize = fontSize;
                this.borderColor = borderColor;
                this.backgroundColor = backgroundColor;
                this.fontColor = fontColor;
                this.quickSwitch = quickSwitch;
                this.tirgger = tirgger;
                this.language = language;
                this.time = time;
                this.screenBrightness = screenBrightness;
                this.buttonSound = buttonSound;
                this.pilotLamp = pilotLamp;
                this.nightLight = nightLight;
                this.rangeSensor = rangeSensor;
                this.alarm = alarm;
            }

            /// <summary>
            /// Copies field by field. Every field, nested structs included, is a value type, so the
            /// copy shares nothing with the source and matches plain assignment.
            /// </summary>
            public SystemSetting(SystemSetting systemSetting)
            {
                this.panelName = systemSetting.panelName;
                this.panelNameIndex = systemSetting.panelNameIndex;
                this.passwordEnable = systemSetting.passwordEnable;
                this.password = systemSetting.password;
                this.homePage = systemSetting.homePage;
                this.scenePage = systemSetting.scenePage;
                this.devicePage = systemSetting.devicePage;
                this.musicPage = systemSetting.musicPage;
                this.curtainPage = systemSetting.curtainPage;
                this.airConditioningPage = systemSetting.airConditioningPage;
                this.sceneButtonSize = systemSetting.sceneButtonSize;
                this.deviceButtonSize = systemSetting.deviceButtonSize;
                this.fontSize = systemSetting.fontSize;
                this.borderColor = systemSetting.borderColor;
                this.backgroundColor = systemSetting.backgroundColor;
                this.fontColor = systemSetting.fontColor;
                this.quickSwitch = systemSetting.quickSwitch;
                this.tirgger = systemSetting.tirgger;
                this.language = systemSetting.language;
                this.time = systemSetting.time;
                this.screenBrightness = systemSetting.screenBrightness;
                this.buttonSound = systemSetting.buttonSound;
                this.pilotLamp = systemSetting.pilotLamp;
                this.nightLight = systemSetting.nightLight;
                this.rangeSensor = systemSetting.rangeSensor;
                this.alarm = systemSetting.alarm;
            }
        };
        #endregion

        //LCD86面板
        public struct LCD86
        {
            //生成模式
            public const byte DeviceType = 0x86;
            //是否已确定地址
            public bool addressAssigned;
            //版本
            public byte version;
            //地址
            public byte address;
            //名称
            public string name;
            //SceneItem的数组
            public SceneItem[] sceneItems;
            //DeviceItem的数组
            public DeviceItem[] deviceItems;
            //CurtainItem的数组
            public CurtainItem[] curtainItems;
            //SystemSetting
            public SystemSetting systemParameter;

            //构造函数
            public LCD86(byte address)
            {
                // A new record starts unassigned, at version 0.
                addressAssigned = false;
                this.version = 0;
                this.address = address;
                // Hundreds, tens and units digits: address 7 gives "LCD86[007]" and 45 gives
                // "LCD86[045]". Since a byte is at most 255, the name always has three digits.
                this.name = "LCD86[" + (address / 100) + (address / 10 % 10) + (address % 10) + "]";
                // Scenes 0-4 enabled, 5-15 disabled, colours COLOR_33 to COLOR_48, as on the
                // combined panel.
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
                // Each call builds fresh arrays. Copying an LCD86 value later copies only the
                // array references, so both copies edit the same items.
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
                // All six curtains are enabled as PushCurtain, targeting ALL with nameIndex 0.
                curtainItems = new CurtainItem[]{
                new CurtainItem(CURTAIN_INDEX.CURTAIN_0,STATE.Enable,CURTAIN_ITEM_NAME.BaiYeChuang,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_1,STATE.Enable,CURTAIN_ITEM_NAME.ChuangLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_2,STATE.Enable,CURTAIN_ITEM_NAME.ShaLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_3,STATE.Enable,CURTAIN_ITEM_NAME.TouYingMu,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_4,STATE.Enable,CURTAIN_ITEM_NAME.TuiLaLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain),
                new CurtainItem(CURTAIN_INDEX.CURTAIN_5,STATE.Enable,CURTAIN_ITEM_NAME.ZheGuangLian,0x00,TARGET_TYPE.ALL,0x00,CURTAIN_TYPE.PushCurtain)
                };
                // Defaults: panel CanTing with nameIndex 0, home page SCENE, small buttons and
                // font. DateTime.Now is read three times here, so the quick switch times and the
                // time field can differ by a few ticks.
                systemParameter = new SystemSetting(PANEL_NAME.CanTing, 0x00, false, 0x00, LCD86_PAGE.SCENE, true,true,false,true ,false, BUTTON_SIZE.SMALL, BUTTON_SIZE.SMALL, Font_SIZE.SMALL, COLOR_INDEX.COLOR_36, COLOR_INDEX.COLOR_4, COLOR_INDEX.COLOR_36,
                new QUICK_SWITCH(false, DateTime.Now, DateTime.Now, TARGET_TYPE.ALL, -1, 0xFE), new TIRGGER(false, 0x05, 0x0A, TARGET_TYPE.ALL, -1, 0xFE), LANGUAGE.SimplifiedChinese, new TIME(false, DateTime.Now), new SCREEN_BRIGHTNESS(true, 100, 20)
                , true, true, true, true, true);

            }
        }
    }
}

namespace DaliSystem
{
    /// <summary>
    /// Columns of Parameter.LCD86parameterRead: 0-15 scenes, 16-31 devices, 32-37 curtains, then
    /// the system settings.
    /// </summary>
    public static class LCD86Type
    {
        /// <summary>
        /// 16 + 16 + 6 = 38, so device k sits at column 16 + k and curtain k at 32 + k; curtain 5,
        /// for example, is at 37. This constant must change if any of those counts changes.
        /// </summary>
        public const int SETTINGBASE = 38;
    }
}
