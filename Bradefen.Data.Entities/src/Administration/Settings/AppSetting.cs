/*
 * Holds one setting by key with integer, text, large text and decimal values, and declares its own
 * I3D because it derives from PersistedEntity.
 */
using System;

namespace Bradefen.Data.Entities.Administration.Settings
{
    [Serializable]
    public class AppSetting : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual string Text { get; set; }

        public virtual int? Value { get; set; }

        public virtual string ValueText { get; set; }

        public virtual string LargeValueText { get; set; }

        public virtual double? ValueDecimal { get; set; }

        /// <summary>
        /// This is true only when Value is exactly 1; null, 0, 2 or -1 all give false, so
        /// IsValueFalse covers every other case, null included.
        /// </summary>
        public virtual bool IsValueTrue()
        {
            return (Value ?? 0) == 1;
        }

        public virtual bool IsValueFalse()
        {
            return !IsValueTrue();
        }
    }
}
