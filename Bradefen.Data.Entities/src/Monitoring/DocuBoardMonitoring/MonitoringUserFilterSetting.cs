/*
 * Stores one saved filter entry for a user on a web page: a key name and value, creation and
 * modification times, and an active flag. The typed key is computed from FilterKeyName at the
 * moment FilterKeyNameType is assigned.
 */
using System.Runtime.Serialization; 
using ComponentModel = System.ComponentModel;
using System;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
	public class MonitoringUserFilterSetting: BaseEntity
	{
        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public int UserI3D { get; set; }

        [DataMember]
        [ComponentModel.DefaultValue(0)]
        public WebPagesType WebPageI3D { get; set; }

        [DataMember]
        [ComponentModel.DefaultValue("")]
        public string FilterKeyName { get; set; }
        [DataMember]
        [ComponentModel.DefaultValue("")]
        public string FilterKeyValue { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// DefaultValue only annotates the property, so a new instance still starts with IsActive
        /// false and FilterKeyName null.
        /// </summary>
        [DataMember]
        [ComponentModel.DefaultValue(true)]
        public bool IsActive { get; set; }

        [DataMember]
        public WebPageFilterKeyNameTypes FilterKeyNameType
        {
            get { return this._filterKeyNameType; }
            set 
            {
                // The assigned value is not used: the setter parses FilterKeyName as a member
                // name, so FilterKeyName must be set first, and a later change to it is not
                // reflected. A null FilterKeyName makes Enum.Parse throw, as does an empty or
                // unknown one; a numeric string such as "2" yields (WebPageFilterKeyNameTypes)2.
                this._filterKeyNameType = (WebPageFilterKeyNameTypes)System.Enum.Parse(typeof(WebPageFilterKeyNameTypes), FilterKeyName);
            }
        }
        private WebPageFilterKeyNameTypes _filterKeyNameType;
	}
}
