/*
 * Stores display names for sixteen groups and sixteen scenes as thirty-two serializable string
 * properties, each starting as an empty string. The class only carries text: nothing checks
 * length, content or duplicates, so two groups may share a name, and any string, null included,
 * can be assigned.
 */
using System.Runtime.Serialization;

namespace DaliSystem
{
    [DataContract]
    public class DaliNameJson
    {
        /// <summary>
        /// The index 0 to 15 is part of the property name itself and there is no indexer, so code
        /// that needs the name for group n has to select the matching property explicitly.
        /// </summary>
        [DataMember]
        public string Group_NAME_0 { get; set; } = "";
        [DataMember]
        public string Group_NAME_1 { get; set; } = "";
        [DataMember]
        public string Group_NAME_2 { get; set; } = "";
        [DataMember]
        public string Group_NAME_3 { get; set; } = "";
        [DataMember]
        public string Group_NAME_4 { get; set; } = "";
        [DataMember]
        public string Group_NAME_5 { get; set; } = "";
        [DataMember]
        public string Group_NAME_6 { get; set; } = "";
        [DataMember]
        public string Group_NAME_7 { get; set; } = "";
        [DataMember]
        public string Group_NAME_8 { get; set; } = "";
        [DataMember]
        public string Group_NAME_9 { get; set; } = "";
        [DataMember]
        public string Group_NAME_10 { get; set; } = "";
        [DataMember]
        public string Group_NAME_11 { get; set; } = "";
        [DataMember]
        public string Group_NAME_12 { get; set; } = "";
        [DataMember]
        public string Group_NAME_13 { get; set; } = "";
        [DataMember]
        public string Group_NAME_14 { get; set; } = "";
        [DataMember]
        public string Group_NAME_15 { get; set; } = "";

        /// <summary>
        /// Scene names follow the same 0 to 15 pattern. When a data contract serializer reads the
        /// data, initializers are skipped, so a missing Scene_NAME_n comes back null rather than
        /// empty.
        /// </summary>
        [DataMember]
        public string Scene_NAME_0 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_1 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_2 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_3 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_4 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_5 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_6 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_7 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_8 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_9 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_10 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_11 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_12 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_13 { get; set; } = "";
        [DataMember]
        public string Scene_NAME_14 { get; set; } = "";
        /// <summary>
        /// No Name is set on DataMember, so the underscores and the uppercase NAME appear unchanged
        /// in the serialized member names.
        /// </summary>
        [DataMember]
        public string Scene_NAME_15 { get; set; } = "";
    }
}
