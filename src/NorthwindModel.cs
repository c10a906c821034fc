/*
 * Maps a set of entity classes to an OpenAccess data context and exposes each entity type as a
 * LINQ query source. NorthwindModel derives from OpenAccessContext and implements
 * INorthwindModelUnitOfWork, so callers can query and save through the interface rather than the
 * concrete context. Every queryable property calls GetAll<T>() for its type.
 * Aspnet_PersonalizationAllUser and Aspnet_Path are the only entities with members here, and they
 * are linked through a shared PathId Guid. The other entity classes declare no members in this
 * file.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Data.Tools.Schema;
using TestOpenAccess.Models;


namespace TestOpenAccess.Models
{
    /// <summary>
    /// Stores a block of page settings and a last-update time. PathId is both its key and its
    /// foreign key to Aspnet_Path, so there can be at most one record per path.
    /// </summary>
    public  class Aspnet_PersonalizationAllUser
    {
        
        private System.Guid _pathId;
        
        /// <summary>
        /// The setter stores the caller's array reference, not a copy. Changing that array after
        /// assigning it also changes this entity's value.
        /// </summary>
        private byte[] _pageSettings;
        
        /// <summary>
        /// Until it is assigned, this holds DateTime.MinValue, the default for a DateTime field.
        /// </summary>
        private System.DateTime _lastUpdatedDate;
        
        /// <summary>
        /// This navigation reference is kept separately from _pathId. Setting one here never
        /// updates the other, so code that changes the path should keep the two in agreement.
        /// </summary>
        private Aspnet_Path _aspnet_Path;
        
        /// <summary>
        /// The data-annotations Key attribute marks PathId as this entity's identity. Two instances
        /// with the same Guid stand for the same record.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public virtual System.Guid PathId
        {
            get
            {
                return this._pathId;
            }
            set
            {
                this._pathId = value;
            }
        }
        
        public virtual byte[] PageSettings
        {
            get
            {
                return this._pageSettings;
            }
            set
            {
                this._pageSettings = value;
            }
        }
        
        public virtual System.DateTime LastUpdatedDate
        {
            get
            {
                return this._lastUpdatedDate;
            }
            set
            {
                this._lastUpdatedDate = value;
            }
        }
        
        /// <summary>
        /// ForeignKey("PathId") binds this navigation to the PathId property. The same Guid
        /// therefore serves as both identity and link, and the Aspnet_Path assigned here should
        /// carry that PathId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PathId")]
        public virtual Aspnet_Path Aspnet_Path
        {
            get
            {
                return this._aspnet_Path;
            }
            set
            {
                this._aspnet_Path = value;
            }
        }
    }
    
    /// <summary>
    /// Extends IUnitOfWork with one read-only queryable for each mapped entity type. Code written
    /// against this interface can receive a NorthwindModel or any other implementation of it.
    /// </summary>
    public interface INorthwindModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
        System.Linq.IQueryable<Territory> Territories
        {
            get;
        }
        System.Linq.IQueryable<Supplier> Suppliers
        {
            get;
        }
        System.Linq.IQueryable<Shipper> Shippers
        {
            get;
        }
        System.Linq.IQueryable<Region> Regions
        {
            get;
        }
        System.Linq.IQueryable<Product> Products
        {
            get;
        }
        System.Linq.IQueryable<Order> Orders
        {
            get;
        }
        System.Linq.IQueryable<OrderDetail> OrderDetails
        {
            get;
        }
        System.Linq.IQueryable<Employee> Employees
        {
            get;
        }
        System.Linq.IQueryable<Customer> Customers
        {
            get;
        }
        System.Linq.IQueryable<CustomerDemographic> CustomerDemographics
        {
            get;
        }
        System.Linq.IQueryable<Category> Categories
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_WebEvent_Event> Aspnet_WebEvent_Events
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_User> Aspnet_Users
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_SchemaVersion> Aspnet_SchemaVersions
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_Role> Aspnet_Roles
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_Profile> Aspnet_Profiles
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_PersonalizationPerUser> Aspnet_PersonalizationPerUsers
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_PersonalizationAllUser> Aspnet_PersonalizationAllUsers
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_Path> Aspnet_Paths
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_Membership> Aspnet_Memberships
        {
            get;
        }
        System.Linq.IQueryable<Aspnet_Application> Aspnet_Applications
        {
            get;
        }
    }
    
    public partial class NorthwindModel : OpenAccessContext, INorthwindModelUnitOfWork
    {
        /// <summary>
        /// The connection argument goes unchanged to the OpenAccessContext base constructor, which
        /// uses it to reach the database.
        /// </summary>
        public NorthwindModel(string connection) : base(connection)
        {
        }
        
        /// <summary>
        /// Each access calls GetAll&lt;T&gt;() again rather than reusing a cached result. An
        /// IQueryable is deferred, so Where or OrderBy calls chained onto it become part of one
        /// query, and that query runs only when the result is enumerated.
        /// </summary>
        public System.Linq.IQueryable<Territory> Territories { get { return this.GetAll<Territory>(); } }
        public System.Linq.IQueryable<Supplier> Suppliers { get { return this.GetAll<Supplier>(); } }
        public System.Linq.IQueryable<Shipper> Shippers { get { return this.GetAll<Shipper>(); } }
        public System.Linq.IQueryable<Region> Regions { get { return this.GetAll<Region>(); } }
        public System.Linq.IQueryable<Product> Products { get { return this.GetAll<Product>(); } }
        public System.Linq.IQueryable<Order> Orders { get { return this.GetAll<Order>(); } }
        public System.Linq.IQueryable<OrderDetail> OrderDetails { get { return this.GetAll<OrderDetail>(); } }
        public System.Linq.IQueryable<Employee> Employees { get { return this.GetAll<Employee>(); } }
        public System.Linq.IQueryable<Customer> Customers { get { return this.GetAll<Customer>(); } }
        public System.Linq.IQueryable<CustomerDemographic> CustomerDemographics { get { return this.GetAll<CustomerDemographic>(); } }
        public System.Linq.IQueryable<Category> Categories { get { return this.GetAll<Category>(); } }
        public System.Linq.IQueryable<Aspnet_WebEvent_Event> Aspnet_WebEvent_Events { get { return this.GetAll<Aspnet_WebEvent_Event>(); } }
        public System.Linq.IQueryable<Aspnet_User> Aspnet_Users { get { return this.GetAll<Aspnet_User>(); } }
        public System.Linq.IQueryable<Aspnet_SchemaVersion> Aspnet_SchemaVersions { get { return this.GetAll<Aspnet_SchemaVersion>(); } }
        public System.Linq.IQueryable<Aspnet_Role> Aspnet_Roles { get { return this.GetAll<Aspnet_Role>(); } }
        public System.Linq.IQueryable<Aspnet_Profile> Aspnet_Profiles { get { return this.GetAll<Aspnet_Profile>(); } }
        public System.Linq.IQueryable<Aspnet_PersonalizationPerUser> Aspnet_PersonalizationPerUsers { get { return this.GetAll<Aspnet_PersonalizationPerUser>(); } }
        /// <summary>
        /// This is the query source for the one fully mapped personalization entity in this file,
        /// filtered or joined by PathId through its Aspnet_Path navigation.
        /// </summary>
        public System.Linq.IQueryable<Aspnet_PersonalizationAllUser> Aspnet_PersonalizationAllUsers { get { return this.GetAll<Aspnet_PersonalizationAllUser>(); } }
        public System.Linq.IQueryable<Aspnet_Path> Aspnet_Paths { get { return this.GetAll<Aspnet_Path>(); } }
        public System.Linq.IQueryable<Aspnet_Membership> Aspnet_Memberships { get { return this.GetAll<Aspnet_Membership>(); } }
        public System.Linq.IQueryable<Aspnet_Application> Aspnet_Applications { get { return this.GetAll<Aspnet_Application>(); } }
    }
    
    /// <summary>
    /// Territory and the classes that follow it, through Aspnet_PersonalizationPerUser, declare no
    /// fields or properties in this file.
    /// </summary>
    public  class Territory
    {
    }
    
    public  class Supplier
    {
    }
    
    public  class Shipper
    {
    }
    
    public  class Region
    {
    }
    
    public  class Product
    {
    }
    
    public  class Order
    {
    }
    
    public  class OrderDetail
    {
    }
    
    public  class Employee
    {
    }
    
    public  class Customer
    {
    }
    
    public  class CustomerDemographic
    {
    }
    
    public  class Category
    {
    }
    
    public  class Aspnet_WebEvent_Event
    {
    }
    
    public  class Aspnet_User
    {
    }
    
    public  class Aspnet_SchemaVersion
    {
    }
    
    public  class Aspnet_Role
    {
    }
    
    public  class Aspnet_Profile
    {
    }
    
    public  class Aspnet_PersonalizationPerUser
    {
    }
    
    /// <summary>
    /// Aspnet_Path declares only its key here. That PathId is the value
    /// Aspnet_PersonalizationAllUser matches through its ForeignKey attribute.
    /// </summary>
    public  class Aspnet_Path
    {
        
        private System.Guid _pathId;
        
        [System.ComponentModel.DataAnnotations.Key]
        public virtual System.Guid PathId
        {
            get
            {
                return this._pathId;
            }
            set
            {
                this._pathId = value;
            }
        }
    }
    
    /// <summary>
    /// Aspnet_Membership and Aspnet_Application declare no members here. NorthwindModel still
    /// exposes a queryable for each of them.
    /// </summary>
    public  class Aspnet_Membership
    {
    }
    
    public  class Aspnet_Application
    {
    }
}
