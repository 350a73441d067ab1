-- Stand-in for the server's data: the plainest data that lets every job be tried.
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
INSERT INTO code VALUES ('106','','선택',0), ('106','10610','삼성화재',1), ('106','10620','현대해상',2), ('106','10630','DB손해보험',3);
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
-- DriverInfo: services (100), call-fee values (112) and policies (113), multi-order groups (116), per-case insurance statuses (285),
-- cash types (127) and reasons (129), and the names of the client's fixed lists (clsDefine) that sp_drv_getDriver shows.
INSERT INTO code VALUES ('100','10001','대리운전',1), ('100','10002','퀵',2), ('100','10003','버스',3), ('100','10004','골프',4),
    ('100','10005','화물',5), ('100','10006','꽃배달',6), ('100','10007','심부름',7),
    ('112','10','10%',1), ('112','15','15%',2), ('112','20','20%',3),
    ('113','11301','정액제',1), ('113','11302','정률제',2), ('113','11303','무료',3), ('113','11304','개별정률제',4), ('113','11305','개별정액제',5),
    ('116','M01','강남멀티',1), ('116','M02','역삼멀티',2),
    ('285','28501','신청',1), ('285','28502','심사중',2), ('285','28503','통과',3), ('285','28504','거부',4), ('285','28505','취소',5),
    ('285','28506','해지',6), ('285','28507','만료',7), ('285','28508','중지',8),
    ('127','12701','충전',1), ('127','12702','차감',2),
    ('129','12901','입금충전',1), ('129','12902','보험료입금',2), ('129','12903','기타충전',3), ('129','13006','기사(가상)캐쉬전환',4),
    ('129','13008','보험료차감',5), ('129','13009','기타출금',6), ('129','13019','계좌출금',7), ('129','13028','지사캐쉬이동',8), ('129','13033','수수료입력',9),
    ('grade','N','일반',1), ('grade','A','우수',2), ('grade','S','최우수',3), ('grade','B','신입',4), ('grade','W','주의',5),
    ('group','0','미지정',1), ('group','1','A조',2), ('group','2','B조',3), ('group','3','C조',4), ('group','4','D조',5),
    ('part','1','전업',1), ('part','2','부업',2), ('part','3','아르바이트',3),
    ('license','1','1종대형',1), ('license','2','1종보통',2), ('license','3','1종특수',3), ('license','4','2종보통',4), ('license','5','2종소형',5), ('license','6','2종원동기',6),
    ('map','0','미사용',1), ('map','1','아이나비',2), ('map','2','맵피',3), ('map','3','지니',4),
    ('carQ','1','오토바이',1), ('carQ','2','다마스',2), ('carQ','3','라보',3), ('carQ','4','1톤트럭',4), ('carQ','5','승용차',5),
    ('carG','0','-선택-',0), ('carG','1','25인승버스',1), ('carG','2','45인승버스',2), ('carG','3','미니버스',3),
    ('carTon','0','-선택-',0), ('carTon','1','1톤',1), ('carTon','2','2.5톤',2), ('carTon','3','5톤',3),
    ('carMaker','0','-선택-',0), ('carMaker','1','현대',1), ('carMaker','2','기아',2), ('carMaker','3','대우',3);
INSERT INTO branchService VALUES ('B011','10001'), ('B011','10002'), ('B011','10003'), ('B012','10001'), ('B021','10001'), ('B021','10004'), ('B031','10001');
INSERT INTO branchFlag VALUES ('B011','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y'), ('B012','N','N','N','N','N','N','N','N','N','N','N','Y'),
    ('B021','N','N','N','N','N','N','N','Y','N','N','N','N'), ('B031','N','N','N','N','N','N','N','N','N','N','N','Y');
UPDATE drivers SET socialNo2 = '1234560', pcsNum = '01012340001', driverGrade = 'A', driverGroup = '1', driverPart = '1', licenseStick = '1',
    virtualBank = '04', virtualAccount = '국민은행 123-456-7890', realBank = '88', realAccount = '110123456789', realAccountName = '김기사',
    memo = '야간 선호', outCash = 3000, multiInfo = 'M01', shopNaviUseYN = 'Y', insuranceFee = 30000 WHERE driverId = 'D0001';
UPDATE drivers SET socialNo2 = '1234566' WHERE driverId = 'D0004';
INSERT INTO driverService (driverId, serviceCode, insurance, insuranceNum, insuranceStartDate, insuranceEndDate, callFeePolicy, callFeeValue, driverCarType) VALUES
    ('D0001','10001','10620','P-1001','2025-01-01','2025-12-31','11301','0','0'), ('D0001','10002','10630','Q-1001','2025-01-01','2025-12-31','11302','15','2'),
    ('D0002','10001','10610','','','','11301','0','0'), ('D0003','10001','10610','','','','11301','0','0'), ('D0004','10001','10610','','','','11301','0','0');
INSERT INTO driverCashHis (driverId, branchId, payType, payWhy, payCash, afterCash, memo, insertId, insertDate) VALUES
    ('D0001','B011','12701','12901',60000,60000,'입금','admin',datetime('now','localtime','-3 days')),
    ('D0001','B011','12702','13008',10000,50000,'보험료','admin',datetime('now','localtime','-1 days'));
INSERT INTO driverPenalty (driverId, branchId, orderNum, penaltyWhy, penaltyMinute, insertId, insertDate) VALUES
    ('D0001','B011','O20001','배차취소',30,'admin',datetime('now','localtime','-2 days'));
INSERT INTO driverOutCash (driverId, branchId, orderNum, outCash, insertDate) VALUES ('D0001','B011','O20002',3000,datetime('now','localtime','-2 days'));
INSERT INTO badDriver VALUES ('D0004','10001','B011','2023-09-01'), ('D0004','10001','B021','2023-10-01');
INSERT INTO custBadDriver VALUES ('D0004','10001','C100','B011','2023-09-02');
-- The licence authority's records, post codes, a second registration of 김기사, photos, accounts, calls, limits, records.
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
-- 박대리 has a terminal too, so per-trip insurance passes two drivers.
UPDATE drivers SET pcsNum = '01012340003' WHERE driverId = 'D0003';
-- Mobile sign-ups: insurance types (290) and sign-up statuses (289); the first row of each is the "all" filter.
INSERT INTO code VALUES ('290','','전체',0), ('290','29001','모두신청',1), ('290','29002','건별대리',2), ('290','29003','건별탁송',3),
    ('289','','전체',0), ('289','28901','가입대기',1), ('289','28902','가입성공',2), ('289','28903','가입실패',3);
INSERT INTO mobileReg (branchId, driverName, socialNo, pcsNum, licenseType, licenseNum, driverAbility, driverPart, insuranseType, signUpStatus,
    signUpConStatus, photoFileServerID, photoFileName, licenseFileServerID, licenseFileName, insertDate) VALUES
    ('B011','정신청','880808-1234561','01055550001','1종보통','11-05-111111-01','Y','전업','29001','28902','28902','246','DrPhotos/m1.jpg','246','l1.jpg',datetime('now','localtime')),
    ('B012','한대리','870707-1234562','01055550002','2종보통','11-06-222222-02','N','부업','29002','28902','','','','','',datetime('now','localtime','-1 day')),
    ('B012','오탁송','860606-2234563','01055550003','1종보통','11-07-333333-03','Y','전업','29003','','28901','','','','',datetime('now','localtime','-5 days')),
    ('B012','유모두','850505-1234564','01055550004','1종대형','11-08-444444-04','Y','아르바이트','29001','28903','28902','','','','',datetime('now','localtime','-20 days')),
    ('B021','마신청','840404-1234565','01055550005','1종보통','11-09-555555-05','N','전업','29002','28902','','','','','',datetime('now','localtime','-40 days'));
INSERT INTO custUsage VALUES ('C0001','고객일','개인','D0001','2025-11-02',12,'2025-11-03','2026-07-20'), ('C0002','고객이','법인','D0001','2026-02-10',3,'2026-02-11','2026-06-30'),
    ('C0003','고객삼','개인','D0003','2026-04-01',0,'',''), ('C0004','고객사','개인','D0004','2026-03-05',5,'2026-03-06','2026-05-01');
-- A driver of its own for DriverInfo's tests (수원지사, away from the drivers other lists and dialogs change), with quick service.
INSERT INTO branchService VALUES ('B031','10002');
INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverNum, driverSeq, driverName, socialNo1, socialNo2, handPhone, pcsNum,
    driverOpenType, licenseType, licenseNum, joinDate, driverCash, outCash, point, driverGrade, driverGroup, driverPart, licenseStick, memo, insuranceFee) VALUES
    ('D0031','031','03101','H03','B031','3101',31,'정보기','870707','1234565','01012343101','01012343101','11401','1','11-31-123456-31','2024-01-02',
     50000,3000,100,'A','1','1','1','야간 선호',30000);
INSERT INTO driverService (driverId, serviceCode, insurance, insuranceNum, insuranceStartDate, insuranceEndDate, callFeePolicy, callFeeValue, driverCarType) VALUES
    ('D0031','10001','10620','P-3101','2025-01-01','2025-12-31','11301','0','0'), ('D0031','10002','10630','Q-3101','2025-01-01','2025-12-31','11302','15','2');
INSERT INTO driverCashHis (driverId, branchId, payType, payWhy, payCash, afterCash, memo, insertId, insertDate) VALUES
    ('D0031','B031','12701','12901',60000,60000,'입금','admin',datetime('now','localtime','-3 days')),
    ('D0031','B031','12702','13008',10000,50000,'보험료','admin',datetime('now','localtime','-1 days'));
INSERT INTO driverPenalty (driverId, branchId, orderNum, penaltyWhy, penaltyMinute, insertId, insertDate) VALUES
    ('D0031','B031','O31001','배차취소',30,'admin',datetime('now','localtime','-2 days'));
INSERT INTO driverOutCash (driverId, branchId, orderNum, outCash, insertDate) VALUES ('D0031','B031','O31002',3000,datetime('now','localtime','-2 days'));
INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverNum, driverSeq, driverName, socialNo1, socialNo2, handPhone, pcsNum,
    driverOpenType, licenseType, licenseNum, joinDate, driverPart, simgIncUseYN, simgIncStatus, simgJoinYN, simgStatusType) VALUES
    ('D0032','031','03101','H03','B031','3102',32,'건별기','880808','1234561','01012343102','01012343102','11401','1','11-32-123456-32','2024-01-02','1','Y','28503','Y','A');
INSERT INTO driverService (driverId, serviceCode, insurance, insuranceNum, insuranceStartDate, insuranceEndDate, callFeePolicy, callFeeValue) VALUES
    ('D0032','10001','10610','','','','11301','0');
-- 건별기's own account, typed with dashes, and cash to transfer; 김기사's status set after registration.
UPDATE drivers SET realBank = '88', realAccount = '110-32-310200', realAccountName = '건별기', driverCash = 10000 WHERE driverId = 'D0032';
INSERT INTO driverStateHis (driverId, oldState, newState, memo, insertId, insertDate) VALUES ('D0001','11402','11401','교육 이수','admin','2024-01-03 09:10:00');
