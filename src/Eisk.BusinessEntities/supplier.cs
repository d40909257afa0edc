/*
 * Maps the INVLiteModel supplier entity onto an Entity Framework EntityObject with two columns:
 * the Int64 key suppcode and a nullable name. Createsupplier sets only the key. Both setters wrap
 * the field write in the partial Changing and Changed hooks and in the change-tracker reports.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="supplier")]
    public partial class supplier : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new supplier object.
        /// </summary>
        /// <param name="suppcode">Initial value of the suppcode property.</param>
        public static supplier Createsupplier(global::System.Int64 suppcode)
        {
            supplier supplier = new supplier();
            // Because _suppcode starts at 0, Createsupplier(0) is stopped by the setter's guard
            // and reports nothing. Any other code is written and reported.
            supplier.suppcode = suppcode;
            return supplier;
        }

        #endregion

		#region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 suppcode
        {
            get
            {
                return _suppcode;
            }
            set
            {
                // Only a real key change reaches the tracker. Re-assigning the same suppcode does
                // nothing.
                if (_suppcode != value)
                {
                    OnsuppcodeChanging(value);
                    ReportPropertyChanging("suppcode");
                    _suppcode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("suppcode");
                    OnsuppcodeChanged();
                }
            }
        }
        private global::System.Int64 _suppcode;
        partial void OnsuppcodeChanging(global::System.Int64 value);
        partial void OnsuppcodeChanged();
    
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
                // The true flag marks name nullable, so null is accepted. An empty string is also
                // stored unchanged.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        #endregion

    }
}
