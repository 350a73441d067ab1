-- Stand-in for the server's database: its schema (SQLite). Codes, areas, branches, users and their menu rights.
CREATE TABLE area (areaCode TEXT PRIMARY KEY, areaName TEXT NOT NULL);
CREATE TABLE city (cityCode TEXT PRIMARY KEY, areaCode TEXT NOT NULL, cityName TEXT NOT NULL);
CREATE TABLE head (headId TEXT PRIMARY KEY, areaCode TEXT NOT NULL, cityCode TEXT NOT NULL, headName TEXT NOT NULL);
CREATE TABLE branch (branchId TEXT PRIMARY KEY, headId TEXT NOT NULL, areaCode TEXT NOT NULL, cityCode TEXT NOT NULL,
    branchName TEXT NOT NULL, useYN TEXT NOT NULL DEFAULT 'Y', enableMode TEXT NOT NULL DEFAULT 'S');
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
    -- DriverInfo (sp_drv_getDriver / sp_drv_updateDriver); the per-service insurance and call fee are in driverService.
    driverNameS TEXT NOT NULL DEFAULT '', driverNameE TEXT NOT NULL DEFAULT '', driverGrade TEXT NOT NULL DEFAULT 'N',
    driverGroup TEXT NOT NULL DEFAULT '0', driverPart TEXT NOT NULL DEFAULT '0', smokingYN TEXT NOT NULL DEFAULT 'N',
    licenseStick TEXT NOT NULL DEFAULT '0', licenseStatusCode TEXT NOT NULL DEFAULT '0', chargeDate TEXT NOT NULL DEFAULT '',
    adverFeeYN TEXT NOT NULL DEFAULT 'Y', virtualBank TEXT NOT NULL DEFAULT '', virtualAccount TEXT NOT NULL DEFAULT '',
    realBank TEXT NOT NULL DEFAULT '', realAccount TEXT NOT NULL DEFAULT '', realAccountName TEXT NOT NULL DEFAULT '',
    realBankYN TEXT NOT NULL DEFAULT 'N', bizPost TEXT NOT NULL DEFAULT '', bizAddr TEXT NOT NULL DEFAULT '',
    securityMemo TEXT NOT NULL DEFAULT '', etc TEXT NOT NULL DEFAULT '', iMapSerialNum TEXT NOT NULL DEFAULT '',
    cardiunsYN TEXT NOT NULL DEFAULT 'N', cardReaderYN TEXT NOT NULL DEFAULT 'N', shopNaviUseYN TEXT NOT NULL DEFAULT 'N',
    orderPenaltyUseYN TEXT NOT NULL DEFAULT 'N', loginType TEXT NOT NULL DEFAULT '', driverWorkType TEXT NOT NULL DEFAULT '',
    driverVetoCount INTEGER NOT NULL DEFAULT 0, multiInfo TEXT NOT NULL DEFAULT '', maxCompleteOrderCnt TEXT NOT NULL DEFAULT '999',
    maxAlloc TEXT NOT NULL DEFAULT '1', homeRadius TEXT NOT NULL DEFAULT '0', shuttleName TEXT NOT NULL DEFAULT '',
    shuttleStartDate TEXT NOT NULL DEFAULT '', shuttleEndDate TEXT NOT NULL DEFAULT '', shuttleCarNum TEXT NOT NULL DEFAULT '',
    shuttleCarName TEXT NOT NULL DEFAULT '', shuttleRunDrYN TEXT NOT NULL DEFAULT 'N', pickupRunDrCarNum TEXT NOT NULL DEFAULT '',
    pickupRunDrCarName TEXT NOT NULL DEFAULT '', pickupRunDrYN TEXT NOT NULL DEFAULT 'N', pickupCarType TEXT NOT NULL DEFAULT '0',
    carMaker TEXT NOT NULL DEFAULT '0', carNum TEXT NOT NULL DEFAULT '', carTon TEXT NOT NULL DEFAULT '0',
    -- Designated-driving (10001) insurance plan: simgIncUseYN N monthly, Y per case, D unused, P personal; statuses are codes of group 285 or '0'.
    insuranceFee INTEGER NOT NULL DEFAULT 0, simgIncUseYN TEXT NOT NULL DEFAULT 'N', simgIncStatus TEXT NOT NULL DEFAULT '0',
    simgJoinYN TEXT NOT NULL DEFAULT 'N', simgStatusType TEXT NOT NULL DEFAULT '', conSignIncYN TEXT NOT NULL DEFAULT 'N',
    simgConIncUseYN TEXT NOT NULL DEFAULT 'N', simgConJoinYN TEXT NOT NULL DEFAULT 'N', simgConStatusType TEXT NOT NULL DEFAULT '',
    simgConIncStatus TEXT NOT NULL DEFAULT '0', conInsurance TEXT NOT NULL DEFAULT '0', conInsuranceNum TEXT NOT NULL DEFAULT '',
    conInsuranceStartDate TEXT NOT NULL DEFAULT '', conInsuranceEndDate TEXT NOT NULL DEFAULT '', conInsuranceFee INTEGER NOT NULL DEFAULT 0,
    photoFile TEXT NOT NULL DEFAULT '', photoServer TEXT NOT NULL DEFAULT '', licensePhoto TEXT NOT NULL DEFAULT '',
    licensePhotoServerId TEXT NOT NULL DEFAULT '', mobilePhotoFile TEXT NOT NULL DEFAULT '', signUpFromMobile TEXT NOT NULL DEFAULT 'N',
    pcsSort TEXT NOT NULL DEFAULT '', terminalInfo TEXT NOT NULL DEFAULT '', mapYN TEXT NOT NULL DEFAULT 'N', mapType TEXT NOT NULL DEFAULT '0',
    rfidInfo TEXT NOT NULL DEFAULT '', chiefYN TEXT NOT NULL DEFAULT 'N', spInsuranceType TEXT NOT NULL DEFAULT 'L',
    duplicationRegYN TEXT NOT NULL DEFAULT 'N', anotherDriverInfo TEXT NOT NULL DEFAULT '', weekType TEXT NOT NULL DEFAULT '',
    insertId TEXT NOT NULL DEFAULT '',
    virtualCash INTEGER NOT NULL DEFAULT 0, virtualCashUseYN TEXT NOT NULL DEFAULT 'N',
    regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')), updateDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- The services a branch offers (code group 100) and its option flags (Y/N; shuttleFlag Y/D/N).
CREATE TABLE branchService (branchId TEXT NOT NULL, serviceCode TEXT NOT NULL, PRIMARY KEY (branchId, serviceCode));
CREATE TABLE branchFlag (branchId TEXT PRIMARY KEY, callCntLimitYN TEXT NOT NULL DEFAULT 'N', drMaxAllocYN TEXT NOT NULL DEFAULT 'N',
    shuttleUseYN TEXT NOT NULL DEFAULT 'N', shuttleFlag TEXT NOT NULL DEFAULT 'N', pickupUseYN TEXT NOT NULL DEFAULT 'N',
    multiOrderYN TEXT NOT NULL DEFAULT 'N', realAccountEditYN TEXT NOT NULL DEFAULT 'N', consignYN TEXT NOT NULL DEFAULT 'N',
    adverFeeYN TEXT NOT NULL DEFAULT 'N', cardiunsYN TEXT NOT NULL DEFAULT 'N', kiccCardYN TEXT NOT NULL DEFAULT 'N', simgIncYN TEXT NOT NULL DEFAULT 'Y');
-- A driver's services, each with its insurance, call-fee policy (group 113) and value (group 112) and car type.
CREATE TABLE driverService (driverId TEXT NOT NULL, serviceCode TEXT NOT NULL, insurance TEXT NOT NULL DEFAULT '0',
    insuranceNum TEXT NOT NULL DEFAULT '', insuranceStartDate TEXT NOT NULL DEFAULT '', insuranceEndDate TEXT NOT NULL DEFAULT '',
    callFeePolicy TEXT NOT NULL DEFAULT '0', callFeeValue TEXT NOT NULL DEFAULT '0', driverCarType TEXT NOT NULL DEFAULT '0',
    PRIMARY KEY (driverId, serviceCode));
-- Histories listed by sp_drv_selectDriverHis: cash in and out (payType group 127, payWhy group 129), dispatch penalties, unpaid cash.
CREATE TABLE driverCashHis (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, branchId TEXT NOT NULL, payType TEXT NOT NULL,
    payWhy TEXT NOT NULL, payCash INTEGER NOT NULL, afterCash INTEGER NOT NULL, memo TEXT NOT NULL DEFAULT '', insertId TEXT NOT NULL,
    insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE driverPenalty (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, branchId TEXT NOT NULL, orderNum TEXT NOT NULL DEFAULT '',
    penaltyWhy TEXT NOT NULL, penaltyMinute INTEGER NOT NULL DEFAULT 0, insertId TEXT NOT NULL, insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE driverOutCash (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, branchId TEXT NOT NULL, orderNum TEXT NOT NULL DEFAULT '',
    outCash INTEGER NOT NULL, payYN TEXT NOT NULL DEFAULT 'N', payDate TEXT NOT NULL DEFAULT '', insertDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
-- Bad-driver marks: a branch that blocks a driver (badDriver), a customer of a branch who blocks one (custBadDriver).
CREATE TABLE badDriver (driverId TEXT NOT NULL, service TEXT NOT NULL, branchId TEXT NOT NULL, warningDate TEXT NOT NULL);
CREATE TABLE custBadDriver (driverId TEXT NOT NULL, service TEXT NOT NULL, custSeq TEXT NOT NULL, branchId TEXT NOT NULL, warningDate TEXT NOT NULL);
-- The licence authority's records (licence number without dashes): state 27902 valid, 27904 invalid, 27905 lost, 27906 reissued.
CREATE TABLE licenseAuthority (licenseNum TEXT PRIMARY KEY, driverName TEXT NOT NULL, socialNo TEXT NOT NULL, state TEXT NOT NULL DEFAULT '27902');
CREATE TABLE postNum (postNum TEXT NOT NULL, si TEXT NOT NULL, gu TEXT NOT NULL, dong TEXT NOT NULL);
-- A driver's virtual accounts; a changed account stays with useYN 'N'.
CREATE TABLE virtualAccount (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, bankCode TEXT NOT NULL, accountNo TEXT NOT NULL UNIQUE,
    useYN TEXT NOT NULL DEFAULT 'Y', regDate TEXT NOT NULL DEFAULT (datetime('now','localtime')));
CREATE TABLE driverStateHis (seq INTEGER PRIMARY KEY AUTOINCREMENT, driverId TEXT NOT NULL, oldState TEXT NOT NULL, newState TEXT NOT NULL,
    oldPcsSort TEXT NOT NULL DEFAULT '', newPcsSort TEXT NOT NULL DEFAULT '', memo TEXT NOT NULL DEFAULT '', insertId TEXT NOT NULL,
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
