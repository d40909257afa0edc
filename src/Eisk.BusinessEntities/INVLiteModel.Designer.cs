#pragma warning disable 1591

using System;

namespace Eisk.BusinessEntities {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="item")]
    public partial class item : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new item object.
        /// </summary>
        /// <param name="barcodeId">Initial value of the barcodeId property.</param>
        /// <param name="barcode">Initial value of the barcode property.</param>
        /// <param name="barcoded">Initial value of the barcoded property.</param>
        public static item Createitem(long barcodeId, global::System.String barcode, global::System.String barcoded) {
            item item = new item();
            item.barcodeId = barcodeId;
            item.barcode = barcode;
            item.barcoded = barcoded;
            return item;
        }
        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long barcodeId {
            get {
                return _barcodeId;
            }
            set {
                if (_barcodeId != value) {
                    OnbarcodeIdChanging(value);
                    ReportPropertyChanging("barcodeId");
                    _barcodeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("barcodeId");
                    OnbarcodeIdChanged();
                }
            }
        }
        private long _barcodeId;
        partial void OnbarcodeIdChanging(long value);
        partial void OnbarcodeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String barcode {
            get {
                return _barcode;
            }
            set {
                OnbarcodeChanging(value);
                ReportPropertyChanging("barcode");
                _barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("barcode");
                OnbarcodeChanged();
            }
        }
        private global::System.String _barcode;
        partial void OnbarcodeChanging(global::System.String value);
        partial void OnbarcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String barcoded {
            get {
                return _barcoded;
            }
            set {
                OnbarcodedChanging(value);
                ReportPropertyChanging("barcoded");
                _barcoded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("barcoded");
                OnbarcodedChanged();
            }
        }
        private global::System.String _barcoded;
        partial void OnbarcodedChanging(global::System.String value);
        partial void OnbarcodedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> categoryId {
            get {
                return _categoryId;
            }
            set {
                OncategoryIdChanging(value);
                ReportPropertyChanging("categoryId");
                _categoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("categoryId");
                OncategoryIdChanged();
            }
        }
        private Nullable<long> _categoryId;
        partial void OncategoryIdChanging(global::System.Nullable<long> value);
        partial void OncategoryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> brandId {
            get {
                return _brandId;
            }
            set {
                OnbrandIdChanging(value);
                ReportPropertyChanging("brandId");
                _brandId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("brandId");
                OnbrandIdChanged();
            }
        }
        private Nullable<long> _brandId;
        partial void OnbrandIdChanging(global::System.Nullable<long> value);
        partial void OnbrandIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String desc1 {
            get {
                return _desc1;
            }
            set {
                Ondesc1Changing(value);
                ReportPropertyChanging("desc1");
                _desc1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("desc1");
                Ondesc1Changed();
            }
        }
        private global::System.String _desc1;
        partial void Ondesc1Changing(global::System.String value);
        partial void Ondesc1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> costp {
            get {
                return _costp;
            }
            set {
                OncostpChanging(value);
                ReportPropertyChanging("costp");
                _costp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("costp");
                OncostpChanged();
            }
        }
        private Nullable<decimal> _costp;
        partial void OncostpChanging(global::System.Nullable<decimal> value);
        partial void OncostpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> sellp1 {
            get {
                return _sellp1;
            }
            set {
                Onsellp1Changing(value);
                ReportPropertyChanging("sellp1");
                _sellp1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellp1");
                Onsellp1Changed();
            }
        }
        private Nullable<decimal> _sellp1;
        partial void Onsellp1Changing(global::System.Nullable<decimal> value);
        partial void Onsellp1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String unit {
            get {
                return _unit;
            }
            set {
                OnunitChanging(value);
                ReportPropertyChanging("unit");
                _unit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unit");
                OnunitChanged();
            }
        }
        private global::System.String _unit;
        partial void OnunitChanging(global::System.String value);
        partial void OnunitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isStopSale {
            get {
                return _isStopSale;
            }
            set {
                OnisStopSaleChanging(value);
                ReportPropertyChanging("isStopSale");
                _isStopSale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isStopSale");
                OnisStopSaleChanged();
            }
        }
        private Nullable<bool> _isStopSale;
        partial void OnisStopSaleChanging(global::System.Nullable<bool> value);
        partial void OnisStopSaleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> createdby {
            get {
                return _createdby;
            }
            set {
                OncreatedbyChanging(value);
                ReportPropertyChanging("createdby");
                _createdby = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("createdby");
                OncreatedbyChanged();
            }
        }
        private Nullable<long> _createdby;
        partial void OncreatedbyChanging(global::System.Nullable<long> value);
        partial void OncreatedbyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> created {
            get {
                return _created;
            }
            set {
                OncreatedChanging(value);
                ReportPropertyChanging("created");
                _created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created");
                OncreatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _created;
        partial void OncreatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OncreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> updatedby {
            get {
                return _updatedby;
            }
            set {
                OnupdatedbyChanging(value);
                ReportPropertyChanging("updatedby");
                _updatedby = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updatedby");
                OnupdatedbyChanged();
            }
        }
        private Nullable<long> _updatedby;
        partial void OnupdatedbyChanging(global::System.Nullable<long> value);
        partial void OnupdatedbyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> updated {
            get {
                return _updated;
            }
            set {
                OnupdatedChanging(value);
                ReportPropertyChanging("updated");
                _updated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                OnupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void OnupdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnupdatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> sellp2 {
            get {
                return _sellp2;
            }
            set {
                Onsellp2Changing(value);
                ReportPropertyChanging("sellp2");
                _sellp2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellp2");
                Onsellp2Changed();
            }
        }
        private Nullable<decimal> _sellp2;
        partial void Onsellp2Changing(global::System.Nullable<decimal> value);
        partial void Onsellp2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> sellp3 {
            get {
                return _sellp3;
            }
            set {
                Onsellp3Changing(value);
                ReportPropertyChanging("sellp3");
                _sellp3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellp3");
                Onsellp3Changed();
            }
        }
        private Nullable<decimal> _sellp3;
        partial void Onsellp3Changing(global::System.Nullable<decimal> value);
        partial void Onsellp3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> sellp4 {
            get {
                return _sellp4;
            }
            set {
                Onsellp4Changing(value);
                ReportPropertyChanging("sellp4");
                _sellp4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellp4");
                Onsellp4Changed();
            }
        }
        private Nullable<decimal> _sellp4;
        partial void Onsellp4Changing(global::System.Nullable<decimal> value);
        partial void Onsellp4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> sellp5 {
            get {
                return _sellp5;
            }
            set {
                Onsellp5Changing(value);
                ReportPropertyChanging("sellp5");
                _sellp5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellp5");
                Onsellp5Changed();
            }
        }
        private Nullable<decimal> _sellp5;
        partial void Onsellp5Changing(global::System.Nullable<decimal> value);
        partial void Onsellp5Changed();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="program")]
    public partial class program : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new program object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static program Createprogram(long id) {
            program program = new program();
            program.id = id;
            return program;
        }
        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private long _id;
        partial void OnidChanging(long value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String programcode {
            get {
                return _programcode;
            }
            set {
                OnprogramcodeChanging(value);
                ReportPropertyChanging("programcode");
                _programcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("programcode");
                OnprogramcodeChanged();
            }
        }
        private global::System.String _programcode;
        partial void OnprogramcodeChanging(global::System.String value);
        partial void OnprogramcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String programname {
            get {
                return _programname;
            }
            set {
                OnprogramnameChanging(value);
                ReportPropertyChanging("programname");
                _programname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("programname");
                OnprogramnameChanged();
            }
        }
        private global::System.String _programname;
        partial void OnprogramnameChanging(global::System.String value);
        partial void OnprogramnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FunctionCat {
            get {
                return _FunctionCat;
            }
            set {
                OnFunctionCatChanging(value);
                ReportPropertyChanging("FunctionCat");
                _FunctionCat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FunctionCat");
                OnFunctionCatChanged();
            }
        }
        private global::System.String _FunctionCat;
        partial void OnFunctionCatChanging(global::System.String value);
        partial void OnFunctionCatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> orderseq {
            get {
                return _orderseq;
            }
            set {
                OnorderseqChanging(value);
                ReportPropertyChanging("orderseq");
                _orderseq = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orderseq");
                OnorderseqChanged();
            }
        }
        private Nullable<long> _orderseq;
        partial void OnorderseqChanging(global::System.Nullable<long> value);
        partial void OnorderseqChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="so1")]
    public partial class so1 : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new so1 object.
        /// </summary>
        /// <param name="sono">Initial value of the sono property.</param>
        public static so1 Createso1(long sono) {
            so1 so1 = new so1();
            so1.sono = sono;
            return so1;
        }
        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long sono {
            get {
                return _sono;
            }
            set {
                if (_sono != value) {
                    OnsonoChanging(value);
                    ReportPropertyChanging("sono");
                    _sono = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("sono");
                    OnsonoChanged();
                }
            }
        }
        private long _sono;
        partial void OnsonoChanging(long value);
        partial void OnsonoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> clientcode {
            get {
                return _clientcode;
            }
            set {
                OnclientcodeChanging(value);
                ReportPropertyChanging("clientcode");
                _clientcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clientcode");
                OnclientcodeChanged();
            }
        }
        private Nullable<long> _clientcode;
        partial void OnclientcodeChanging(global::System.Nullable<long> value);
        partial void OnclientcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String clientname {
            get {
                return _clientname;
            }
            set {
                OnclientnameChanging(value);
                ReportPropertyChanging("clientname");
                _clientname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("clientname");
                OnclientnameChanged();
            }
        }
        private global::System.String _clientname;
        partial void OnclientnameChanging(global::System.String value);
        partial void OnclientnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String clienttel {
            get {
                return _clienttel;
            }
            set {
                OnclienttelChanging(value);
                ReportPropertyChanging("clienttel");
                _clienttel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("clienttel");
                OnclienttelChanged();
            }
        }
        private global::System.String _clienttel;
        partial void OnclienttelChanging(global::System.String value);
        partial void OnclienttelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String clientcontact {
            get {
                return _clientcontact;
            }
            set {
                OnclientcontactChanging(value);
                ReportPropertyChanging("clientcontact");
                _clientcontact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("clientcontact");
                OnclientcontactChanged();
            }
        }
        private global::System.String _clientcontact;
        partial void OnclientcontactChanging(global::System.String value);
        partial void OnclientcontactChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String clientaddress {
            get {
                return _clientaddress;
            }
            set {
                OnclientaddressChanging(value);
                ReportPropertyChanging("clientaddress");
                _clientaddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("clientaddress");
                OnclientaddressChanged();
            }
        }
        private global::System.String _clientaddress;
        partial void OnclientaddressChanging(global::System.String value);
        partial void OnclientaddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> agentId {
            get {
                return _agentId;
            }
            set {
                OnagentIdChanging(value);
                ReportPropertyChanging("agentId");
                _agentId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("agentId");
                OnagentIdChanged();
            }
        }
        private Nullable<long> _agentId;
        partial void OnagentIdChanging(global::System.Nullable<long> value);
        partial void OnagentIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String agentname {
            get {
                return _agentname;
            }
            set {
                OnagentnameChanging(value);
                ReportPropertyChanging("agentname");
                _agentname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("agentname");
                OnagentnameChanged();
            }
        }
        private global::System.String _agentname;
        partial void OnagentnameChanging(global::System.String value);
        partial void OnagentnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String refno {
            get {
                return _refno;
            }
            set {
                OnrefnoChanging(value);
                ReportPropertyChanging("refno");
                _refno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("refno");
                OnrefnoChanged();
            }
        }
        private global::System.String _refno;
        partial void OnrefnoChanging(global::System.String value);
        partial void OnrefnoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> orderdate {
            get {
                return _orderdate;
            }
            set {
                OnorderdateChanging(value);
                ReportPropertyChanging("orderdate");
                _orderdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orderdate");
                OnorderdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _orderdate;
        partial void OnorderdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnorderdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> postdate {
            get {
                return _postdate;
            }
            set {
                OnpostdateChanging(value);
                ReportPropertyChanging("postdate");
                _postdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("postdate");
                OnpostdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _postdate;
        partial void OnpostdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnpostdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> netamount {
            get {
                return _netamount;
            }
            set {
                OnnetamountChanging(value);
                ReportPropertyChanging("netamount");
                _netamount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("netamount");
                OnnetamountChanged();
            }
        }
        private Nullable<decimal> _netamount;
        partial void OnnetamountChanging(global::System.Nullable<decimal> value);
        partial void OnnetamountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String taxtype {
            get {
                return _taxtype;
            }
            set {
                OntaxtypeChanging(value);
                ReportPropertyChanging("taxtype");
                _taxtype = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("taxtype");
                OntaxtypeChanged();
            }
        }
        private global::System.String _taxtype;
        partial void OntaxtypeChanging(global::System.String value);
        partial void OntaxtypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxrate {
            get {
                return _taxrate;
            }
            set {
                OntaxrateChanging(value);
                ReportPropertyChanging("taxrate");
                _taxrate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxrate");
                OntaxrateChanged();
            }
        }
        private Nullable<decimal> _taxrate;
        partial void OntaxrateChanging(global::System.Nullable<decimal> value);
        partial void OntaxrateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxamt {
            get {
                return _taxamt;
            }
            set {
                OntaxamtChanging(value);
                ReportPropertyChanging("taxamt");
                _taxamt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxamt");
                OntaxamtChanged();
            }
        }
        private Nullable<decimal> _taxamt;
        partial void OntaxamtChanging(global::System.Nullable<decimal> value);
        partial void OntaxamtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> amount {
            get {
                return _amount;
            }
            set {
                OnamountChanging(value);
                ReportPropertyChanging("amount");
                _amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount");
                OnamountChanged();
            }
        }
        private Nullable<decimal> _amount;
        partial void OnamountChanging(global::System.Nullable<decimal> value);
        partial void OnamountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> payamt {
            get {
                return _payamt;
            }
            set {
                OnpayamtChanging(value);
                ReportPropertyChanging("payamt");
                _payamt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("payamt");
                OnpayamtChanged();
            }
        }
        private Nullable<decimal> _payamt;
        partial void OnpayamtChanging(global::System.Nullable<decimal> value);
        partial void OnpayamtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> discamt {
            get {
                return _discamt;
            }
            set {
                OndiscamtChanging(value);
                ReportPropertyChanging("discamt");
                _discamt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("discamt");
                OndiscamtChanged();
            }
        }
        private Nullable<decimal> _discamt;
        partial void OndiscamtChanging(global::System.Nullable<decimal> value);
        partial void OndiscamtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> invoiced {
            get {
                return _invoiced;
            }
            set {
                OninvoicedChanging(value);
                ReportPropertyChanging("invoiced");
                _invoiced = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("invoiced");
                OninvoicedChanged();
            }
        }
        private Nullable<bool> _invoiced;
        partial void OninvoicedChanging(global::System.Nullable<bool> value);
        partial void OninvoicedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> paydate {
            get {
                return _paydate;
            }
            set {
                OnpaydateChanging(value);
                ReportPropertyChanging("paydate");
                _paydate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("paydate");
                OnpaydateChanged();
            }
        }
        private Nullable<global::System.DateTime> _paydate;
        partial void OnpaydateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnpaydateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> lastpay {
            get {
                return _lastpay;
            }
            set {
                OnlastpayChanging(value);
                ReportPropertyChanging("lastpay");
                _lastpay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lastpay");
                OnlastpayChanged();
            }
        }
        private Nullable<global::System.DateTime> _lastpay;
        partial void OnlastpayChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnlastpayChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> usercode {
            get {
                return _usercode;
            }
            set {
                OnusercodeChanging(value);
                ReportPropertyChanging("usercode");
                _usercode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usercode");
                OnusercodeChanged();
            }
        }
        private Nullable<long> _usercode;
        partial void OnusercodeChanging(global::System.Nullable<long> value);
        partial void OnusercodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String remark1 {
            get {
                return _remark1;
            }
            set {
                Onremark1Changing(value);
                ReportPropertyChanging("remark1");
                _remark1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("remark1");
                Onremark1Changed();
            }
        }
        private global::System.String _remark1;
        partial void Onremark1Changing(global::System.String value);
        partial void Onremark1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String remark2 {
            get {
                return _remark2;
            }
            set {
                Onremark2Changing(value);
                ReportPropertyChanging("remark2");
                _remark2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("remark2");
                Onremark2Changed();
            }
        }
        private global::System.String _remark2;
        partial void Onremark2Changing(global::System.String value);
        partial void Onremark2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String remark3 {
            get {
                return _remark3;
            }
            set {
                Onremark3Changing(value);
                ReportPropertyChanging("remark3");
                _remark3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("remark3");
                Onremark3Changed();
            }
        }
        private global::System.String _remark3;
        partial void Onremark3Changing(global::System.String value);
        partial void Onremark3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> createdby {
            get {
                return _createdby;
            }
            set {
                OncreatedbyChanging(value);
                ReportPropertyChanging("createdby");
                _createdby = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("createdby");
                OncreatedbyChanged();
            }
        }
        private Nullable<long> _createdby;
        partial void OncreatedbyChanging(global::System.Nullable<long> value);
        partial void OncreatedbyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> created {
            get {
                return _created;
            }
            set {
                OncreatedChanging(value);
                ReportPropertyChanging("created");
                _created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created");
                OncreatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _created;
        partial void OncreatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OncreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> updatedby {
            get {
                return _updatedby;
            }
            set {
                OnupdatedbyChanging(value);
                ReportPropertyChanging("updatedby");
                _updatedby = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updatedby");
                OnupdatedbyChanged();
            }
        }
        private Nullable<long> _updatedby;
        partial void OnupdatedbyChanging(global::System.Nullable<long> value);
        partial void OnupdatedbyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> updated {
            get {
                return _updated;
            }
            set {
                OnupdatedChanging(value);
                ReportPropertyChanging("updated");
                _updated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated");
                OnupdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated;
        partial void OnupdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnupdatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> sellptype {
            get {
                return _sellptype;
            }
            set {
                OnsellptypeChanging(value);
                ReportPropertyChanging("sellptype");
                _sellptype = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sellptype");
                OnsellptypeChanged();
            }
        }
        private Nullable<int> _sellptype;
        partial void OnsellptypeChanging(global::System.Nullable<int> value);
        partial void OnsellptypeChanged();

        #endregion
    
    }
    #endregion
    
}
#pragma warning restore 1591
