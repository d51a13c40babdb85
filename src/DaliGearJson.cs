/*
 * Holds the settings of one gear unit as a flat set of properties that data contract serializers
 * can write and read: identity fields, level and fade bytes, sixteen group flags, sixteen scene
 * bytes and sixteen scene color ints. The class has no logic and no range checks, so each value is
 * stored exactly as assigned, a byte simply cannot exceed 255, and a string can be null.
 */
using System.Runtime.Serialization;

namespace DaliSystem
{
    /// <summary>
    /// No member sets Name or Order, so each serialized member name is the property name and
    /// DataContractSerializer writes members alphabetically, which puts Group10 before Group2;
    /// renaming a property changes the stored format.
    /// </summary>
    [DataContract]
    public class DaliGearJson
    {
        /// <summary>
        /// These initializers run only when the object is built with new; a data contract
        /// serializer creates the instance without running them, so a member missing from the input
        /// comes back as 0, false or null rather than the default shown.
        /// </summary>
        [DataMember]
        public byte Address { get; set; } = 0xFF;
        [DataMember]
        public string Name { get; set; } = "DaliGear Unknow";
        [DataMember]
        public byte Type { get; set; } = 0x01;
        [DataMember]
        public byte Version { get; set; } = 100;
        /// <summary>
        /// PhysicalMinLevel and the level and fade bytes below have no initializer, so a new
        /// instance starts each of them at 0.
        /// </summary>
        [DataMember]
        public byte PhysicalMinLevel { get; set; }
        /// <summary>
        /// RandomAddress is kept as text rather than a number, and nothing here checks its length
        /// or content; a new instance holds the eight-character string shown.
        /// </summary>
        [DataMember]
        public string RandomAddress { get; set; } = "11111111";
        [DataMember]
        public byte DTR { get; set; }
        [DataMember]
        public byte PowerOnLevel { get; set; }
        [DataMember]
        public byte SysFailureLevel { get; set; }
        [DataMember]
        public byte MinLevel { get; set; }
        [DataMember]
        public byte MaxLevel { get; set; }
        [DataMember]
        public byte FadeRate { get; set; }
        [DataMember]
        public byte FadeTime { get; set; }
        /// <summary>
        /// The sixteen GroupN flags are separate properties rather than an array, so code that
        /// reaches one by index has to pick the property by name; all of them start false.
        /// </summary>
        [DataMember]
        public bool Group0 { get; set; } = false;
        [DataMember]
        public bool Group1 { get; set; } = false;
        [DataMember]
        public bool Group2 { get; set; } = false;
        [DataMember]
        public bool Group3 { get; set; } = false;
        [DataMember]
        public bool Group4 { get; set; } = false;
        [DataMember]
        public bool Group5 { get; set; } = false;
        [DataMember]
        public bool Group6 { get; set; } = false;
        [DataMember]
        public bool Group7 { get; set; } = false;
        [DataMember]
        public bool Group8 { get; set; } = false;
        [DataMember]
        public bool Group9 { get; set; } = false;
        [DataMember]
        public bool Group10 { get; set; } = false;
        [DataMember]
        public bool Group11 { get; set; } = false;
        [DataMember]
        public bool Group12 { get; set; } = false;
        [DataMember]
        public bool Group13 { get; set; } = false;
        [DataMember]
        public bool Group14 { get; set; } = false;
        [DataMember]
        public bool Group15 { get; set; } = false;
        /// <summary>
        /// Nothing in this class links Scene3 to SceneColor3 or keeps the two series consistent;
        /// they share only the numeric suffix.
        /// </summary>
        [DataMember]
        public byte Scene0 { get; set; } = 255;
        [DataMember]
        public byte Scene1 { get; set; } = 255;
        [DataMember]
        public byte Scene2 { get; set; } = 255;
        [DataMember]
        public byte Scene3 { get; set; } = 255;
        [DataMember]
        public byte Scene4 { get; set; } = 255;
        [DataMember]
        public byte Scene5 { get; set; } = 255;
        [DataMember]
        public byte Scene6 { get; set; } = 255;
        [DataMember]
        public byte Scene7 { get; set; } = 255;
        [DataMember]
        public byte Scene8 { get; set; } = 255;
        [DataMember]
        public byte Scene9 { get; set; } = 255;
        [DataMember]
        public byte Scene10 { get; set; } = 255;
        [DataMember]
        public byte Scene11 { get; set; } = 255;
        [DataMember]
        public byte Scene12 { get; set; } = 255;
        [DataMember]
        public byte Scene13 { get; set; } = 255;
        [DataMember]
        public byte Scene14 { get; set; } = 255;
        [DataMember]
        public byte Scene15 { get; set; } = 255;
        /// <summary>
        /// SceneColor values are int, so unlike the byte fields they can hold negatives such as the
        /// -1 default as well as values above 255.
        /// </summary>
        [DataMember]
        public int SceneColor0 { get; set; } = -1;
        [DataMember]
        public int SceneColor1 { get; set; } = -1;
        [DataMember]
        public int SceneColor2 { get; set; } = -1;
        [DataMember]
        public int SceneColor3 { get; set; } = -1;
        [DataMember]
        public int SceneColor4 { get; set; } = -1;
        [DataMember]
        public int SceneColor5 { get; set; } = -1;
        [DataMember]
        public int SceneColor6 { get; set; } = -1;
        [DataMember]
        public int SceneColor7 { get; set; } = -1;
        [DataMember]
        public int SceneColor8 { get; set; } = -1;
        [DataMember]
        public int SceneColor9 { get; set; } = -1;
        [DataMember]
        public int SceneColor10 { get; set; } = -1;
        [DataMember]
        public int SceneColor11 { get; set; } = -1;
        [DataMember]
        public int SceneColor12 { get; set; } = -1;
        [DataMember]
        public int SceneColor13 { get; set; } = -1;
        [DataMember]
        public int SceneColor14 { get; set; } = -1;
        /// <summary>
        /// Each series ends at index 15, and no member counts or bounds them, so any code that
        /// assumes sixteen entries depends on these names alone.
        /// </summary>
        [DataMember]
        public int SceneColor15 { get; set; } = -1;
    }
}
