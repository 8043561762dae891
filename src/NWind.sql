-- NWind: the samples' trading-company database (SQLite). NWindDataSet creates NWind.db from this
-- script when the file is missing. Names and figures are invented.
CREATE TABLE Customers(CustomerID TEXT PRIMARY KEY,CompanyName TEXT NOT NULL,ContactName TEXT,ContactTitle TEXT,Address TEXT,City TEXT,Region TEXT,PostalCode TEXT,Country TEXT,Phone TEXT,Fax TEXT);
CREATE TABLE Employees(EmployeeID INTEGER PRIMARY KEY,LastName TEXT NOT NULL,FirstName TEXT NOT NULL,Title TEXT,TitleOfCourtesy TEXT,BirthDate DATETIME,HireDate DATETIME,Address TEXT,City TEXT,Region TEXT,PostalCode TEXT,Country TEXT,HomePhone TEXT,Extension TEXT,Photo BLOB,Notes TEXT,ReportsTo INTEGER REFERENCES Employees);
CREATE TABLE Categories(CategoryID INTEGER PRIMARY KEY,CategoryName TEXT NOT NULL,Description TEXT);
CREATE TABLE Suppliers(SupplierID INTEGER PRIMARY KEY,CompanyName TEXT NOT NULL,ContactName TEXT,City TEXT,Country TEXT,Phone TEXT);
CREATE TABLE Products(ProductID INTEGER PRIMARY KEY,ProductName TEXT NOT NULL,SupplierID INTEGER REFERENCES Suppliers,CategoryID INTEGER REFERENCES Categories,QuantityPerUnit TEXT,UnitPrice MONEY,UnitsInStock INTEGER,UnitsOnOrder INTEGER,ReorderLevel INTEGER,Discontinued BIT NOT NULL);
CREATE TABLE Orders(OrderID INTEGER PRIMARY KEY,CustomerID TEXT REFERENCES Customers,EmployeeID INTEGER REFERENCES Employees,OrderDate DATETIME,RequiredDate DATETIME,ShippedDate DATETIME,ShipVia INTEGER,Freight MONEY,ShipName TEXT,ShipAddress TEXT,ShipCity TEXT,ShipRegion TEXT,ShipPostalCode TEXT,ShipCountry TEXT);
CREATE TABLE "Order Details"(OrderID INTEGER REFERENCES Orders,ProductID INTEGER REFERENCES Products,UnitPrice MONEY NOT NULL,Quantity INTEGER NOT NULL,Discount REAL NOT NULL,PRIMARY KEY(OrderID,ProductID));
CREATE VIEW OrdersByEmployee AS SELECT e.EmployeeID,e.FirstName,e.LastName,o.OrderID,o.OrderDate,c.CategoryName,p.ProductName,d.UnitPrice,d.Quantity,d.Discount,d.UnitPrice*d.Quantity*(1-d.Discount) AS Sales
 FROM Employees e JOIN Orders o ON o.EmployeeID=e.EmployeeID JOIN "Order Details" d ON d.OrderID=o.OrderID JOIN Products p ON p.ProductID=d.ProductID JOIN Categories c ON c.CategoryID=p.CategoryID;

INSERT INTO Customers VALUES
('ALPEN','Alpenblick Feinkost','Greta Lindner','Sales Representative','Bergstr. 12','München',NULL,'80331','Germany','089-5512034','089-5512035'),
('BLUEW','Bluewater Provisions','Thomas Hale','Owner','14 Harbour Row','London',NULL,'SE1 2QH','UK','(171) 555-0143',NULL),
('CASAV','Casa Verde Comidas','Lucía Ortega','Owner','Av. Insurgentes 410','México D.F.',NULL,'05020','Mexico','(5) 555-3812','(5) 555-3813'),
('DELTA','Delta Grocers','Martin Ek','Order Administrator','Storgatan 8','Luleå',NULL,'972 31','Sweden','0921-44 55 21','0921-44 55 22'),
('EPICE','Épicerie du Marché','Claire Dubois','Marketing Manager','3, rue des Halles','Lyon',NULL,'69002','France','78.32.54.10','78.32.54.11'),
('FERIA','Feria del Sabor','Pablo Romero','Accounting Manager','C/ Mayor, 27','Madrid',NULL,'28013','Spain','(91) 555 42 18',NULL),
('GRANV','Granville Fine Foods','Elizabeth Moore','Sales Manager','77 King St. W','Toronto','ON','M5K 1A2','Canada','(416) 555-2291','(416) 555-2292'),
('HARVE','Harvest Moon Market','Jack Turner','Owner','1200 Pine Ave.','Portland','OR','97205','USA','(503) 555-7710',NULL),
('IPANE','Ipanema Importadora','Rita Souza','Sales Associate','Rua Visconde, 91','Rio de Janeiro','RJ','22410-002','Brazil','(21) 555-4471',NULL),
('LAGOM','Lagom Delikatesser','Sven Berg','Owner','Kungsgatan 40','Göteborg',NULL,'411 19','Sweden','031-98 76 54',NULL),
('MERCA','Mercato Toscano','Paolo Conti','Sales Representative','Via Roma 15','Firenze',NULL,'50123','Italy','055-5538211','055-5538212'),
('NORDS','Nordsee Handelshaus','Karl Vogt','Marketing Manager','Hafenweg 5','Hamburg',NULL,'20457','Germany','040-3328874',NULL),
('OLDMI','Old Mill Traders','Susan Clark','Sales Agent','8 Mill Lane','Manchester',NULL,'M1 4BT','UK','(161) 555-0194','(161) 555-0195'),
('PRAIR','Prairie Pantry','Dan Wilson','Purchasing Manager','455 Main St.','Boise','ID','83702','USA','(208) 555-3040',NULL),
('QUEBE','Québec Gourmet','Marie Tremblay','Owner','210 rue Saint-Jean','Québec','QC','G1R 1N8','Canada','(418) 555-6620','(418) 555-6621'),
('WIENE','Wiener Kaffeehaus','Anna Huber','Sales Manager','Ringstraße 18','Wien',NULL,'1010','Austria','0222-44 81 20',NULL);

INSERT INTO Employees VALUES
(1,'Whitfield','Andrew','Vice President, Sales','Dr.','1962-02-19','2012-08-14','908 W. Capital Way','Tacoma','WA','98401','USA','(206) 555-9482','3457',NULL,'Andrew leads the sales team and speaks French and Italian.',NULL),
(2,'Marlowe','Nancy','Sales Representative','Ms.','1978-12-08','2013-05-01','507 20th Ave. E.','Seattle','WA','98122','USA','(206) 555-9857','5467',NULL,'Nancy holds a BA in psychology and joined as a sales associate.',1),
(3,'Okafor','Daniel','Sales Representative','Mr.','1983-08-30','2015-04-01','722 Moss Bay Blvd.','Kirkland','WA','98033','USA','(206) 555-3412','3355',NULL,'Daniel handles the west coast accounts.',1),
(4,'Brandt','Laura','Sales Manager','Ms.','1975-03-04','2014-10-17','14 Garrett Hill','London',NULL,'SW1 8JR','UK','(71) 555-4848','3453',NULL,'Laura manages the European sales office.',1),
(5,'Ashworth','Peter','Sales Representative','Mr.','1986-07-02','2017-10-17','Coventry House, Miner Rd.','London',NULL,'EC2 7JR','UK','(71) 555-7773','428',NULL,'Peter covers the UK and Scandinavian customers.',4),
(6,'Cole','Janet','Inside Sales Coordinator','Ms.','1980-01-09','2016-03-05','4726 11th Ave. N.E.','Seattle','WA','98105','USA','(206) 555-1189','2344',NULL,'Janet reads and writes French.',1);
-- One placeholder portrait (a PNG) for every employee.
UPDATE Employees SET Photo=X'89504E470D0A1A0A0000000D4948445200000018000000200802000000873C2F6F000000614944415478DAEDD4BB0900201003D08CEA04CEE082B6D68E6227E20F3D835C7190FA3509414C991218A403723E749140A3B2B770A56C2CDC2A2BCB2011446B8DB923E6B2ED46BEB4C619E48932B52053460B62A5B3F0A2B4964EE845A9963EA800D9E31CD56C899C060000000049454E44AE426082';

INSERT INTO Categories VALUES
(1,'Beverages','Soft drinks, coffees, teas, beers and ales'),
(2,'Condiments','Sweet and savory sauces, relishes, spreads and seasonings'),
(3,'Confections','Desserts, candies and sweet breads'),
(4,'Dairy Products','Cheeses'),
(5,'Seafood','Seaweed and fish');

INSERT INTO Suppliers VALUES
(1,'Highland Tea Company','Fiona Grant','Edinburgh','UK','(131) 555-2222'),
(2,'Bayou Spice Works','Louis Martin','New Orleans','USA','(504) 555-4822'),
(3,'Süßwaren Schulz','Heike Schulz','Berlin','Germany','030-0074321'),
(4,'Fromagerie Laurent','Jean Laurent','Annecy','France','38.76.98.06'),
(5,'Nordic Catch','Lars Nilsson','Bergen','Norway','55 55 47 21'),
(6,'Sierra Orchards','Ana Ruiz','Valencia','Spain','(96) 555 11 02');

INSERT INTO Products VALUES
(1,'Highland Black Tea',1,1,'20 bags x 2 g',18,39,0,10,0),
(2,'Sunrise Orange Juice',6,1,'12 - 1 l bottles',19,17,40,25,0),
(3,'Alpine Mineral Water',3,1,'24 - 0.5 l bottles',4.5,120,0,30,0),
(4,'Spiced Apple Cider',6,1,'12 - 355 ml cans',14,52,0,20,1),
(5,'Smoked Paprika Paste',2,2,'48 - 6 oz jars',22,53,0,0,0),
(6,'Wild Herb Mustard',4,2,'12 - 8 oz jars',25,0,70,20,0),
(7,'Harbor Hot Sauce',2,2,'32 - 8 oz bottles',21.05,76,0,0,0),
(8,'Hazelnut Pralines',3,3,'10 boxes x 12 pieces',43.9,49,0,30,0),
(9,'Dark Chocolate Wafers',3,3,'24 pkgs x 200 g',9.2,25,0,5,0),
(10,'Honey Almond Nougat',6,3,'20 - 250 g bars',14,20,10,15,0),
(11,'Aged Mountain Cheese',4,4,'1 kg pkg.',34,19,0,0,0),
(12,'Fresh Goat Cheese',4,4,'12 - 100 g pkgs',12.5,86,0,0,0),
(13,'Cultured Butter',4,4,'24 - 250 g pkgs',7.75,0,20,15,1),
(14,'Smoked Atlantic Salmon',5,5,'16 - 500 g tins',26,11,50,25,0),
(15,'Pickled Herring',5,5,'24 - 150 g jars',9.5,95,0,0,0),
(16,'Tiger Prawns',5,5,'2 kg box',62.5,42,0,0,0);

-- Orders ship to the customer's own address; RequiredDate is four weeks after OrderDate and
-- ShippedDate is the given number of days after it (NULL: not shipped yet).
INSERT INTO Orders SELECT v.column1,c.CustomerID,v.column3,v.column4,date(v.column4,'+28 days'),date(v.column4,'+'||v.column5||' days'),v.column6,v.column7,
 c.CompanyName,c.Address,c.City,c.Region,c.PostalCode,c.Country FROM (VALUES
(10301,'ALPEN',4,'2024-01-08',7,3,32.38),(10302,'CASAV',3,'2024-01-12',5,1,11.61),(10303,'BLUEW',5,'2024-01-19',4,2,65.83),
(10304,'HARVE',2,'2024-02-02',8,1,41.34),(10305,'EPICE',4,'2024-02-09',9,3,51.30),(10306,'GRANV',6,'2024-02-20',3,2,58.17),
(10307,'MERCA',1,'2024-03-04',6,2,22.98),(10308,'DELTA',5,'2024-03-15',10,1,148.33),(10309,'IPANE',3,'2024-03-27',4,3,13.97),
(10310,'FERIA',2,'2024-04-05',7,2,81.91),(10311,'NORDS',4,'2024-04-18',5,1,140.51),(10312,'WIENE',1,'2024-05-02',6,3,3.25),
(10313,'QUEBE',6,'2024-05-16',2,1,55.09),(10314,'PRAIR',2,'2024-06-03',8,2,3.05),(10315,'OLDMI',5,'2024-06-21',3,2,48.29),
(10316,'LAGOM',3,'2024-07-09',5,1,146.06),(10317,'ALPEN',4,'2024-08-12',9,3,3.67),(10318,'HARVE',6,'2024-09-06',4,2,55.28),
(10319,'CASAV',1,'2024-10-14',NULL,1,25.73),(10320,'BLUEW',2,'2024-11-25',NULL,3,208.58)
) v JOIN Customers c ON c.CustomerID=v.column2;

-- Each line is sold at the product's list price.
INSERT INTO "Order Details" SELECT v.column1,p.ProductID,p.UnitPrice,v.column3,v.column4 FROM (VALUES
(10301,1,12,0),(10301,11,10,0),(10302,5,20,0.05),(10302,14,6,0),(10303,8,15,0),(10303,16,4,0.1),(10303,3,40,0),
(10304,2,24,0),(10304,9,30,0.05),(10305,6,10,0),(10305,12,25,0.15),(10306,15,18,0),(10306,7,12,0),
(10307,11,8,0),(10307,10,20,0.05),(10308,14,35,0.1),(10308,16,10,0),(10308,1,20,0),(10309,3,60,0),
(10309,13,12,0),(10310,5,15,0),(10310,8,9,0.05),(10311,15,40,0.2),(10311,2,30,0),(10311,12,15,0),
(10312,9,6,0),(10313,6,14,0),(10313,1,16,0),(10314,4,10,0),(10315,16,5,0),(10315,11,12,0.05),
(10316,14,28,0.15),(10316,8,20,0),(10316,7,25,0),(10317,10,9,0),(10318,12,30,0.1),(10318,3,48,0),
(10319,5,7,0),(10320,16,20,0.05),(10320,11,18,0)
) v JOIN Products p ON p.ProductID=v.column2;
