/*
 * Defines client, an Entity Framework entity for the client type of INVLiteModel, keyed by an
 * Int64 clientcode. It has a required name, six optional strings (address, phone, fax, contact,
 * email, remark), and nullable createdby, created, updatedby and updated values. Every setter runs
 * its partial Changing hook, ReportPropertyChanging, a store through
 * StructuralObject.SetValidValue, ReportPropertyChanged and its partial Changed hook, in that
 * order. The name setter differs from the rest: it passes false to SetValidValue, so null is
 * refused at assignment. Createclient sets the key and the name together.
 */
namespace Eisk.BusinessEntities
{
    #region Namespaces.
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    #endregion
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="client")]
    public partial class client : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new client object.
        /// </summary>
        /// <param name="clientcode">Initial value of the clientcode property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static client Createclient(global::System.Int64 clientcode, global::System.String name)
        {
            client client = new client();
            // The key is set first, then name. A null name makes the name setter throw, so
            // Createclient(1, null) fails after clientcode has already been set on an object that
            // is never returned.
            client.clientcode = clientcode;
            client.name = name;
            return client;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// clientcode is the entity key the context uses for identity, so two clients with the same
        /// code cannot be attached to one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 clientcode
        {
            get
            {
                return _clientcode;
            }
            set
            {
                // The guard skips notifications when the code is unchanged. No other setter in
                // this class compares before reporting.
                if (_clientcode != value)
                {
                    // The hook receives the incoming code while _clientcode still holds the
                    // previous one.
                    OnclientcodeChanging(value);
                    ReportPropertyChanging("clientcode");
                    _clientcode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("clientcode");
                    OnclientcodeChanged();
                }
            }
        }
        private global::System.Int64 _clientcode;
        /// <summary>
        /// These partial declarations have no body here. If no other part of the class implements
        /// one, its calls and their arguments are skipped.
        /// </summary>
        partial void OnclientcodeChanging(global::System.Int64 value);
        partial void OnclientcodeChanged();
    
        /// <summary>
        /// IsNullable = false is enforced only by the setter's SetValidValue call, not by
        /// construction: new client() leaves name null until something assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                // The Changing hook and ReportPropertyChanging both run before SetValidValue, so
                // they have already fired when a null name is rejected. In that case _name keeps
                // its earlier value and neither Changed step runs.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // With false, SetValidValue throws a ConstraintException for null. An empty string
                // is accepted, since only null is checked.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String address
        {
            get
            {
                return _address;
            }
            set
            {
                OnaddressChanging(value);
                ReportPropertyChanging("address");
                // True accepts null. No format or length check is made on address, phone, fax,
                // contact, email or remark in this class; each is stored exactly as given.
                _address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address");
                OnaddressChanged();
            }
        }
        private global::System.String _address;
        partial void OnaddressChanging(global::System.String value);
        partial void OnaddressChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String phone
        {
            get
            {
                return _phone;
            }
            set
            {
                OnphoneChanging(value);
                ReportPropertyChanging("phone");
                // phone, like the other optional strings, reports a change on every assignment,
                // even when the new text equals the stored one.
                _phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phone");
                OnphoneChanged();
            }
        }
        private global::System.String _phone;
        partial void OnphoneChanging(global::System.String value);
        partial void OnphoneChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                OnfaxChanging(value);
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fax");
                OnfaxChanged();
            }
        }
        private global::System.String _fax;
        partial void OnfaxChanging(global::System.String value);
        partial void OnfaxChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String contact
        {
            get
            {
                return _contact;
            }
            set
            {
                OncontactChanging(value);
                ReportPropertyChanging("contact");
                _contact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("contact");
                OncontactChanged();
            }
        }
        private global::System.String _contact;
        partial void OncontactChanging(global::System.String value);
        partial void OncontactChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String remark
        {
            get
            {
                return _remark;
            }
            set
            {
                OnremarkChanging(value);
                ReportPropertyChanging("remark");
                _remark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("remark");
                OnremarkChanged();
            }
        }
        private global::System.String _remark;
        partial void OnremarkChanging(global::System.String value);
        partial void OnremarkChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> createdby
        {
            get
            {
                return _createdby;
            }
            set
            {
                // The createdby, created, updatedby and updated hooks use a lowercase 'on' prefix,
                // and an implementing part must use the same casing to match these declarations.
                oncreatedbyChanging(value);
                ReportPropertyChanging("createdby");
                // Nullable values pass through SetValidValue unchanged, so assigning null clears
                // the stored value.
                _createdby = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("createdby");
                oncreatedbyChanged();
            }
        }
        private Nullable<global::System.Int64> _createdby;
        partial void oncreatedbyChanging(Nullable<global::System.Int64> value);
        partial void oncreatedbyChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> created
        {
            get
            {
                return _created;
            }
            set
            {
                oncreatedChanging(value);
                ReportPropertyChanging("created");
                _created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created");
                oncreatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _created;
        partial void oncreatedChanging(Nullable<global::System.DateTime> value);
        partial void oncreatedChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> updatedby
        {
            get
            {
                return _updatedby;
            }
            set
            {
                onupdatedbyChanging(value);
                ReportPropertyChanging("updatedby");
                _updatedby = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updatedby");
                onupdatedbyChanged();
            }
        }
        private Nullable<global::System.Int64> _updatedby;
        partial void onupdatedbyChanging(Nullable<global::System.Int64> value);
        partial void onupdatedbyChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> updated
        {
            get
            {
                return _updated;
            }
            set
            {
                onupdatedChanging(value);
                ReportPropertyChanging("updated");
                // Nothing in this class fills created, updated or the by-values on its own; they
                // change only when a caller assigns them.
                _updated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                onupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void onupdatedChanging(Nullable<global::System.DateTime> value);
        partial void onupdatedChanged();

        #endregion

    }
}
