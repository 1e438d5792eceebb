/*
 * Maps a few Northwind tables to classes with LINQ to SQL attributes and exposes them through a
 * DataContext whose connection comes from the provider and connection string in configuration.
 * Each table property returns the context's table for its entity class, so queries written against
 * it are translated to SQL and run on that connection. Customer reaches its orders through an
 * EntitySet association matched on Order.CustomerID. CustOrderHist runs raw SQL and maps each row
 * onto CustOrderHistResult by column name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace NorthWindLINQSampleAppDataService
{
    public class NorthwindDataContext : DataContext
    {
        public NorthwindDataContext()
            : base(OpenConnection())
        {
        }

        private static DbConnection OpenConnection()
        {
            // A connection to the database named in the app's configuration; LINQ to SQL opens it
            var setting = ConfigurationManager.ConnectionStrings["NorthwindConnectionString"];
            // The provider name picks the ADO.NET factory, so the same code serves whichever
            // database the configuration names; if the name is absent from configuration, setting
            // is null and this line throws.
            var connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            return connection;
        }

        public Table<Customer> Customers
        {
            get { return GetTable<Customer>(); }
        }

        public Table<Supplier> Suppliers
        {
            get { return GetTable<Supplier>(); }
        }

        public Table<Product> Products
        {
            get { return GetTable<Product>(); }
        }

        /// <summary>
        /// ExecuteQuery sends {0} as a command parameter rather than pasting the text in, and fills
        /// ProductName and Total from the selected column names; ToList runs the query at once, and
        /// an unknown customer gives an empty list.
        /// </summary>
        public List<CustOrderHistResult> CustOrderHist(string customerID)
        {
            // The query of Northwind's stored procedure CustOrderHist
            return ExecuteQuery<CustOrderHistResult>(
                @"SELECT ProductName, SUM(Quantity) AS Total
                  FROM Products P, [Order Details] OD, Orders O, Customers C
                  WHERE C.CustomerID = {0} AND C.CustomerID = O.CustomerID
                  AND O.OrderID = OD.OrderID AND OD.ProductID = P.ProductID
                  GROUP BY ProductName", customerID).ToList();
        }
    }

    [Table(Name = "Customers")]
    public class Customer
    {
        /// <summary>
        /// Initialised here so Orders is never null; Storage lets LINQ to SQL fill this field
        /// directly, and the setter copies items into it with Assign instead of replacing it.
        /// </summary>
        private EntitySet<Order> _Orders = new EntitySet<Order>();

        [Column(IsPrimaryKey = true)]
        public string CustomerID { get; set; }

        [Column]
        public string CompanyName { get; set; }

        [Column]
        public string ContactName { get; set; }

        [Association(Storage = "_Orders", OtherKey = "CustomerID")]
        public EntitySet<Order> Orders
        {
            get { return _Orders; }
            set { _Orders.Assign(value); }
        }
    }

    [Table(Name = "Orders")]
    public class Order
    {
        [Column(IsPrimaryKey = true)]
        public int OrderID { get; set; }

        [Column]
        public string CustomerID { get; set; }

        [Column]
        public DateTime OrderDate { get; set; }
    }

    [Table(Name = "Suppliers")]
    public class Supplier
    {
        [Column(IsPrimaryKey = true)]
        public int SupplierID { get; set; }

        [Column]
        public string CompanyName { get; set; }
    }

    [Table(Name = "Products")]
    public class Product
    {
        [Column(IsPrimaryKey = true)]
        public int ProductID { get; set; }

        [Column]
        public string ProductName { get; set; }

        /// <summary>
        /// No association is declared, so tying a product to its supplier takes a join on this
        /// value.
        /// </summary>
        [Column]
        public int SupplierID { get; set; }
    }

    /// <summary>
    /// Not mapped to a table: it only receives rows from ExecuteQuery, so its property names must
    /// match the query's column aliases.
    /// </summary>
    public class CustOrderHistResult
    {
        public string ProductName { get; set; }

        public int Total { get; set; }
    }
}
