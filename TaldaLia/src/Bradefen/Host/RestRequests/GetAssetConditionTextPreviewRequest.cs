/*
 * Data contract holding a text to preview together with day counts Skonto1Days to Skonto3Days and
 * double percentages for Skonto1 and Skonto2; every property is a data member.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetAssetConditionTextPreviewRequest
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int Skonto1Days { get; set; }

        [DataMember]
        public double Skonto1Percent { get; set; }

        [DataMember]
        public int Skonto2Days { get; set; }

        [DataMember]
        public double Skonto2Percent { get; set; }

        [DataMember]
        public int Skonto3Days { get; set; }
    }
}
