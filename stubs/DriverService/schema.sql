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
    virtualCash INTEGER NOT NULL DEFAULT 0, virtualCashUseYN TEXT NOT NULL DEFAULT 'N', virtualBank TEXT NOT NULL DEFAULT '', virtualAccount TEXT NOT NULL DEFAULT '',
    licenseStatusCode TEXT NOT NULL DEFAULT '0', photoFile TEXT NOT NULL DEFAULT '', photoServer TEXT NOT NULL DEFAULT '', licensePhoto TEXT NOT NULL DEFAULT '',
    licensePhotoServerId TEXT NOT NULL DEFAULT '', signUpFromMobile TEXT NOT NULL DEFAULT 'N', rfidInfo TEXT NOT NULL DEFAULT '',
    regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')), updateDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- The licence authority's records (licence number without dashes): state 27902 valid, 27904 invalid, 27905 lost, 27906 reissued.
CREATE TABLE licenseAuthority (licenseNum TEXT PRIMARY KEY, driverName TEXT NOT NULL, socialNo TEXT NOT NULL, state TEXT NOT NULL DEFAULT '27902');
CREATE TABLE postNum (postNum TEXT NOT NULL, si TEXT NOT NULL, gu TEXT NOT NULL, dong TEXT NOT NULL);
-- A driver's virtual accounts; a changed account stays with useYN 'N'.
CREATE TABLE virtualAccount (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, bankCode TEXT NOT NULL, accountNo TEXT NOT NULL UNIQUE,
    useYN TEXT NOT NULL DEFAULT 'Y', regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE driverStateHis (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, oldState TEXT NOT NULL, newState TEXT NOT NULL,
    oldPcsSort TEXT NOT NULL DEFAULT '', newPcsSort TEXT NOT NULL DEFAULT '', memo TEXT NOT NULL DEFAULT '', insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- Cash moves of a driver (payType 12701 top-up, 12702 deduction) with the balance after each.
CREATE TABLE driverCashHis (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, branchId TEXT NOT NULL, payType TEXT NOT NULL,
    payWhy TEXT NOT NULL, payCash INTEGER NOT NULL, afterCash INTEGER NOT NULL, memo TEXT NOT NULL DEFAULT '', insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- Transfers asked for to a driver's own account (sendType 2), taken from the driver's cash.
CREATE TABLE vacSend (seq INTEGER PRIMARY KEY AUTOINCREMENT, orderNum TEXT NOT NULL, sendType TEXT NOT NULL, branchId TEXT NOT NULL,
    targetId TEXT NOT NULL, tranAmount INTEGER NOT NULL, memo TEXT NOT NULL DEFAULT '', insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE driverRecord (recordSeq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, memo TEXT NOT NULL, insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- Orders a driver ran (call history).
CREATE TABLE driverCall (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, branchId TEXT NOT NULL, orderNum TEXT NOT NULL,
    orderType TEXT NOT NULL, sAddr TEXT NOT NULL, eAddr TEXT NOT NULL, editFee INTEGER NOT NULL, callFee INTEGER NOT NULL, insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL);
-- Dispatch limits put on a driver (warningType 등록 = set, 해제 = lifted) by a branch.
CREATE TABLE driverWarning (warningSeq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, warningType TEXT NOT NULL, warningReason TEXT NOT NULL,
    memo TEXT NOT NULL DEFAULT '', warningDate TEXT NOT NULL DEFAULT '', insertBranchId TEXT NOT NULL, insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
