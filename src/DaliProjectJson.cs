/*
 * Holds descriptive project information as eighteen string properties that serialize by property
 * name, all starting as empty strings, with no parsing or validation.
 */
using System.Runtime.Serialization;

namespace DaliSystem
{
    [DataContract]
    public class DaliProjectJson
    {

        [DataMember]
        public string ProjectName { get; set; } = "";
        /// <summary>
        /// StartTime, EndTime and Time are plain strings, so no date format is parsed and no order
        /// between start and end is enforced.
        /// </summary>
        [DataMember]
        public string StartTime { get; set; } = "";
        [DataMember]
        public string Address { get; set; } = "";
        [DataMember]
        public string EndTime { get; set; } = "";
        [DataMember]
        public string Design { get; set; } = "";
        [DataMember]
        public string Build { get; set; } = "";
        [DataMember]
        public string Summary { get; set; } = "";
        [DataMember]
        public string Leader { get; set; } = "";
        /// <summary>
        /// LeaderP, DesignerP and BuilderP each sit beside the property with the same stem and are
        /// free text like every other member.
        /// </summary>
        [DataMember]
        public string LeaderP { get; set; } = "";
        [DataMember]
        public string Designer { get; set; } = "";
        [DataMember]
        public string DesignerP { get; set; } = "";
        [DataMember]
        public string Builder { get; set; } = "";
        [DataMember]
        public string BuilderP { get; set; } = "";
        [DataMember]
        public string File { get; set; } = "";
        [DataMember]
        public string Time { get; set; } = "";
        [DataMember]
        public string Configuration { get; set; } = "";
        [DataMember]
        public string Image { get; set; } = "";
        [DataMember]
        public string Record { get; set; } = "";
    }
}
