namespace Bradefen.Gateway.MspCollector.OctopusCustomer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class response {
        
        private responseItem[] itemsField;
        
        private uint total_countField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public responseItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public uint total_count {
            get {
                return this.total_countField;
            }
            set {
                this.total_countField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class responseItem {
        
        private uint idField;
        
        private string ws_idField;
        
        private object customer_group_idField;
        
        private object group_labelField;
        
        private string ref_idField;
        
        private string internal_idField;
        
        private object extra_field_1Field;
        
        private object extra_field_2Field;
        
        private string labelField;
        
        private byte own_useField;
        
        private object enrollment_numberField;
        
        private object csp_tenant_idField;
        
        private object contact_personField;
        
        private string emailField;
        
        private object phoneField;
        
        private object pricecategory_idField;
        
        private object currency_idField;
        
        private object country_idField;
        
        private object ignored_license_contextsField;
        
        private object testing_start_dateField;
        
        private object licensing_start_dateField;
        
        private object licensing_os_on_vm_levelField;
        
        private object exclude_spla_system_center_licenseField;
        
        private object exclude_spla_windows_server_licenseField;
        
        private object licensing_end_dateField;
        
        private string after_importField;
        
        private object map_same_user_overField;
        
        private string statusField;
        
        private string data_sourceField;
        
        private string scanner_idField;
        
        private uint updatedField;
        
        private uint real_updatedField;
        
        private object deletedField;
        
        private byte count_usersField;
        
        private byte count_serversField;
        
        private byte count_direct_scan_serversField;
        
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ws_id {
            get {
                return this.ws_idField;
            }
            set {
                this.ws_idField = value;
            }
        }
        
        public object customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
            }
        }
        
        public object group_label {
            get {
                return this.group_labelField;
            }
            set {
                this.group_labelField = value;
            }
        }
        
        public string ref_id {
            get {
                return this.ref_idField;
            }
            set {
                this.ref_idField = value;
            }
        }
        
        public string internal_id {
            get {
                return this.internal_idField;
            }
            set {
                this.internal_idField = value;
            }
        }
        
        public object extra_field_1 {
            get {
                return this.extra_field_1Field;
            }
            set {
                this.extra_field_1Field = value;
            }
        }
        
        public object extra_field_2 {
            get {
                return this.extra_field_2Field;
            }
            set {
                this.extra_field_2Field = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public byte own_use {
            get {
                return this.own_useField;
            }
            set {
                this.own_useField = value;
            }
        }
        
        public object enrollment_number {
            get {
                return this.enrollment_numberField;
            }
            set {
                this.enrollment_numberField = value;
            }
        }
        
        public object csp_tenant_id {
            get {
                return this.csp_tenant_idField;
            }
            set {
                this.csp_tenant_idField = value;
            }
        }
        
        public object contact_person {
            get {
                return this.contact_personField;
            }
            set {
                this.contact_personField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public object phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public object pricecategory_id {
            get {
                return this.pricecategory_idField;
            }
            set {
                this.pricecategory_idField = value;
            }
        }
        
        public object currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
            }
        }
        
        public object country_id {
            get {
                return this.country_idField;
            }
            set {
                this.country_idField = value;
            }
        }
        
        public object ignored_license_contexts {
            get {
                return this.ignored_license_contextsField;
            }
            set {
                this.ignored_license_contextsField = value;
            }
        }
        
        public object testing_start_date {
            get {
                return this.testing_start_dateField;
            }
            set {
                this.testing_start_dateField = value;
            }
        }
        
        public object licensing_start_date {
            get {
                return this.licensing_start_dateField;
            }
            set {
                this.licensing_start_dateField = value;
            }
        }
        
        public object licensing_os_on_vm_level {
            get {
                return this.licensing_os_on_vm_levelField;
            }
            set {
                this.licensing_os_on_vm_levelField = value;
            }
        }
        
        public object exclude_spla_system_center_license {
            get {
                return this.exclude_spla_system_center_licenseField;
            }
            set {
                this.exclude_spla_system_center_licenseField = value;
            }
        }
        
        public object exclude_spla_windows_server_license {
            get {
                return this.exclude_spla_windows_server_licenseField;
            }
            set {
                this.exclude_spla_windows_server_licenseField = value;
            }
        }
        
        public object licensing_end_date {
            get {
                return this.licensing_end_dateField;
            }
            set {
                this.licensing_end_dateField = value;
            }
        }
        
        public string after_import {
            get {
                return this.after_importField;
            }
            set {
                this.after_importField = value;
            }
        }
        
        public object map_same_user_over {
            get {
                return this.map_same_user_overField;
            }
            set {
                this.map_same_user_overField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string data_source {
            get {
                return this.data_sourceField;
            }
            set {
                this.data_sourceField = value;
            }
        }
        
        public string scanner_id {
            get {
                return this.scanner_idField;
            }
            set {
                this.scanner_idField = value;
            }
        }
        
        public uint updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
            }
        }
        
        public uint real_updated {
            get {
                return this.real_updatedField;
            }
            set {
                this.real_updatedField = value;
            }
        }
        
        public object deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        public byte count_users {
            get {
                return this.count_usersField;
            }
            set {
                this.count_usersField = value;
            }
        }
        
        public byte count_servers {
            get {
                return this.count_serversField;
            }
            set {
                this.count_serversField = value;
            }
        }
        
        public byte count_direct_scan_servers {
            get {
                return this.count_direct_scan_serversField;
            }
            set {
                this.count_direct_scan_serversField = value;
            }
        }
    }
}
