/*
 * Declares data-contract shapes for panel configuration: a map from string keys to integer lists,
 * and two panel records. Each record carries address, name, type and version fields, a
 * system-setting struct, and arrays of scene, device and curtain entries. The second record reuses
 * the first one's nested structs and adds button fields and two byte-keyed dictionaries. Only
 * members marked DataMember take part in serializing the attributed classes. The nested structs
 * carry no attributes, so a data-contract serializer handles them through their public fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DaliSystem
{
    /// <summary>
    /// This class is internal, so only this assembly can use it. Like every member here, it has no
    /// initializer, so the dictionary stays null unless it is assigned or found in the input.
    /// </summary>
    [DataContract]
    class DaliGearPanelJson
    {
        [DataMember]
        public Dictionary<string, List<int>> MC_panel { get; set; }
    }

    [DataContract]
    public class DaliLcd86Json
    {
        [DataMember]
        public Byte Address { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public Byte Type { get; set; }
        [DataMember]
        public Byte Version { get; set; }
        /// <summary>
        /// 系统参数
        /// </summary>
        [DataMember]
        public SystemSetting systemParameter;
        /// <summary>
        /// When the input omits an array it stays null. Elements are structs, so each one is stored
        /// by value, and any field missing from the input reads as zero or false.
        /// </summary>
        [DataMember]
        public SceneItem[] sceneItems { get; set; }

        [DataMember]
        public DeviceItem[] deviceItems { get; set; }

        [DataMember]
        public CurtainItem[] curtainItems { get; set; }

        /// <summary>
        /// Every field is an int, including name, so a missing field falls back to 0 rather than
        /// null.
        /// </summary>
        public struct CurtainItem
        {
            public int index;
            public int state;
            public int name;
            public int nameIndex;
            public int targetType;
            public int targetIndex;
            public int type;
        }
        public struct DeviceItem
        {
            public int index;
            public int state;
            public int name;
            public int nameIndex;
            public int targetType;
            public int targetIndex;
            public int adjustableMode;
            public int colorIndex;
        }
        public struct QUICK_SWITCH
        {
            public bool enable;
            /// <summary>
            /// Unlike the int and bool fields beside them, these strings can be null.
            /// </summary>
            public String start;
            public String end;
            public int targetType;
            public int targetIndex;
            public int level;
        }

        public struct SCREEN_BRIGHTNESS
        {
            public bool auto;
            public int level;
            /// <summary>
            /// 自动调节屏幕亮度时，环境亮度最低的屏幕亮度。
            /// </summary>
            public int standbyBrightness;
        }
        public struct SceneItem
        {
            public int Index;
            public int State;
            public int Name;
            public int NameIndex;
            /// <summary>
            /// 关联设备类型
            /// </summary>
            public int TargetType;
            public int TargetIndex;
            public int AdjustableMode;
            public int DaliSceneIndex;
            public int ColorIndex;
        }

        /// <summary>
        /// The nested settings structs are embedded by value. The whole settings block therefore
        /// serializes as one nested object whose parts can never be null.
        /// </summary>
        public struct SystemSetting
        {
            public int panelName;
            /// <summary>
            /// 面板名称字库索引
            /// </summary>
            public int panelNameIndex;
            public bool passwordEnable;
            public int password;
            public int homePage;
            public bool scenePage;
            public bool devicePage;
            public bool musicPage;
            public bool curtainPage;
            public bool airConditioningPage;
            public int sceneButtonSize;
            public int deviceButtonSize;
            public int fontSize;
            public int borderColor;
            public int backgroundColor;
            public int fontColor;
            public QUICK_SWITCH quickSwitch;
            /// <summary>
            /// The field name keeps this spelling. Renaming it would change the serialized member
            /// name.
            /// </summary>
            public TIRGGER tirgger;
            public int language;
            public TIME time;
            public SCREEN_BRIGHTNESS screenBrightness;
            //按键音效
            public bool buttonSound;
            public bool pilotLamp;
            public bool nightLight;
            public bool rangeSensor;
            public bool alarm;
        }
        /// <summary>
        /// When time is absent it is null, even though setTime can still be true.
        /// </summary>
        public struct TIME
        {
            public bool setTime;
            public String time;
        }
        public struct TIRGGER
        {
            public bool enable;
            /// <summary>
            /// 距离规则
            /// </summary>
            public int distandceMin;
            /// <summary>
            /// 亮度阈值
            /// </summary>
            public int illMin;
            //触发
            public int targetType;
            public int targetIndex;
            public int level;
        }
    }

    /// <summary>
    /// This record reuses the nested structs of DaliLcd86Json. Editing a field there changes the
    /// serialized shape of both records.
    /// </summary>
    [DataContract]
    public class DaliLcdButton86Json
    {
        [DataMember]
        public Byte Address { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public Byte Type { get; set; }
        [DataMember]
        public Byte Version { get; set; }
        /// <summary>
        /// 面板类型，触摸还是按键
        /// </summary>
        [DataMember]
        public int PanelType { get; set; }
        [DataMember]
        public bool ButtonsEnable { get; set; }
        [DataMember]
        public int BacklightLevel { get; set; }
        [DataMember]
        public int StandbyBrightness { get; set; }
        /// <summary>
        /// 系统参数
        /// </summary>
        [DataMember]
        public DaliLcd86Json.SystemSetting systemParameter;
        [DataMember]
        public DaliLcd86Json.SceneItem[] sceneItems { get; set; }

        [DataMember]
        public DaliLcd86Json.DeviceItem[] deviceItems { get; set; }

        [DataMember]
        public DaliLcd86Json.CurtainItem[] curtainItems { get; set; }

        /// <summary>
        /// Buttons is a field, not a property. Its byte keys allow at most 256 entries.
        /// </summary>
        [DataMember]
        public Dictionary<Byte, DaliButton86Json.BUTTON_ITEM86> Buttons;
        /// <summary>
        /// Like Buttons, this dictionary is null unless it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public Dictionary<Byte, DaliButton86Json.BUTTON86_ROTATE> Rotates;
    }
}
