-- Northwind for SQLite: the tables and columns that NorthwindDataContext maps, with a few of its rows
CREATE TABLE Customers (CustomerID NCHAR(5) PRIMARY KEY, CompanyName NVARCHAR(40) NOT NULL, ContactName NVARCHAR(30));
CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID NCHAR(5), OrderDate DATETIME);
CREATE TABLE [Order Details] (OrderID INT, ProductID INT, Quantity SMALLINT, PRIMARY KEY (OrderID, ProductID));
CREATE TABLE Suppliers (SupplierID INTEGER PRIMARY KEY, CompanyName NVARCHAR(40) NOT NULL);
CREATE TABLE Products (ProductID INTEGER PRIMARY KEY, ProductName NVARCHAR(40) NOT NULL, SupplierID INT);

INSERT INTO Customers VALUES
    ('ALFKI', 'Alfreds Futterkiste', 'Maria Anders'),
    ('ANATR', 'Ana Trujillo Emparedados y helados', 'Ana Trujillo'),
    ('ANTON', 'Antonio Moreno Taquería', 'Antonio Moreno'),
    ('BERGS', 'Berglunds snabbköp', 'Christina Berglund'),
    ('FISSA', 'FISSA Fabrica Inter. Salchichas S.A.', 'Diego Roel');
INSERT INTO Orders VALUES
    (10643, 'ALFKI', '1997-08-25 00:00:00'),
    (10952, 'ALFKI', '1998-03-16 00:00:00');
INSERT INTO [Order Details] VALUES
    (10643, 28, 15), (10643, 39, 21), (10643, 46, 2),
    (10952, 6, 16), (10952, 28, 2);
INSERT INTO Suppliers VALUES
    (1, 'Exotic Liquids'),
    (3, 'Grandma Kelly''s Homestead');
INSERT INTO Products VALUES
    (1, 'Chai', 1), (2, 'Chang', 1), (3, 'Aniseed Syrup', 1),
    (6, 'Grandma''s Boysenberry Spread', 3), (7, 'Uncle Bob''s Organic Dried Pears', 3),
    (8, 'Northwoods Cranberry Sauce', 3), (28, 'Rössle Sauerkraut', 12),
    (39, 'Chartreuse verte', 18), (46, 'Spegesild', 21);
