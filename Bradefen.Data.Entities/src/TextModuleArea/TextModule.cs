/*
 * Stored text snippet with plain Text and a RichText form, a type, an integer State, and user and
 * customer numbers.
 */
using System;

namespace Bradefen.Data.Entities.TextModuleArea
{
    public class TextModule : Entities.BaseEntity
    {
        public virtual string Text { get; set; }
        public virtual TextModuleType Type { get; set; }
        public virtual int State { get; set; }
        public virtual int UserI3D { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual string RichText { get; set; }
    }
}
