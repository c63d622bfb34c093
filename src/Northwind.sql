CREATE DATABASE IF NOT EXISTS Northwind;
CREATE USER IF NOT EXISTS 'northwind'@'localhost' IDENTIFIED BY 'northwind';
GRANT ALL ON Northwind.* TO 'northwind'@'localhost';
USE Northwind;
CREATE TABLE IF NOT EXISTS Content (ID INT AUTO_INCREMENT PRIMARY KEY, Title VARCHAR(255), ContentText TEXT, Creator VARCHAR(255));
CREATE TABLE IF NOT EXISTS Employees (EmployeeID INT AUTO_INCREMENT PRIMARY KEY, LastName TEXT, FirstName TEXT, Title TEXT, TitleOfCourtesy TEXT, BirthDate DATETIME, HireDate DATETIME, Address TEXT, City TEXT, Region TEXT, PostalCode TEXT, Country TEXT, HomePhone TEXT, Extension TEXT, Photo LONGBLOB, Notes TEXT, ReportsTo INT, PhotoPath TEXT);
DROP PROCEDURE IF EXISTS Employee_Insert;
DELIMITER //
CREATE PROCEDURE Employee_Insert(LastName TEXT, FirstName TEXT, Title TEXT, TitleOfCourtesy TEXT, BirthDate DATETIME, HireDate DATETIME, Address TEXT, City TEXT, Region TEXT, PostalCode TEXT, Country TEXT, HomePhone TEXT, Extension TEXT, Photo LONGBLOB, Notes TEXT, ReportsTo INT, PhotoPath TEXT)
BEGIN
	INSERT INTO Employees VALUES (NULL, LastName, FirstName, Title, TitleOfCourtesy, BirthDate, HireDate, Address, City, Region, PostalCode, Country, HomePhone, Extension, Photo, Notes, ReportsTo, PhotoPath);
	SELECT LAST_INSERT_ID();
END //
DELIMITER ;
