/*
 * Records one object a user recently used or marked as a favourite. It holds a caption, an object
 * key and kind, the user key and a creation date. It has no [DataContract] attribute.
 */
using System;
using Bradefen.Data.Entities.MyBradefen;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.MyBradefen
{
    public class LatestUsedBradefenObjectDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public string Caption { get; set; }
        public int ObjectI3D { get; set; }
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        public LatestUsedBradefenObjectKind Kind { get; set; }
        public int AppUserI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsFavorite { get; set; }
    }
}
