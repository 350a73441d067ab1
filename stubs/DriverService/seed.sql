-- The plainest data that lets every job be tried.
INSERT INTO area VALUES ('02','서울'), ('031','경기');
INSERT INTO city VALUES ('0201','02','강남구'), ('0202','02','마포구'), ('03101','031','수원시');
INSERT INTO head VALUES ('H01','02','0201','강남본부'), ('H02','02','0202','마포본부'), ('H03','031','03101','수원본부');
INSERT INTO branch (branchId, headId, areaCode, cityCode, branchName) VALUES
    ('B011','H01','02','0201','강남1지사'), ('B012','H01','02','0201','강남2지사'), ('B021','H02','02','0202','마포지사'), ('B031','H03','031','03101','수원지사');
INSERT INTO users (userId, pwd, userName, areaCode, cityCode, headId, branchId, centerId, userGroup, mobile) VALUES
    ('admin','1234','관리자','02','0201','H01','B011','C001','1','01011112222'),
    ('clerk','1234','상담원','02','0201','H01','B011','C001','2','01033334444');
INSERT INTO menuAuth VALUES ('admin','82','*'), ('admin','89','*'), ('admin','129','*'), ('admin','433','*'), ('admin','438','*'), ('admin','453','*'), ('admin','454','*'),
    ('clerk','82','*'), ('clerk','89','1'), ('clerk','89','2'), ('clerk','433','*'), ('clerk','453','2'), ('clerk','454','2');
INSERT INTO code VALUES ('106','10610','삼성화재',1), ('106','10620','현대해상',2), ('106','10630','DB손해보험',3);
INSERT INTO bank VALUES ('04','국민은행(가상)','V','0201'), ('20','우리은행(가상)','V','0201'), ('04','국민은행(가상)','V','0202'), ('04','국민은행(가상)','V','03101'),
    ('04','국민은행','R',''), ('20','우리은행','R',''), ('88','신한은행','R',''), ('11','농협은행','R','');
-- Driver states (code group 114), named as clsDefine.GetOpenType names them.
INSERT INTO code VALUES ('114','11401','정상',1), ('114','11402','등록대기',2), ('114','11403','휴무',3), ('114','11404','일시정지',4), ('114','11405','영구정지',5),
    ('114','11406','퇴사',6), ('114','11407','해지',7);
INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverNum, driverSeq, driverName, socialNo1, socialNo2, handPhone,
    driverOpenType, licenseType, licenseNum, joinDate, driverCash, point) VALUES
    ('D0001','02','0201','H01','B011','1001',1,'김기사','800101','1234567','01012340001','11401','1','11-01-123456-01','2024-01-02',50000,100),
    ('D0002','02','0201','H01','B011','1002',2,'이운전','850505','1234568','01012340002','11404','1','11-02-234567-02','2024-03-04',0,0),
    ('D0003','02','0201','H01','B012','1003',3,'박대리','900909','2234569','01012340003','11403','2','11-03-345678-03','2025-05-06',12000,0),
    ('D0004','02','0202','H02','B021','2001',4,'최탁송','750303','1234560','01012340004','11407','1','11-04-456789-04','2023-07-08',0,0);
-- Issue 4: the licence authority's records, post codes, a second registration of 김기사, photos, accounts, calls, limits, records.
INSERT INTO licenseAuthority VALUES ('110112345601','김기사','8001011234560','27902'), ('110223456702','이운전','8505051234562','27905'),
    ('110334567803','박대리','9009092234563','27902'), ('110445678904','최탁송','7503031234566','27904');
INSERT INTO postNum VALUES ('06236','서울','강남구','역삼동'), ('06164','서울','강남구','삼성동'), ('06018','서울','강남구','신사동'),
    ('04157','서울','마포구','도화동'), ('16489','경기','수원시','매탄동'), ('16455','경기','수원시','인계동');
INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverNum, driverSeq, driverName, socialNo1, socialNo2, handPhone,
    driverOpenType, licenseType, licenseNum, joinDate) VALUES
    ('D0005','031','03101','H03','B031','3001',5,'김기사','800101','1234560','01012340001','11401','1','11-01-123456-01','2022-02-03');
UPDATE drivers SET socialNo2 = CASE driverId WHEN 'D0002' THEN '1234562' WHEN 'D0003' THEN '2234563' WHEN 'D0004' THEN '1234566' ELSE '1234560' END;
UPDATE drivers SET virtualBank = '04', virtualAccount = '국민은행(가상) 79040000000001', licensePhoto = 'D0001_license.jpg', licensePhotoServerId = '246',
    rfidInfo = '1000200030004000' WHERE driverId = 'D0001';
INSERT INTO virtualAccount (driverId, bankCode, accountNo) VALUES ('D0001','04','79040000000001');
INSERT INTO driverCall (driverId, branchId, orderNum, orderType, sAddr, eAddr, editFee, callFee, insertId, insertDate) VALUES
    ('D0001','B011','20001','완료','서울 강남구 역삼동','서울 마포구 도화동',25000,3000,'admin',datetime('now','localtime','-1 day')),
    ('D0001','B011','20002','취소','서울 강남구 삼성동','경기 수원시 매탄동',40000,4000,'admin',datetime('now','localtime','-3 days'));
INSERT INTO driverWarning (driverId, warningType, warningReason, memo, warningDate, insertBranchId, insertId, insertDate) VALUES
    ('D0001','등록','고객불만','배차 후 연락두절','2025-01-20','B011','admin','2025-01-10 10:00:00'),
    ('D0001','해제','고객불만','','','B011','admin','2025-01-20 09:00:00');
INSERT INTO driverRecord (driverId, memo, insertId, insertDate) VALUES ('D0001','입사 교육 이수','admin','2024-01-03 09:00:00');
