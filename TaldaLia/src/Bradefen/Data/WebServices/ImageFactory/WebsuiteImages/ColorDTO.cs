/*
 * Data contract for an ARGB colour with one byte per channel, so each channel ranges from 0 to
 * 255.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.ImageFactory.WebsuiteImages
{
    [DataContract]
    public class ColorDTO
    {
        [DataMember] public Byte A { get; set; }
        [DataMember] public Byte R { get; set; }
        [DataMember] public Byte G { get; set; }
        [DataMember] public Byte B { get; set; }
    }
}
