/*
 * Maps a row of the INVLiteModel userauthority entity onto an Entity Framework EntityObject. The
 * row holds the Int64 key id, the nullable numbers usercode and programid, five nullable Int64
 * members ending in flag, the audit pair updatedby and updated, and a nullable remark string.
 * Createuserauthority sets only id, so every other member starts null. Each setter runs the
 * partial Changing hook, ReportPropertyChanging, the SetValidValue write, ReportPropertyChanged
 * and the partial Changed hook in that order. Only the key setter first checks whether the value
 * differs.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="userauthority")]
    public partial class userauthority : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new userauthority object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static userauthority Createuserauthority(global::System.Int64 id)
        {
            // The factory uses the public constructor and then the id property. The key write
            // therefore goes through the same guarded setter as any later change.
            userauthority userauthority = new userauthority();
            // Because _id starts at 0, Createuserauthority(0) is stopped by the guard and reports
            // nothing. Createuserauthority(12), by contrast, reports one change and leaves
            // usercode, programid and all flags null.
            userauthority.id = id;
            return userauthority;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// id is the EDM key and cannot be null. It is the only member here whose setter compares
        /// the old and new values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                // A same-value key assignment does nothing, so the tracker only hears of real key
                // changes.
                if (_id != value)
                {
                    // The hook sees the incoming value while _id still holds the old one. If no
                    // other part of this partial class implements it, the compiler removes the
                    // call.
                    OnidChanging(value);
                    // This must precede the write so the tracker is told while the old value is
                    // still present. It is always followed by ReportPropertyChanged.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is read by the getter. Within this file it is written only in the
        /// setter, so every change passes the notification chain.
        /// </summary>
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();
    
        /// <summary>
        /// usercode is held as a plain nullable number. The setter accepts any value or null and
        /// does not check it against any user row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> usercode
        {
            get
            {
                return _usercode;
            }
            set
            {
                // Non-key setters have no guard. Assigning usercode its current value still runs
                // both hooks and both reports.
                OnusercodeChanging(value);
                ReportPropertyChanging("usercode");
                _usercode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usercode");
                OnusercodeChanged();
            }
        }
        private Nullable<global::System.Int64> _usercode;
        partial void OnusercodeChanging(Nullable<global::System.Int64> value);
        partial void OnusercodeChanged();
    
        /// <summary>
        /// programid follows the same rules as usercode: nullable, unchecked and reported on every
        /// assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> programid
        {
            get
            {
                return _programid;
            }
            set
            {
                OnprogramidChanging(value);
                ReportPropertyChanging("programid");
                _programid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("programid");
                OnprogramidChanged();
            }
        }
        private Nullable<global::System.Int64> _programid;
        partial void OnprogramidChanging(Nullable<global::System.Int64> value);
        partial void OnprogramidChanged();
    
        /// <summary>
        /// runflag, appendflag, editflag, deleteflag and reportflag are nullable Int64 rather than
        /// bool. A row can therefore hold null or any number in each of them, and the setters pass
        /// every value through without a range check. Code that reads them must decide how null and
        /// values other than the ones it expects are handled.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> runflag
        {
            get
            {
                return _runflag;
            }
            set
            {
                OnrunflagChanging(value);
                ReportPropertyChanging("runflag");
                // For a nullable Int64 this overload returns the value as given, null included.
                _runflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("runflag");
                OnrunflagChanged();
            }
        }
        private Nullable<global::System.Int64> _runflag;
        partial void OnrunflagChanging(Nullable<global::System.Int64> value);
        partial void OnrunflagChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> appendflag
        {
            get
            {
                return _appendflag;
            }
            set
            {
                OnappendflagChanging(value);
                ReportPropertyChanging("appendflag");
                _appendflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("appendflag");
                OnappendflagChanged();
            }
        }
        private Nullable<global::System.Int64> _appendflag;
        partial void OnappendflagChanging(Nullable<global::System.Int64> value);
        partial void OnappendflagChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> editflag
        {
            get
            {
                return _editflag;
            }
            set
            {
                OneditflagChanging(value);
                ReportPropertyChanging("editflag");
                _editflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("editflag");
                OneditflagChanged();
            }
        }
        private Nullable<global::System.Int64> _editflag;
        partial void OneditflagChanging(Nullable<global::System.Int64> value);
        partial void OneditflagChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> deleteflag
        {
            get
            {
                return _deleteflag;
            }
            set
            {
                OndeleteflagChanging(value);
                ReportPropertyChanging("deleteflag");
                _deleteflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("deleteflag");
                OndeleteflagChanged();
            }
        }
        private Nullable<global::System.Int64> _deleteflag;
        partial void OndeleteflagChanging(Nullable<global::System.Int64> value);
        partial void OndeleteflagChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> reportflag
        {
            get
            {
                return _reportflag;
            }
            set
            {
                OnreportflagChanging(value);
                ReportPropertyChanging("reportflag");
                _reportflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("reportflag");
                OnreportflagChanged();
            }
        }
        private Nullable<global::System.Int64> _reportflag;
        partial void OnreportflagChanging(Nullable<global::System.Int64> value);
        partial void OnreportflagChanged();
    
        /// <summary>
        /// updatedby and updated are set only when assigned. No setter in this class stamps them
        /// when a flag or remark changes.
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
                _updated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                OnupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void OnupdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnupdatedChanged();
    
        /// <summary>
        /// remark is a nullable string. The true argument below lets null and empty text through
        /// unchanged.
        /// </summary>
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
                // The Changed hook runs last. By then _remark holds the new text and
                // PropertyChanged listeners have already been notified.
                OnremarkChanged();
            }
        }
        private global::System.String _remark;
        partial void OnremarkChanging(global::System.String value);
        partial void OnremarkChanged();

        #endregion

    }
}
