CREATE DATABASE IF NOT EXISTS Northwind;
CREATE USER IF NOT EXISTS 'northwind'@'localhost' IDENTIFIED BY 'northwind';
GRANT ALL ON Northwind.* TO 'northwind'@'localhost';
USE Northwind;
CREATE TABLE IF NOT EXISTS Content (ID INT AUTO_INCREMENT PRIMARY KEY, Title VARCHAR(255), ContentText TEXT, Creator VARCHAR(255));
