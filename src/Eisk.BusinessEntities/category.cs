/*
 * Defines category, an Entity Framework entity for the category type of INVLiteModel with an Int64
 * key and one nullable string, categoryd. Both setters follow the same pattern: partial Changing
 * hook, change report, a store through SetValidValue, change report, then partial Changed hook.
 * Createcategory returns an instance with only the key set.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="category")]
    public partial class category : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new category object.
        /// </summary>
        /// <param name="categoryId">Initial value of the categoryId property.</param>
        public static category Createcategory(global::System.Int64 categoryId)
        {
            category category = new category();
            // categoryd stays null here. Createcategory(0) fires no key notifications, because the
            // field already holds 0.
            category.categoryId = categoryId;
            return category;
        }

        #endregion

		#region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 categoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                // Reassigning the current key does nothing and raises no notifications, whereas
                // the categoryd setter reports on every write.
                if (_categoryId != value)
                {
                    OncategoryIdChanging(value);
                    ReportPropertyChanging("categoryId");
                    _categoryId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("categoryId");
                    OncategoryIdChanged();
                }
            }
        }
        private global::System.Int64 _categoryId;
        partial void OncategoryIdChanging(global::System.Int64 value);
        partial void OncategoryIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String categoryd
        {
            get
            {
                return _categoryd;
            }
            set
            {
                OncategorydChanging(value);
                ReportPropertyChanging("categoryd");
                // True lets null through, matching IsNullable = true on categoryd.
                _categoryd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("categoryd");
                OncategorydChanged();
            }
        }
        private global::System.String _categoryd;
        partial void OncategorydChanging(global::System.String value);
        partial void OncategorydChanged();

        #endregion

    }
}
