/*
 * Holds one serializable entry with an Id, a Mode and two parallel DA1 and DA2 sets, each made of
 * two addresses, a command and a value.
 */
using System.Runtime.Serialization;

namespace DaliSystem
{
    [DataContract]
    public class DaliPsJson
    {
        [DataMember]
        public int Id { get; set; } = 0x00;
        [DataMember]
        public int DA1_Address1 { get; set; } = 0xFF;
        [DataMember]
        public int DA1_Address2 { get; set; } = 0xFF;
        [DataMember]
        public int DA1_Command { get; set; } = 0x00;
        /// <summary>
        /// DA1_value and DA2_value are byte with a default of 254, while the addresses and commands
        /// are int, so only the values are capped at 255.
        /// </summary>
        [DataMember]
        public byte DA1_value { get; set; } = 254;
        [DataMember]
        public int DA2_Address1 { get; set; } = 0xFF;
        [DataMember]
        public int DA2_Address2 { get; set; } = 0xFF;
        [DataMember]
        public int DA2_Command { get; set; } = 0x00;
        [DataMember]
        public byte DA2_value { get; set; } = 254;
        [DataMember]
        public int Mode { get; set; } = 0;
    }
}
