/*
 * Maps a row of the INVLiteModel user entity onto an Entity Framework EntityObject. The row
 * carries the Int64 key usercode, several nullable strings (loginname, name, passw, dept,
 * position, usertype), the required Boolean stopuse, and the nullable audit pair updatedby and
 * updated. Createuser takes both non-nullable members, so a freshly built entity has them set,
 * while the strings and audit values start null. Every setter wraps its field write in partial
 * hooks and ReportPropertyChanging/ReportPropertyChanged calls, so tracking and property-change
 * events cover each assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="user")]
    public partial class user : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new user object.
        /// </summary>
        /// <param name="usercode">Initial value of the usercode property.</param>
        /// <param name="stopuse">Initial value of the stopuse property.</param>
        public static user Createuser(global::System.Int64 usercode, global::System.Boolean stopuse)
        {
            user user = new user();
            // This goes through the key setter. Because _usercode starts at 0, Createuser(0, …)
            // skips that setter's notifications.
            user.usercode = usercode;
            // stopuse has no equality guard, so this line always reports, even for false, which
            // the field already holds. For example, Createuser(7, false) returns usercode 7,
            // stopuse false and every string null.
            user.stopuse = stopuse;
            return user;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// usercode is the EDM key and cannot be null. It is the only member whose setter checks
        /// for an unchanged value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 usercode
        {
            get
            {
                return _usercode;
            }
            set
            {
                // A same-value key assignment does nothing and produces no notification.
                if (_usercode != value)
                {
                    // The hook runs before the field write, so an implementation in another part
                    // of this partial class can compare the new usercode with the one still in
                    // _usercode.
                    OnusercodeChanging(value);
                    // This report is made while the old key is still in the field, which is why it
                    // comes before the assignment. ReportPropertyChanged then completes the pair.
                    ReportPropertyChanging("usercode");
                    _usercode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("usercode");
                    OnusercodeChanged();
                }
            }
        }
        private global::System.Int64 _usercode;
        partial void OnusercodeChanging(global::System.Int64 value);
        partial void OnusercodeChanged();
    
        /// <summary>
        /// loginname and the other string members are nullable. SetValidValue with true stores null
        /// or any text as given, with no trimming or length check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String loginname
        {
            get
            {
                return _loginname;
            }
            set
            {
                OnloginnameChanging(value);
                ReportPropertyChanging("loginname");
                // Passing true here is what lets null through. With false, SetValidValue would
                // throw when handed null.
                _loginname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("loginname");
                OnloginnameChanged();
            }
        }
        private global::System.String _loginname;
        partial void OnloginnameChanging(global::System.String value);
        partial void OnloginnameChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String passw
        {
            get
            {
                return _passw;
            }
            set
            {
                OnpasswChanging(value);
                ReportPropertyChanging("passw");
                _passw = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("passw");
                OnpasswChanged();
            }
        }
        private global::System.String _passw;
        partial void OnpasswChanging(global::System.String value);
        partial void OnpasswChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String dept
        {
            get
            {
                return _dept;
            }
            set
            {
                OndeptChanging(value);
                ReportPropertyChanging("dept");
                _dept = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dept");
                OndeptChanged();
            }
        }
        private global::System.String _dept;
        partial void OndeptChanging(global::System.String value);
        partial void OndeptChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String position
        {
            get
            {
                return _position;
            }
            set
            {
                OnpositionChanging(value);
                ReportPropertyChanging("position");
                _position = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("position");
                OnpositionChanged();
            }
        }
        private global::System.String _position;
        partial void OnpositionChanging(global::System.String value);
        partial void OnpositionChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String usertype
        {
            get
            {
                return _usertype;
            }
            set
            {
                OnusertypeChanging(value);
                ReportPropertyChanging("usertype");
                _usertype = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usertype");
                OnusertypeChanged();
            }
        }
        private global::System.String _usertype;
        partial void OnusertypeChanging(global::System.String value);
        partial void OnusertypeChanged();
    
        /// <summary>
        /// stopuse is the only non-key member declared with IsNullable = false, which is why
        /// Createuser requires it. A bare new user() leaves it false, the bool default.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean stopuse
        {
            get
            {
                return _stopuse;
            }
            // There is no equality guard. Setting stopuse to its current value still runs both
            // hooks and both reports.
            set
            {
                OnstopuseChanging(value);
                ReportPropertyChanging("stopuse");
                // For a bool this overload returns the value unchanged.
                _stopuse = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("stopuse");
                OnstopuseChanged();
            }
        }
        private global::System.Boolean _stopuse;
        partial void OnstopuseChanging(global::System.Boolean value);
        partial void OnstopuseChanged();
    
        /// <summary>
        /// updatedby and updated are written only when assigned. No setter in this class refreshes
        /// them when other members change.
        /// </summary>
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
                OnupdatedbyChanging(value);
                ReportPropertyChanging("updatedby");
                _updatedby = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updatedby");
                OnupdatedbyChanged();
            }
        }
        private Nullable<global::System.Int64> _updatedby;
        partial void OnupdatedbyChanging(Nullable<global::System.Int64> value);
        partial void OnupdatedbyChanged();
    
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
                OnupdatedChanging(value);
                ReportPropertyChanging("updated");
                // A null timestamp passes through unchanged.
                _updated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                OnupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void OnupdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnupdatedChanged();

        #endregion

    }
}
