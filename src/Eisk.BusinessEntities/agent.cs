/*
 * Defines agent, an Entity Framework entity bound to the agent type of the INVLiteModel conceptual
 * model, with an Int64 key, a nullable string, a nullable decimal rate, and two pairs of nullable
 * Int64 and DateTime values. Every setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * and then a partial Changed hook. This keeps the owning context's change tracker and any
 * PropertyChanged listeners informed of each assignment. Createagent returns a new instance with
 * only its key set, and IsReference=true makes DataContract serialization keep shared references
 * instead of duplicating objects.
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
    [EdmEntityTypeAttribute(NamespaceName="INVLiteModel", Name="agent")]
    public partial class agent : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new agent object.
        /// </summary>
        /// <param name="agentId">Initial value of the agentId property.</param>
        public static agent Createagent(global::System.Int64 agentId)
        {
            agent agent = new agent();
            // Only the key is assigned, so every other property starts as null. Createagent(0)
            // runs none of the setter's notification steps, because a new instance's _agentId
            // already holds 0 and the equality guard skips them.
            agent.agentId = agentId;
            return agent;
        }

        #endregion

		#region Primitive Properties
        /// <summary>
        /// EntityKeyProperty = true makes agentId the identity the context tracks this entity by,
        /// so two agents with the same value cannot both be attached to one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 agentId
        {
            get
            {
                return _agentId;
            }
            set
            {
                // Only the key setter compares first. Reassigning the value it already holds
                // raises no notifications, while the other setters report on every assignment,
                // equal or not.
                if (_agentId != value)
                {
                    // The Changing hook receives the new value as its argument while _agentId
                    // still holds the old one, so a partial implementation can compare the two
                    // before anything is reported.
                    OnagentIdChanging(value);
                    ReportPropertyChanging("agentId");
                    _agentId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("agentId");
                    OnagentIdChanged();
                }
            }
        }
        private global::System.Int64 _agentId;
        /// <summary>
        /// These are partial method declarations. If no other part of this partial class supplies a
        /// body, each call to them is dropped along with the evaluation of its arguments.
        /// </summary>
        partial void OnagentIdChanging(global::System.Int64 value);
        partial void OnagentIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String agentd
        {
            get
            {
                return _agentd;
            }
            set
            {
                OnagentdChanging(value);
                ReportPropertyChanging("agentd");
                // Passing true lets SetValidValue accept null, in line with IsNullable = true on
                // this property.
                _agentd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("agentd");
                OnagentdChanged();
            }
        }
        private global::System.String _agentd;
        partial void OnagentdChanging(global::System.String value);
        partial void OnagentdChanged();
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Decimal> commissionrate
        {
            get
            {
                return _commissionrate;
            }
            set
            {
                OncommissionrateChanging(value);
                ReportPropertyChanging("commissionrate");
                // Any decimal, or null, is stored as given; this setter makes no range check on
                // the rate.
                _commissionrate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("commissionrate");
                OncommissionrateChanged();
            }
        }
        private Nullable<global::System.Decimal> _commissionrate;
        partial void OncommissionrateChanging(Nullable<global::System.Decimal> value);
        partial void OncommissionrateChanged();
    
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
                // The hooks for the last four properties start with a lowercase 'on', unlike those
                // above. An implementing part must repeat this exact casing, or it will not match
                // the declaration.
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
