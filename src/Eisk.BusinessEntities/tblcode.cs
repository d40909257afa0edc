/*
 * Maps a row of the INVLiteModel tblcode entity onto an Entity Framework EntityObject. The row
 * holds the Int64 key cid, the nullable strings sys, ctype, cname and cvalue, the nullable numbers
 * orderseq, useflag and updatedby, and a nullable updated timestamp. Createtblcode sets just cid,
 * and everything else starts null until assigned. Every setter follows one fixed order (partial
 * hook, ReportPropertyChanging, SetValidValue write, ReportPropertyChanged, partial hook), which
 * lets the ObjectContext follow each change. Only cid compares the new value first.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="tblcode")]
    public partial class tblcode : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblcode object.
        /// </summary>
        /// <param name="cid">Initial value of the cid property.</param>
        public static tblcode Createtblcode(global::System.Int64 cid)
        {
            tblcode tblcode = new tblcode();
            // The factory assigns through the property, not _cid, so the key write follows the
            // same path. For example, Createtblcode(3) yields cid 3 and leaves sys, cname, cvalue,
            // orderseq and the rest null.
            tblcode.cid = cid;
            return tblcode;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// cid is the EDM key and cannot be null. Its CLR default of 0 is what a bare new tblcode()
        /// carries.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 cid
        {
            get
            {
                return _cid;
            }
            set
            {
                // The equality guard makes a same-value key assignment do nothing, so no hook or
                // tracker call happens for it.
                if (_cid != value)
                {
                    // The hook sees the incoming value while _cid still holds the old one. This
                    // ordering lets a partial implementation compare the two.
                    OncidChanging(value);
                    // The report must precede the write so the tracker learns of the change before
                    // the old value is overwritten. It is always matched by the
                    // ReportPropertyChanged that follows.
                    ReportPropertyChanging("cid");
                    _cid = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cid");
                    OncidChanged();
                }
            }
        }
        private global::System.Int64 _cid;
        partial void OncidChanging(global::System.Int64 value);
        partial void OncidChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String sys
        {
            get
            {
                return _sys;
            }
            set
            {
                // Non-key setters have no guard. Setting sys to the value it already has still
                // reports a change and runs both hooks.
                OnsysChanging(value);
                ReportPropertyChanging("sys");
                // With the nullable flag set to true, null is stored without error. The same rule
                // applies to ctype, cname and cvalue.
                _sys = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sys");
                OnsysChanged();
            }
        }
        private global::System.String _sys;
        partial void OnsysChanging(global::System.String value);
        partial void OnsysChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String ctype
        {
            get
            {
                return _ctype;
            }
            set
            {
                OnctypeChanging(value);
                ReportPropertyChanging("ctype");
                _ctype = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ctype");
                OnctypeChanged();
            }
        }
        private global::System.String _ctype;
        partial void OnctypeChanging(global::System.String value);
        partial void OnctypeChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String cname
        {
            get
            {
                return _cname;
            }
            set
            {
                OncnameChanging(value);
                ReportPropertyChanging("cname");
                _cname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cname");
                OncnameChanged();
            }
        }
        private global::System.String _cname;
        partial void OncnameChanging(global::System.String value);
        partial void OncnameChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String cvalue
        {
            get
            {
                return _cvalue;
            }
            set
            {
                OncvalueChanging(value);
                ReportPropertyChanging("cvalue");
                _cvalue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cvalue");
                OncvalueChanged();
            }
        }
        private global::System.String _cvalue;
        partial void OncvalueChanging(global::System.String value);
        partial void OncvalueChanged();
    
        /// <summary>
        /// orderseq, useflag and updatedby are plain nullable Int64 values. The setters accept null
        /// or any number with no range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> orderseq
        {
            get
            {
                return _orderseq;
            }
            set
            {
                OnorderseqChanging(value);
                ReportPropertyChanging("orderseq");
                _orderseq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orderseq");
                OnorderseqChanged();
            }
        }
        private Nullable<global::System.Int64> _orderseq;
        partial void OnorderseqChanging(Nullable<global::System.Int64> value);
        partial void OnorderseqChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> useflag
        {
            get
            {
                return _useflag;
            }
            set
            {
                OnuseflagChanging(value);
                ReportPropertyChanging("useflag");
                _useflag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("useflag");
                OnuseflagChanged();
            }
        }
        private Nullable<global::System.Int64> _useflag;
        partial void OnuseflagChanging(Nullable<global::System.Int64> value);
        partial void OnuseflagChanged();
    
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
    
        /// <summary>
        /// updated is a nullable DateTime written only when assigned. No setter in this class
        /// stamps it when another member changes, so it stays current only if callers set it
        /// alongside updatedby.
        /// </summary>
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
                // SetValidValue returns the DateTime? as given, null included.
                _updated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                // The Changed hook runs last. By then _updated already holds the new value and
                // PropertyChanged listeners have been notified.
                OnupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void OnupdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnupdatedChanged();

        #endregion

    }
}
