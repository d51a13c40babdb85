/*
 * Holds a panel device's settings as a data contract so a serializer can read or write them. It
 * covers identity values, panel-wide options, and two dictionaries keyed by byte for push-button
 * entries and rotary-control entries. The nested structs hold each entry's values, and the class
 * has no logic and limits no value.
 */
namespace DaliSystem {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DaliButton86Json
    {
        [DataMember]
        public byte Address { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public byte Type { get; set; }
        [DataMember]
        public byte Version { get; set; }
        [DataMember]
        public int PanelType { get; set; }

        [DataMember]
        public bool Enable { get; set; }
        [DataMember]
        public bool ButtonSound { get; set; }
        [DataMember]
        public bool NightLight { get; set; }
        [DataMember]
        public bool PilotLamp { get; set; }
        [DataMember]
        public int BacklightLevel { get; set; }
        [DataMember]
        public int StandbyBrightness { get; set; }

        /// <summary>
        /// This is a field, not a property, and it has no initializer. It stays null until it is
        /// assigned or filled by deserialization, so check it before indexing. A byte key allows at
        /// most 256 entries.
        /// </summary>
        [DataMember]
        public Dictionary<byte, BUTTON_ITEM86> Buttons;
        /// <summary>
        /// Like Buttons, this field stays null until it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public Dictionary<byte, BUTTON86_ROTATE> Rotates;


        /// <summary>
        /// It has the same members as BUTTON_ITEM86 minus AffiliatedGroupAB, plus a C_Anti and a
        /// D_Anti slot. Each slot pairs an enable flag with an int command and a byte code.
        /// </summary>
        public struct BUTTON86_ROTATE
        {
            public int BacklightColorIndex;
            public int TargetTypeAB;
            public int TargetTypeCD;
            public int TargetIndexAB;
            public int TargetIndexCD;
            public bool CmdEnableA;
            public bool CmdEnableB;
            public bool CmdEnableC;
            public bool CmdEnableD;
            public bool CmdEnableC_Anti;
            public bool CmdEnableD_Anti;
            public int CmdA;
            public int CmdB;
            public int CmdC;
            public int CmdD;
            public int CmdC_Anti;
            public int CmdD_Anti;
            public byte CmdCodeD_Anti;
            public byte CmdCodeC_Anti;
            public byte CmdCodeD;
            public byte CmdCodeC;
            public byte CmdCodeB;
            public byte CmdCodeA;
        }

        public struct BUTTON_ITEM86
        {
            public int BacklightColorIndex;
            public int TargetTypeAB;
            public int TargetTypeCD;
            public int TargetIndexAB;
            public int TargetIndexCD;
            public bool CmdEnableA;
            public bool CmdEnableB;
            public bool CmdEnableC;
            public bool CmdEnableD;
            public int CmdA;
            public int CmdB;
            public int CmdC;
            public int CmdD;
            public byte CmdCodeD;
            public byte CmdCodeC;
            public byte CmdCodeB;
            public byte CmdCodeA;
            /// <summary>
            /// A new struct value starts with this array null. Copying the struct copies only the
            /// reference, so every copy shares one array.
            /// </summary>
            public byte[] AffiliatedGroupAB;
        }


    }
}
