/*
 * Holds the settings of one unit whose Type defaults to 0x02 as a serializable set of flags, two
 * int targets, five int commands A to E, three int delays and four byte Dap values, with no logic
 * of its own.
 */
using System.Runtime.Serialization;

namespace DaliSystem
{
    [DataContract]
    public class DaliMcJson
    {
        [DataMember]
        public byte Address { get; set; } = 0xFF;
        [DataMember]
        public string Name { get; set; } = "DaliMc Unknow";
        [DataMember]
        public byte Type { get; set; } = 0x02;
        [DataMember]
        public byte Version { get; set; } = 100;
        [DataMember]
        public bool Voice { get; set; } = false;
        [DataMember]
        public bool Enable { get; set; } = false;
        /// <summary>
        /// Targets, commands and delays are int while DapA to DapD are byte, so only the Dap values
        /// are limited to the range 0 to 255.
        /// </summary>
        [DataMember]
        public int Target1 { get; set; } = 0;
        [DataMember]
        public int Target2 { get; set; } = 0;
        [DataMember]
        public bool Panel { get; set; } = false;
        [DataMember]
        public int CommandA { get; set; } = 0;
        [DataMember]
        public int CommandB { get; set; } = 0;
        [DataMember]
        public int CommandC { get; set; } = 0;
        [DataMember]
        public int CommandD { get; set; } = 0;
        [DataMember]
        public int CommandE { get; set; } = 0;
        /// <summary>
        /// There are three delays, named AB, CD and E, against five commands; nothing in this class
        /// says how a delay is applied to a command.
        /// </summary>
        [DataMember]
        public int DelayAB { get; set; } = 0;
        [DataMember]
        public int DelayCD { get; set; } = 0;
        [DataMember]
        public int DelayE { get; set; } = 0;
        [DataMember]
        public byte DapA { get; set; } = 0;
        [DataMember]
        public byte DapB { get; set; } = 0;
        [DataMember]
        public byte DapC { get; set; } = 0;
        [DataMember]
        public byte DapD { get; set; } = 0;
    }
}
