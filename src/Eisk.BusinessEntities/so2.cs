/*
 * Maps one row of the INVLiteModel entity so2 onto an Entity Framework EntityObject, so an
 * ObjectContext can track it and save it and DataContract or binary serialization can carry it.
 * Createso2 builds an instance with only the key set, and every other member starts null. Each
 * setter runs the same chain: the partial OnXChanging hook, ReportPropertyChanging, the field
 * write through StructuralObject.SetValidValue, ReportPropertyChanged, and then OnXChanged. The
 * tracker and PropertyChanged listeners therefore hear about every write. Only the key setter
 * skips the chain when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="so2")]
    public partial class so2 : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new so2 object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static so2 Createso2(global::System.Int64 id)
        {
            // The factory uses the public constructor and then assigns through the property, not
            // the field. For example, Createso2(42) returns an entity with id 42, and sono, seq,
            // barcodeId, barcode, qty, price, amount and the rest are all null.
            so2 so2 = new so2();
            // Going through the setter means the key write is reported like any later change.
            // Because _id already starts at 0, Createso2(0) is stopped by the setter's equality
            // guard and raises no notification.
            so2.id = id;
            return so2;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// id is the entity key and the only non-nullable member of this class. DataMember includes
        /// it in DataContract serialization. With IsReference on the class, an entity reached twice
        /// in one graph is written once and then referenced.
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
                // Assigning the key its current value returns at once, without hooks or
                // notifications. As a result, the change tracker only ever sees a real key change.
                if (_id != value)
                {
                    // The hook runs before the field changes, so an implementation in another part
                    // of this partial class can still read the old value from _id. If no part
                    // implements it, the compiler removes the call and the evaluation of its
                    // argument.
                    OnidChanging(value);
                    // This call must come before the write so the tracker is told the member is
                    // about to change while the old value is still in place. It pairs with
                    // ReportPropertyChanged two steps later, and reordering the pair breaks that
                    // bookkeeping.
                    ReportPropertyChanging("id");
                    // For a value type this overload hands back the value unchanged. Only the
                    // string overload further down can reject input.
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
        /// Unlike id, this setter and the other non-key setters have no equality guard. Assigning
        /// the same sono again still fires both hooks and both reports.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> sono
        {
            get
            {
                return _sono;
            }
            set
            {
                OnsonoChanging(value);
                ReportPropertyChanging("sono");
                _sono = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sono");
                OnsonoChanged();
            }
        }
        private Nullable<global::System.Int64> _sono;
        partial void OnsonoChanging(Nullable<global::System.Int64> value);
        partial void OnsonoChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> seq
        {
            get
            {
                return _seq;
            }
            set
            {
                OnseqChanging(value);
                ReportPropertyChanging("seq");
                _seq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq");
                OnseqChanged();
            }
        }
        private Nullable<global::System.Int64> _seq;
        partial void OnseqChanging(Nullable<global::System.Int64> value);
        partial void OnseqChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int64> barcodeId
        {
            get
            {
                return _barcodeId;
            }
            set
            {
                OnbarcodeIdChanging(value);
                ReportPropertyChanging("barcodeId");
                _barcodeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("barcodeId");
                OnbarcodeIdChanged();
            }
        }
        private Nullable<global::System.Int64> _barcodeId;
        partial void OnbarcodeIdChanging(Nullable<global::System.Int64> value);
        partial void OnbarcodeIdChanged();
    
        /// <summary>
        /// barcode is a free string alongside the numeric barcodeId. No setter in this class keeps
        /// the two in step.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                OnbarcodeChanging(value);
                ReportPropertyChanging("barcode");
                // The true argument marks the column nullable, so null is stored as given. Passing
                // false would make SetValidValue throw on null.
                _barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barcode");
                OnbarcodeChanged();
            }
        }
        private global::System.String _barcode;
        partial void OnbarcodeChanging(global::System.String value);
        partial void OnbarcodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String unitd
        {
            get
            {
                return _unitd;
            }
            set
            {
                OnunitdChanging(value);
                ReportPropertyChanging("unitd");
                _unitd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unitd");
                OnunitdChanged();
            }
        }
        private global::System.String _unitd;
        partial void OnunitdChanging(global::System.String value);
        partial void OnunitdChanged();
    
        /// <summary>
        /// qty, price and amount are independent nullable decimals. No setter here derives amount
        /// from qty and price or checks one against another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Decimal> qty
        {
            get
            {
                return _qty;
            }
            set
            {
                OnqtyChanging(value);
                ReportPropertyChanging("qty");
                // A null decimal passes through unchanged. Any decimal is accepted, negatives
                // included, because no range check is made.
                _qty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qty");
                OnqtyChanged();
            }
        }
        private Nullable<global::System.Decimal> _qty;
        partial void OnqtyChanging(Nullable<global::System.Decimal> value);
        partial void OnqtyChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Decimal> price
        {
            get
            {
                return _price;
            }
            set
            {
                OnpriceChanging(value);
                ReportPropertyChanging("price");
                _price = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("price");
                OnpriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _price;
        partial void OnpriceChanging(Nullable<global::System.Decimal> value);
        partial void OnpriceChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Decimal> amount
        {
            get
            {
                return _amount;
            }
            set
            {
                OnamountChanging(value);
                ReportPropertyChanging("amount");
                _amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount");
                OnamountChanged();
            }
        }
        private Nullable<global::System.Decimal> _amount;
        partial void OnamountChanging(Nullable<global::System.Decimal> value);
        partial void OnamountChanged();
    
        /// <summary>
        /// lcdisc, disctype and remark are nullable strings handled exactly like barcode. Null and
        /// empty text are both stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String lcdisc
        {
            get
            {
                return _lcdisc;
            }
            set
            {
                OnlcdiscChanging(value);
                ReportPropertyChanging("lcdisc");
                _lcdisc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lcdisc");
                OnlcdiscChanged();
            }
        }
        private global::System.String _lcdisc;
        partial void OnlcdiscChanging(global::System.String value);
        partial void OnlcdiscChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String disctype
        {
            get
            {
                return _disctype;
            }
            set
            {
                OndisctypeChanging(value);
                ReportPropertyChanging("disctype");
                _disctype = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("disctype");
                OndisctypeChanged();
            }
        }
        private global::System.String _disctype;
        partial void OndisctypeChanging(global::System.String value);
        partial void OndisctypeChanged();
    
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

        #endregion

    }
}
