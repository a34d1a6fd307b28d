/*
 * User profiles and their settings. UserProfile has a name, image bytes, global and web-account
 * flags and a UserI3D. UserProfileSetting attaches a source, type, target and string value to a
 * profile through UserProfileI3D, and UserToProfileAssignment links a user number to a profile
 * number.
 */
using System;
using System.Xml.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;

namespace Bradefen.Data.Entities.UserProfiles
{
    public class UserProfile : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual byte[] Image { get; set; }
        public virtual bool IsGlobal { get; set; }
        public virtual bool IsWebAccount { get; set; }
        public virtual int UserI3D { get; set; }
    }

    public class UserProfileSetting : BaseEntity
    {
        public virtual UserProfileSettingSource Source { get; set; }
        public virtual UserProfileSettingType Type { get; set; }
        public virtual string Target { get; set; }
        public virtual string Value { get; set; }
        public virtual int UserProfileI3D { get; set; }
    }

    public class UserToProfileAssignment : BaseEntity
    {
        public virtual int UserI3D { get; set; }
        /// <summary>
        /// Both kinds of account share the UserI3D field, and this flag tells which kind the number
        /// belongs to.
        /// </summary>
        public virtual bool IsWebAccountUser { get; set; }
        public virtual int ProfileI3D { get; set; }
    }
}
