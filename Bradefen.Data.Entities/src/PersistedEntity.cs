using System.Reflection;

namespace Bradefen.Data.Entities
{
    /// <summary>
    /// Base class for persisted data objects
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public abstract class PersistedEntity
    {
        /// <summary>
        /// Neither lock object is used by the members of this class.
        /// </summary>
        private static object _lock = new object();
        private static object _lock2 = new object();

        /// <summary>
        /// An object is considered equal, if
        /// both objects are of the same type and
        /// they have the same I3D number (basically the pk)
        /// </summary>
        public static bool operator ==(PersistedEntity obj1, PersistedEntity obj2)
        {
            // Two nulls are equal; null and non-null are not.
            if (obj1 is null || obj2 is null)
                return obj1 is null && obj2 is null;

            Type t1 = obj1.GetType();
            Type t2 = obj2.GetType();

            // A subtype directly derived from obj1's type is compared as that base type. Only t2
            // is lifted, so swapping the operands can change the result when types differ.
            if (t2 != t1 && t2.BaseType == t1 && t2 != typeof(PersistedEntity))
                t2 = t2.BaseType;

            // The same instance is equal to itself. Different types are never equal.
            if (ReferenceEquals(obj1, obj2) || t1 != t2)
                return ReferenceEquals(obj1, obj2) && t1 == t2;

            int i3d1 = 0;
            int i3d2 = 0;


            // Reads I3D by reflection and unboxes to int. A type missing I3D keeps 0.
            PropertyInfo p1 = t1.GetProperty("I3D");
            if (p1 != null)
                i3d1 = (int)p1.GetValue(obj1, null);

            PropertyInfo p2 = t2.GetProperty("I3D");
            if (p2 != null)
                i3d2 = (int)p2.GetValue(obj2, null);


            // Unsaved records with key 0 or less fall back to reference identity. For example, two
            // new objects with I3D 0 are unequal.
            if (i3d1 <= 0 && i3d2 <= 0)
                return ReferenceEquals(obj1, obj2);

            return i3d1 == i3d2;
        }

        /// <summary>
        /// An object is considered unequal, if
        /// both objects are NOT of the same type OR
        /// they don't have the same I3D-number (basically the pk)
        /// </summary>
        public static bool operator !=(PersistedEntity obj1, PersistedEntity obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Checks and returns if this object "equals" to another object
        /// </summary>
        public override bool Equals(object obj)
        {
            // Non-entity arguments use object reference equality.
            return obj is PersistedEntity persistedEntity
                ? this == persistedEntity
                : base.Equals(obj);
        }

        /// <summary>
        /// returns -99 if the type has no I3D property, otherwise a hash based on I3D or the default hash code
        /// </summary>
        public override int GetHashCode()
        {
            // The result is -99 when I3D equals -99; a positive I3D gives its own hash; otherwise
            // the default reference hash is returned.
            Type t1 = GetType();
            int i3d = -99;

            PropertyInfo p1 = t1.GetProperty("I3D");
            if (p1 != null)
                i3d = (int)p1.GetValue(this, null);

            return i3d == -99
                ? i3d
                : i3d > 0 ? i3d.GetHashCode() : base.GetHashCode();
        }

        public enum StateEnum
        {
            Existing = 0,
            Deleted = 1
        }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PersistedLongEntity : PersistedEntity
    {
        /// <summary>
        /// An object is considered equal, if
        /// both objects are of the same type and
        /// they have the same I3D number (basically the pk)
        /// </summary>
        public static bool operator ==(PersistedLongEntity obj1, PersistedLongEntity obj2)
        {
            // Same rules as the int operator, reading I3D as long.
            if (obj1 is null || obj2 is null)
                return obj1 is null && obj2 is null;

            Type t1 = obj1.GetType();
            Type t2 = obj2.GetType();

            if (t2 != t1 && t2.BaseType == t1 && t2 != typeof(PersistedEntity))
                t2 = t2.BaseType;

            if (ReferenceEquals(obj1, obj2) || t1 != t2)
                return ReferenceEquals(obj1, obj2) && t1 == t2;

            long i3d1 = 0;
            long i3d2 = 0;


            PropertyInfo p1 = t1.GetProperty("I3D");
            if (p1 != null)
                i3d1 = (long)p1.GetValue(obj1, null);

            PropertyInfo p2 = t2.GetProperty("I3D");
            if (p2 != null)
                i3d2 = (long)p2.GetValue(obj2, null);


            if (i3d1 <= 0 && i3d2 <= 0)
                return ReferenceEquals(obj1, obj2);

            return i3d1 == i3d2;
        }

        /// <summary>
        /// Checks and returns if this object "equals" to another object
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is PersistedLongEntity persistedLongEntity
                ? this == persistedLongEntity
                : base.Equals(obj);
        }

        /// <summary>
        /// An object is considered unequal, if
        /// both objects are NOT of the same type OR
        /// they don't have the same I3D-number (basically the pk)
        /// </summary>
        public static bool operator !=(PersistedLongEntity obj1, PersistedLongEntity obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// returns -99 if the type has no I3D property, otherwise a hash based on I3D or the default hash code
        /// </summary>
        public override int GetHashCode()
        {
            Type t1 = GetType();
            long i3d = -99;

            PropertyInfo p1 = t1.GetProperty("I3D");
            if (p1 != null)
                i3d = (long)p1.GetValue(this, null);

            return i3d == -99
                ? (int)i3d
                : i3d > 0 ? i3d.GetHashCode() : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }
    }
}
