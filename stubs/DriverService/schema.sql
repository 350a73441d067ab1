-- Schema of the stand-in server's database (SQLite). Codes, areas, branches, users and their menu rights.
CREATE TABLE area (areaCode TEXT PRIMARY KEY, areaName TEXT NOT NULL);
CREATE TABLE city (cityCode TEXT PRIMARY KEY, areaCode TEXT NOT NULL, cityName TEXT NOT NULL);
CREATE TABLE head (headId TEXT PRIMARY KEY, areaCode TEXT NOT NULL, cityCode TEXT NOT NULL, headName TEXT NOT NULL);
CREATE TABLE branch (branchId TEXT PRIMARY KEY, headId TEXT NOT NULL, areaCode TEXT NOT NULL, cityCode TEXT NOT NULL,
    branchName TEXT NOT NULL, useYN TEXT NOT NULL DEFAULT 'Y');
CREATE TABLE users (userId TEXT PRIMARY KEY, pwd TEXT NOT NULL DEFAULT '', userName TEXT NOT NULL, sys TEXT NOT NULL DEFAULT 'DRIVER',
    areaCode TEXT NOT NULL, cityCode TEXT NOT NULL, headId TEXT NOT NULL, branchId TEXT NOT NULL, unionId TEXT NOT NULL DEFAULT '',
    selfId TEXT NOT NULL DEFAULT '', cashUI TEXT NOT NULL DEFAULT '', centerId TEXT NOT NULL DEFAULT '', userGroup TEXT NOT NULL DEFAULT '',
    mobile TEXT NOT NULL DEFAULT '');
-- A right: the user may use function funcId ('*' = every function) of menu menuId.
CREATE TABLE menuAuth (userId TEXT NOT NULL, menuId TEXT NOT NULL, funcId TEXT NOT NULL, PRIMARY KEY (userId, menuId, funcId));
-- Downloads asked for (SaveMenuAuth): the SMS code the user must type, and the query behind the file.
CREATE TABLE menuAuthLog (workSeq INTEGER PRIMARY KEY AUTOINCREMENT, userId TEXT NOT NULL, menuId TEXT NOT NULL, funcId TEXT NOT NULL,
    mode TEXT NOT NULL, sqlText TEXT NOT NULL, mobile TEXT NOT NULL, validNum TEXT NOT NULL, regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE code (codeGroup TEXT NOT NULL, code TEXT NOT NULL, codeName TEXT NOT NULL, sortNo INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (codeGroup, code));
-- kind 'V': virtual-account bank of a city; 'R': a real bank.
CREATE TABLE bank (bankCode TEXT NOT NULL, bankName TEXT NOT NULL, kind TEXT NOT NULL, cityCode TEXT NOT NULL DEFAULT '', PRIMARY KEY (bankCode, kind, cityCode));
-- Drivers: the columns every screen shares. Screens that need more add their columns here.
CREATE TABLE drivers (driverId TEXT PRIMARY KEY, areaCode TEXT NOT NULL, cityCode TEXT NOT NULL DEFAULT '', headId TEXT NOT NULL,
    branchId TEXT NOT NULL, driverNum TEXT NOT NULL DEFAULT '', driverSeq INTEGER NOT NULL DEFAULT 0, driverName TEXT NOT NULL,
    socialNo1 TEXT NOT NULL DEFAULT '', socialNo2 TEXT NOT NULL DEFAULT '', handPhone TEXT NOT NULL DEFAULT '', pcsNum TEXT NOT NULL DEFAULT '',
    driverOpenType TEXT NOT NULL DEFAULT '11401', changeWhy TEXT NOT NULL DEFAULT '', useYN TEXT NOT NULL DEFAULT 'Y',
    licenseType TEXT NOT NULL DEFAULT '', licenseNum TEXT NOT NULL DEFAULT '', joinDate TEXT NOT NULL DEFAULT '',
    driverCash INTEGER NOT NULL DEFAULT 0, outCash INTEGER NOT NULL DEFAULT 0, point INTEGER NOT NULL DEFAULT 0, memo TEXT NOT NULL DEFAULT '',
    regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')), updateDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- Driver applications made from the mobile app (MobileRegistration): insurance type (code list 290) and the sign-up
-- status of the 대리 and 탁송 insurance (code list 289); driverId is set when the applicant is registered as a driver.
CREATE TABLE mobileReg (signUpSeq INTEGER PRIMARY KEY AUTOINCREMENT, branchId TEXT NOT NULL, driverName TEXT NOT NULL,
    socialNo TEXT NOT NULL, pcsNum TEXT NOT NULL, licenseType TEXT NOT NULL, licenseNum TEXT NOT NULL, driverAbility TEXT NOT NULL DEFAULT '',
    driverPart TEXT NOT NULL DEFAULT '', insuranseType TEXT NOT NULL, signUpStatus TEXT NOT NULL DEFAULT '', signUpConStatus TEXT NOT NULL DEFAULT '',
    photoFileServerID TEXT NOT NULL DEFAULT '', photoFileName TEXT NOT NULL DEFAULT '', licenseFileServerID TEXT NOT NULL DEFAULT '',
    licenseFileName TEXT NOT NULL DEFAULT '', driverId TEXT NOT NULL DEFAULT '', insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- App customers a driver brought in (DriverSales) and their use of the app.
CREATE TABLE custUsage (cid TEXT PRIMARY KEY, custName TEXT NOT NULL, custType TEXT NOT NULL, driverId TEXT NOT NULL,
    regDate TEXT NOT NULL, useCnt INTEGER NOT NULL DEFAULT 0, firstDate TEXT NOT NULL DEFAULT '', lastDate TEXT NOT NULL DEFAULT '');
