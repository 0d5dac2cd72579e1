#pragma warning disable 1591

using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace testproject
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class testEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new testEntities object using the connection string found in the 'testEntities' section of the application configuration file.
        /// </summary>
        public testEntities() : base("name=testEntities", "testEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new testEntities object.
        /// </summary>
        public testEntities(string connectionString) : base(connectionString, "testEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new testEntities object.
        /// </summary>
        public testEntities(EntityConnection connection) : base(connection, "testEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<orders> orders
        {
            get
            {
                if ((_orders == null))
                {
                    _orders = base.CreateObjectSet<orders>("orders");
                }
                return _orders;
            }
        }
        private ObjectSet<orders> _orders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<status> status
        {
            get
            {
                if ((_status == null))
                {
                    _status = base.CreateObjectSet<status>("status");
                }
                return _status;
            }
        }
        private ObjectSet<status> _status;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the orders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToorders(orders orders)
        {
            base.AddObject("orders", orders);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the status EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTostatus(status status)
        {
            base.AddObject("status", status);
        }

        #endregion
    }
    

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testModel", Name="orders")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class orders : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new orders object.
        /// </summary>
        /// <param name="order_id">Initial value of the order_id property.</param>
        /// <param name="status_id">Initial value of the status_id property.</param>
        public static orders Createorders(global::System.Int32 order_id, global::System.Int32 status_id)
        {
            orders orders = new orders();
            orders.order_id = order_id;
            orders.status_id = status_id;
            return orders;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 order_id
        {
            get
            {
                return _order_id;
            }
            set
            {
                if (_order_id != value)
                {
                    ReportPropertyChanging("order_id");
                    _order_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("order_id");
                }
            }
        }
        private global::System.Int32 _order_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 status_id
        {
            get
            {
                return _status_id;
            }
            set
            {
                ReportPropertyChanging("status_id");
                _status_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status_id");
            }
        }
        private global::System.Int32 _status_id;

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testModel", Name="status")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class status : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new status object.
        /// </summary>
        /// <param name="status_id">Initial value of the status_id property.</param>
        /// <param name="status1">Initial value of the status1 property.</param>
        public static status Createstatus(global::System.Int32 status_id, global::System.String status1)
        {
            status status = new status();
            status.status_id = status_id;
            status.status1 = status1;
            return status;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 status_id
        {
            get
            {
                return _status_id;
            }
            set
            {
                if (_status_id != value)
                {
                    ReportPropertyChanging("status_id");
                    _status_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("status_id");
                }
            }
        }
        private global::System.Int32 _status_id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String status1
        {
            get
            {
                return _status1;
            }
            set
            {
                ReportPropertyChanging("status1");
                _status1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("status1");
            }
        }
        private global::System.String _status1;

        #endregion
    
    }

    #endregion
    
}
