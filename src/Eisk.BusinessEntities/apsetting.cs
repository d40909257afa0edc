/*
 * Defines apsetting, an Entity Framework entity for the apsetting type of INVLiteModel that pairs
 * a nullable settingname string with a nullable settingvalue string under an Int64 key, plus
 * nullable createdby, created, updatedby and updated values. Each setter calls its partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and
 * its partial Changed hook, in that order, which keeps the tracking context and PropertyChanged
 * subscribers informed. Both name and value are plain strings, so any interpretation of a
 * setting's value is left to callers. Createapsetting returns an instance that carries only its
 * key.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="apsetting")]
    public partial class apsetting : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new apsetting object.
        /// </summary>
        /// <param name="settingId">Initial value of the settingId property.</param>
        public static apsetting Createapsetting(global::System.Int64 settingId)
        {
            apsetting apsetting = new apsetting();
            // No other property is set, so settingname and settingvalue begin as null.
            // Createapsetting(0) matches the field's default of 0, so the setter's guard skips
            // every notification.
            apsetting.settingId = settingId;
            return apsetting;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// As the entity key, settingId identifies the row to the context. It is not nullable, so a
        /// new instance holds 0 until a value is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 settingId
        {
            get
            {
                return _settingId;
            }
            set
            {
                // The equality guard limits notifications to real key changes. The non-key setters
                // below have no such guard and report even when an equal value is written.
                if (_settingId != value)
                {
                    // Running the hook before ReportPropertyChanging lets a partial implementation
                    // inspect the pending value while _settingId still has its old one.
                    OnsettingIdChanging(value);
                    ReportPropertyChanging("settingId");
                    _settingId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("settingId");
                    OnsettingIdChanged();
                }
            }
        }
        private global::System.Int64 _settingId;
        /// <summary>
        /// These partial hooks have no body here. Unless another part of the class provides one,
        /// calls to them and their arguments vanish.
        /// </summary>
        partial void OnsettingIdChanging(global::System.Int64 value);
        partial void OnsettingIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String settingname
        {
            get
            {
                return _settingname;
            }
            set
            {
                OnsettingnameChanging(value);
                ReportPropertyChanging("settingname");
                // True allows null. Neither settingname nor settingvalue is checked for content or
                // uniqueness in this class; SetValidValue looks only at nullability.
                _settingname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("settingname");
                OnsettingnameChanged();
            }
        }
        private global::System.String _settingname;
        partial void OnsettingnameChanging(global::System.String value);
        partial void OnsettingnameChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String settingvalue
        {
            get
            {
                return _settingvalue;
            }
            set
            {
                OnsettingvalueChanging(value);
                ReportPropertyChanging("settingvalue");
                _settingvalue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("settingvalue");
                OnsettingvalueChanged();
            }
        }
        private global::System.String _settingvalue;
        partial void OnsettingvalueChanging(global::System.String value);
        partial void OnsettingvalueChanged();
    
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
                // From here on the hooks use a lowercase 'on' prefix, and a partial implementation
                // must copy that casing or it will not match.
                oncreatedbyChanging(value);
                ReportPropertyChanging("createdby");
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
                // Nullable DateTime values pass through unchanged, so assigning null clears
                // created.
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
