-- Stand-in for the plant's application server (and its Oracle database): schema and seed data of the SQLite database.
-- {dN} = today + N days as yyyy-MM-dd, {yN} = the same as yyMMdd (filled in when a new database is created).
-- Dates are text 'yyyy-MM-dd HH:mm:ss'. Templates' FILEBYTES, their cell map and the certificates' cell rows are made in C#.

-- base information: 4011 standards, 4012 attestation bodies, 1022 fixed lengths, 4014 cut states, 5126 delivery states,
-- 4008 tensile test items, 4009 bend test items
create table scm_base_info(ID_ text primary key, NAME_ text, SORT_CODE text);
create table scm_mic_foundation(PLID text, STEELNAME text);
create table scm_element_hic(HIC text primary key, ISVALID text);
create table scm_element_standard(PLID text, STEELNAME text, HIC text, SCM_ID text, MINRANGE double, RANGESIGN text, MAXRANGE double, PRI integer);
create table scm_phytest_standard(PLID text, STEELNAME text, STANDARDDOC text, PHYTESTCODE text, SPECMIN double, SPECMAX double,
  MINVAL double, MAXVAL double, ZBSPHYCODE text, PRI integer, SAMPLESPEC text, SAMPLETEMPERATURE text);
-- rolling batches and their results
create table zl_rolling(ROLLNO text primary key, HIC text, STEELNAME text, STANDARDDOC text, SPEC text,
  ELERECORDER text, ELECREATTIME text, PHYRECORDER text, PHYCREATTIME text);
create table zl_ele_result(ROLLNO text, HIC text, SCM_ID text, VAL text, RECORDER text, CREATTIME text, primary key (ROLLNO, HIC, SCM_ID));
create table zl_phy_result(P_MB_CB_ID text, PHYTESTCODE text, STEELNAME text, SPEC text, STANDARDDOC text, VAL1 text, VAL2 text, VAL3 text,
  AVGVAL text, S_GUID text, RECORDER text, CREATTIME text, primary key (P_MB_CB_ID, PHYTESTCODE, STEELNAME, SPEC, STANDARDDOC));
-- shipments (SENDTIME = confirm time; STAND_ID, CUT_ID, FIXSIZE are base-info codes) and their lines (P_CB_ID = the batch, HEIGHT = the spec)
create table zl_send(SENDID text primary key, SENDTIME text, CARNO text, ORDERID text, PACTID text, SUBSCRIBER text, PRODUCTNAME text,
  CONSIGNEE text, DELIVERYTIME text, STAND_ID text, CUT_ID text, ZBSTEMPLET text, VISITSCAR text, ENG_PDCNAME text, ENG_CONSIGNEE text,
  ATTESTATIONRESULT text, REMARK text, FIXSIZE text, WEIGHT double);
create table zl_sendlist(LINEID integer primary key, SENDID text, P_CB_ID text, STOVENO text, STEELNAME text, HEIGHT double, WIDTH double,
  LENGTH double, QUANTITY integer, ADDWEIGHT double, DELIVERYSTATE text, ATTESTATIONRESULT text, FACEQUALITY text, DETERMINANTRESULT text,
  REMARK text, NOTES text);
create index ix_sendlist on zl_sendlist(SENDID);
-- the contract remarks the certificate screen reads (GetPactRemark)
create view kch_turnoffsendlist as select SENDID, P_CB_ID, REMARK, NOTES from zl_sendlist;
-- multi-attestation choices (codes of base info)
create table zl_attestation(ATTESTATIONORG text, STEELNAME text, STANDARDDOC text, ISVIRTUAL text);
-- templates (HASCE 1 = two pages), the standards / steels / cut states they serve, and their cell map
create table zl_zbs_template(TBH text primary key, DESCRIPTION text, DSOURCE text, HASCE text, ISVALID text, FILEBYTES blob);
create table zl_template_use(TBH text, STANDARD text, STEELNAME text, CUTSTATE text);
create table zl_template_map(TBH text, SHEET integer, FIELD text, ADDR text, KIND text, LINES integer);
-- certificates: BZ 0 未确认, 1 已确认, 2 已发送, 3 作废; GROUPING = merge batch, split heat, width, length flags
create table zl_zbs(ZBS_BH text primary key, SENDID text, DESCRIPTION text, TEMPLATENO text, RECORDER text, RECORDTIME text, MEMO text,
  MEMOINXLSCOL text, BZ text, ISADDITION text, INSTEADSTEELNAME text, INSTEADSTANDARDDOC text, ISMATCHPHY text, TTYPE text,
  BALANCEFLAG text, GROUPING text, XLSFILE blob, HTMFILE blob);
create table zl_zbs_detail(ZBS_BH text, SHEETNAME text, SHEETCOLROW text, VAL text);
create index ix_zbs_detail on zl_zbs_detail(ZBS_BH);

insert into scm_base_info values
('401101','GB1499.2-2018','4011'),('401103','GB/T 699-2015','4011'),('401104','GB/T 700-2006','4011'),('401105','GB1499.1-2017','4011'),
('401106','JIS G4051-2016','4011'),
('401201','中国船级社(CCS)','4012'),('401202','英国劳氏船级社(LR)','4012'),('401203','挪威船级社(DNV)','4012'),
('102201','9米定尺','1022'),('102202','12米定尺','1022'),
('401401','定尺切头','4014'),('401402','不切头','4014'),
('512601','热轧','5126'),('512602','控轧控冷','5126'),
('400801','屈服强度ReL','4008'),('400802','抗拉强度Rm','4008'),('400803','断后伸长率A','4008'),('400804','最大力总延伸率Agt','4008'),
('400901','冷弯','4009'),('400902','反向弯曲','4009');

insert into scm_mic_foundation values ('4001GX1','HRB400E'),('4001GX1','HRB500E'),('4001GX1','Q235B'),('4001LG0','HPB300'),('4001LG0','45');
insert into scm_element_hic values ('H400E1','1'),('H400E2','1'),('H500E1','1'),('H235B1','1'),('H300A1','1'),('H45A1','0');

insert into scm_element_standard values
('4001GX1','HRB400E','H400E1','C',0,'≤',0.25,1),('4001GX1','HRB400E','H400E1','Si',0,'≤',0.80,2),('4001GX1','HRB400E','H400E1','Mn',0,'≤',1.60,3),
('4001GX1','HRB400E','H400E1','P',0,'≤',0.045,4),('4001GX1','HRB400E','H400E1','S',0,'≤',0.045,5),
('4001GX1','HRB400E','H400E2','C',0,'≤',0.25,1),('4001GX1','HRB400E','H400E2','Si',0,'≤',0.80,2),('4001GX1','HRB400E','H400E2','Mn',0,'≤',1.60,3),
('4001GX1','HRB400E','H400E2','P',0,'≤',0.045,4),('4001GX1','HRB400E','H400E2','S',0,'≤',0.045,5),('4001GX1','HRB400E','H400E2','V',0.02,'~',0.06,6),
('4001GX1','HRB500E','H500E1','C',0,'≤',0.25,1),('4001GX1','HRB500E','H500E1','Si',0,'≤',0.80,2),('4001GX1','HRB500E','H500E1','Mn',0,'≤',1.60,3),
('4001GX1','HRB500E','H500E1','P',0,'≤',0.045,4),('4001GX1','HRB500E','H500E1','S',0,'≤',0.045,5),
('4001GX1','Q235B','H235B1','C',0,'≤',0.20,1),('4001GX1','Q235B','H235B1','Si',0,'≤',0.35,2),('4001GX1','Q235B','H235B1','Mn',0,'≤',1.40,3),
('4001GX1','Q235B','H235B1','P',0,'≤',0.045,4),('4001GX1','Q235B','H235B1','S',0,'≤',0.045,5),
('4001LG0','HPB300','H300A1','C',0,'≤',0.25,1),('4001LG0','HPB300','H300A1','Si',0,'≤',0.55,2),('4001LG0','HPB300','H300A1','Mn',0,'≤',1.50,3),
('4001LG0','HPB300','H300A1','P',0,'≤',0.045,4),('4001LG0','HPB300','H300A1','S',0,'≤',0.045,5),
('4001LG0','45','H45A1','C',0.42,'~',0.50,1),('4001LG0','45','H45A1','Si',0.17,'~',0.37,2),('4001LG0','45','H45A1','Mn',0.50,'~',0.80,3),
('4001LG0','45','H45A1','P',0,'≤',0.035,4),('4001LG0','45','H45A1','S',0,'≤',0.035,5);

insert into scm_phytest_standard values
('4001GX1','HRB400E','401101','400801',6,25,400,null,'ReL',1,'原截面','常温'),('4001GX1','HRB400E','401101','400802',6,25,540,null,'Rm',2,'原截面','常温'),
('4001GX1','HRB400E','401101','400803',6,25,16,null,'A',3,'原截面','常温'),('4001GX1','HRB400E','401101','400804',6,25,9,null,'Agt',4,'原截面','常温'),
('4001GX1','HRB400E','401101','400901',6,25,null,null,'BEND',5,'原截面','常温'),
('4001GX1','HRB400E','401101','400801',28,50,400,null,'ReL',1,'原截面','常温'),('4001GX1','HRB400E','401101','400802',28,50,540,null,'Rm',2,'原截面','常温'),
('4001GX1','HRB400E','401101','400803',28,50,16,null,'A',3,'原截面','常温'),('4001GX1','HRB400E','401101','400804',28,50,9,null,'Agt',4,'原截面','常温'),
('4001GX1','HRB400E','401101','400902',28,50,null,null,'RBEND',5,'原截面','常温'),
('4001GX1','HRB500E','401101','400801',6,50,500,null,'ReL',1,'原截面','常温'),('4001GX1','HRB500E','401101','400802',6,50,630,null,'Rm',2,'原截面','常温'),
('4001GX1','HRB500E','401101','400803',6,50,15,null,'A',3,'原截面','常温'),('4001GX1','HRB500E','401101','400804',6,50,9,null,'Agt',4,'原截面','常温'),
('4001GX1','HRB500E','401101','400901',6,50,null,null,'BEND',5,'原截面','常温'),
('4001GX1','Q235B','401104','400801',6,40,235,null,'ReL',1,'原截面','常温'),('4001GX1','Q235B','401104','400802',6,40,370,500,'Rm',2,'原截面','常温'),
('4001GX1','Q235B','401104','400803',6,40,26,null,'A',3,'原截面','常温'),('4001GX1','Q235B','401104','400901',6,40,null,null,'BEND',4,'原截面','常温'),
('4001LG0','HPB300','401105','400801',6,22,300,null,'ReL',1,'原截面','常温'),('4001LG0','HPB300','401105','400802',6,22,420,null,'Rm',2,'原截面','常温'),
('4001LG0','HPB300','401105','400803',6,22,25,null,'A',3,'原截面','常温'),('4001LG0','HPB300','401105','400901',6,22,null,null,'BEND',4,'原截面','常温'),
('4001LG0','45','401103','400801',10,80,355,null,'ReL',1,'φ10','常温'),('4001LG0','45','401103','400802',10,80,600,null,'Rm',2,'φ10','常温'),
('4001LG0','45','401103','400803',10,80,16,null,'A',3,'φ10','常温');

-- GX150001/02 both results (02 has C out of range), 03 chemistry only, 04 mechanical only, 05 none (find it by number),
-- 06 lacks HIC, standard and steel, 07 steel 45, GX140001 outside the last 7 days
insert into zl_rolling values
('GX150001','H400E1','HRB400E','401101','20','张敏','{d-1} 09:10:00','李强','{d-1} 15:20:00'),
('GX150002','H400E1','HRB400E','401101','25','张敏','{d-2} 09:10:00','李强','{d-2} 15:20:00'),
('GX150003','H500E1','HRB500E','401101','16','张敏','{d-3} 10:00:00',null,null),
('GX150004','H235B1','Q235B','401104','12',null,null,'李强','{d-1} 16:00:00'),
('GX150005','H400E2','HRB400E','401101','18',null,null,null,null),
('GX150006',null,null,null,'22','张敏','{d-4} 11:00:00',null,null),
('GX150007','H45A1','45','401103','30','张敏','{d0} 08:00:00','李强','{d0} 08:30:00'),
('GX140001','H400E1','HRB400E','401101','20','张敏','{d-20} 09:00:00','李强','{d-20} 15:00:00');

insert into zl_ele_result values
('GX150001','H400E1','C','0.22','张敏','{d-1} 09:10:00'),('GX150001','H400E1','Si','0.45','张敏','{d-1} 09:10:00'),('GX150001','H400E1','Mn','1.38','张敏','{d-1} 09:10:00'),
('GX150001','H400E1','P','0.025','张敏','{d-1} 09:10:00'),('GX150001','H400E1','S','0.020','张敏','{d-1} 09:10:00'),
('GX150002','H400E1','C','0.28','张敏','{d-2} 09:10:00'),('GX150002','H400E1','Si','0.50','张敏','{d-2} 09:10:00'),('GX150002','H400E1','Mn','1.45','张敏','{d-2} 09:10:00'),
('GX150002','H400E1','P','0.030','张敏','{d-2} 09:10:00'),('GX150002','H400E1','S','0.018','张敏','{d-2} 09:10:00'),
('GX150003','H500E1','C','0.23','张敏','{d-3} 10:00:00'),('GX150003','H500E1','Si','0.55','张敏','{d-3} 10:00:00'),('GX150003','H500E1','Mn','1.50','张敏','{d-3} 10:00:00'),
('GX150003','H500E1','P','0.028','张敏','{d-3} 10:00:00'),('GX150003','H500E1','S','0.022','张敏','{d-3} 10:00:00'),
('GX150007','H45A1','C','0.45','张敏','{d0} 08:00:00'),('GX150007','H45A1','Si','0.25','张敏','{d0} 08:00:00'),('GX150007','H45A1','Mn','0.65','张敏','{d0} 08:00:00'),
('GX150007','H45A1','P','0.020','张敏','{d0} 08:00:00'),('GX150007','H45A1','S','0.015','张敏','{d0} 08:00:00'),
('GX140001','H400E1','C','0.21','张敏','{d-20} 09:00:00'),('GX140001','H400E1','Mn','1.40','张敏','{d-20} 09:00:00');

insert into zl_phy_result values
('GX150001','400801','HRB400E','20','401101','445','452',null,'448.5','a1','李强','{d-1} 15:20:00'),
('GX150001','400802','HRB400E','20','401101','610','615',null,'612.5','a2','李强','{d-1} 15:20:00'),
('GX150001','400803','HRB400E','20','401101','24','23',null,'23.5','a3','李强','{d-1} 15:20:00'),
('GX150001','400804','HRB400E','20','401101','12.5',null,null,null,'a4','李强','{d-1} 15:20:00'),
('GX150001','400901','HRB400E','20','401101','合格',null,null,null,'a5','李强','{d-1} 15:20:00'),
('GX150002','400801','HRB400E','25','401101','430',null,null,null,'b1','李强','{d-2} 15:20:00'),
('GX150002','400802','HRB400E','25','401101','575',null,null,null,'b2','李强','{d-2} 15:20:00'),
('GX150002','400803','HRB400E','25','401101','21',null,null,null,'b3','李强','{d-2} 15:20:00'),
('GX150002','400901','HRB400E','25','401101','合格',null,null,null,'b5','李强','{d-2} 15:20:00'),
('GX150004','400801','Q235B','12','401104','285',null,null,null,'c1','李强','{d-1} 16:00:00'),
('GX150004','400802','Q235B','12','401104','430',null,null,null,'c2','李强','{d-1} 16:00:00'),
('GX150004','400803','Q235B','12','401104','31',null,null,null,'c3','李强','{d-1} 16:00:00'),
('GX150004','400901','Q235B','12','401104','合格',null,null,null,'c4','李强','{d-1} 16:00:00'),
('GX150007','400801','45','30','401103','380',null,null,null,'d1','李强','{d0} 08:30:00'),
('GX150007','400802','45','30','401103','640',null,null,null,'d2','李强','{d0} 08:30:00'),
('GX150007','400803','45','30','401103','18',null,null,null,'d3','李强','{d0} 08:30:00'),
('GX140001','400801','HRB400E','20','401101','440',null,null,null,'e1','李强','{d-20} 15:00:00');

-- FHG100001 (today, 10 lines: two sheets on MB01), 02 (yesterday, 7 lines, MB02 two pages), 03 (2 days ago),
-- 04 (today, repeated batches for grouping, remarks, no certificate), 05 (yesterday, only a certificate of another line),
-- 06 (5 days ago), 07 (30 days ago)
insert into zl_send values
('FHG100001','{d0} 08:30:00','苏A12345','DD250001','HT-GX-0001','江苏华建建设集团有限公司','热轧带肋钢筋','华建南京江北项目部','{d0}','401101','401401','MB01','0','Hot rolled ribbed bars','','','分两车发运','102202',213.36),
('FHG100002','{d-1} 10:00:00','皖B56789','DD250002','HT-GX-0002','安徽路桥工程有限公司','热轧带肋钢筋','安徽路桥合肥项目部','{d-1}','401101','401401','MB02','0','Hot rolled ribbed bars','','CCS','附检验结果','102202',150.2),
('FHG100003','{d-2} 14:00:00','苏C24680','DD250003','HT-GX-0003','徐州钢结构有限公司','碳素结构钢圆钢','徐州钢结构有限公司','{d-2}','401104','401401','MB01','0','Carbon structural steel bars','','','','102201',45.6),
('FHG100004','{d0} 07:00:00','苏A67890','DD250004','HT-GX-0004','南通建工集团股份有限公司','热轧带肋钢筋','南通建工集团股份有限公司','{d0}','401101','401401','MB01','0','Hot rolled ribbed bars','','CCS;LR','按批合并出证','102202',98.4),
('FHG100005','{d-1} 16:00:00','苏B13579','DD250005','HT-GX-0005','无锡恒通物资有限公司','热轧光圆钢筋','无锡恒通物资有限公司','{d-1}','401105','401401','MB02','0','Hot rolled plain bars','','','','102201',36.8),
('FHG100006','{d-5} 09:00:00','浙A11223','DD250006','HT-GX-0006','宁波精工机械有限公司','优质碳素结构钢','宁波精工机械有限公司','{d-5}','401103','401402','MB01','1','Quality carbon structural steel','','','','102201',52.1),
('FHG100007','{d-30} 09:00:00','苏A99887','DD250007','HT-GX-0007','江苏华建建设集团有限公司','热轧带肋钢筋','华建苏州项目部','{d-30}','401101','401401','MB01','0','Hot rolled ribbed bars','','','','102202',60.0);

insert into zl_sendlist(SENDID, P_CB_ID, STOVENO, STEELNAME, HEIGHT, WIDTH, LENGTH, QUANTITY, ADDWEIGHT, DELIVERYSTATE, ATTESTATIONRESULT, FACEQUALITY, DETERMINANTRESULT, REMARK, NOTES) values
('FHG100001','GX149001','5A10101','HRB400E',12,null,12,400,10.65,'热轧','','良好','合格','保证每捆标牌齐全','吊装时注意保护标牌'),
('FHG100001','GX149002','5A10102','HRB400E',14,null,12,300,10.87,'热轧','','良好','合格','随车附质保书原件',null),
('FHG100001','GX149003','5A10103','HRB400E',16,null,12,250,11.84,'热轧','','良好','合格',null,null),
('FHG100001','GX149004','5A10104','HRB400E',18,null,12,220,14.07,'热轧','','良好','合格',null,null),
('FHG100001','GX149005','5A10105','HRB400E',20,null,12,200,17.76,'热轧','','良好','合格',null,null),
('FHG100001','GX149006','5A10106','HRB400E',22,null,12,180,19.34,'热轧','','良好','合格',null,null),
('FHG100001','GX149007','5A10107','HRB400E',25,null,12,160,22.19,'热轧','','良好','合格',null,null),
('FHG100001','GX149008','5A10108','HRB400E',28,null,12,140,24.35,'热轧','','良好','合格',null,null),
('FHG100001','GX149009','5A10109','HRB400E',32,null,12,120,27.27,'热轧','','良好','合格',null,null),
('FHG100001','GX149010','5A10110','HRB400E',12,null,9,700,55.02,'热轧','','良好','合格',null,null),
('FHG100002','GX150001','5A20101','HRB400E',20,null,12,200,17.76,'热轧','CCS','良好','合格',null,null),
('FHG100002','GX150002','5A20102','HRB400E',25,null,12,180,24.97,'热轧','CCS','良好','合格',null,null),
('FHG100002','GX150003','5B20103','HRB500E',16,null,12,300,14.21,'热轧','','良好','合格',null,null),
('FHG100002','GX149011','5B20104','HRB500E',18,null,12,260,15.60,'热轧','','良好','合格',null,null),
('FHG100002','GX149012','5B20105','HRB500E',20,null,12,240,21.31,'热轧','','良好','合格',null,null),
('FHG100002','GX149013','5B20106','HRB500E',22,null,12,220,23.64,'热轧','','良好','合格',null,null),
('FHG100002','GX149014','5B20107','HRB500E',25,null,12,230,32.71,'热轧','','良好','合格',null,null),
('FHG100003','GX150004','5C30101','Q235B',12,null,6,800,15.98,'热轧','','良好','合格',null,null),
('FHG100003','GX149015','5C30102','Q235B',14,null,6,600,15.22,'热轧','','良好','合格',null,null),
('FHG100003','GX149016','5C30103','Q235B',16,null,6,450,14.40,'热轧','','良好','合格',null,null),
('FHG100004','GX150001','5A40101','HRB400E',20,null,9,100,6.66,'热轧','CCS','良好','合格','9米定尺单独打捆',null),
('FHG100004','GX150001','5A40101','HRB400E',20,null,12,150,13.32,'热轧','CCS','良好','合格',null,'12米定尺'),
('FHG100004','GX150002','5A40102','HRB400E',25,null,12,120,16.65,'热轧','CCS','良好','合格',null,null),
('FHG100004','GX150002','5A40103','HRB400E',25,null,12,130,18.04,'热轧','CCS','良好','合格',null,null),
('FHG100004','GX150005','5A40104','HRB400E',18,null,12,400,43.73,'控轧控冷','LR','良好','合格',null,null),
('FHG100005','GX149017','5D50101','HPB300',8,null,9,1000,17.76,'热轧','','良好','合格',null,null),
('FHG100005','GX149018','5D50102','HPB300',10,null,9,770,19.04,'热轧','','良好','合格',null,null),
('FHG100006','GX150007','5E60101','45',30,null,6,240,79.86,'热轧','','良好','合格','交货前做超声探伤',null),
('FHG100006','GX149019','5E60102','45',32,null,6,60,22.73,'热轧','','良好','合格',null,null),
('FHG100007','GX140001','5A70101','HRB400E',20,null,12,300,26.64,'热轧','','良好','合格',null,null),
('FHG100007','GX149020','5A70102','HRB400E',22,null,12,310,33.36,'热轧','','良好','合格',null,null);

insert into zl_attestation values
('401201','HRB400E','401101','0'),('401202','HRB400E','401101','0'),('401203','HRB400E','401101','1'),
('401201','HRB500E','401101','0'),('401201','Q235B','401104','0'),('401203','45','401106','0');

insert into zl_zbs_template(TBH, DESCRIPTION, DSOURCE, HASCE, ISVALID) values
('MB01','一页式质保书（8行）','0','0','1'),('MB02','两页式质保书（附检验结果，6行）','0','1','1'),('MB00','旧版一页式质保书','0','0','0');
insert into zl_template_use values
('MB01','401101','HRB400E','401401'),('MB01','401101','HRB500E','401401'),('MB01','401104','Q235B','401401'),('MB01','401103','45','401402'),
('MB02','401101','HRB400E','401401'),('MB02','401101','HRB500E','401401'),('MB02','401105','HPB300','401401'),
('MB00','401101','HRB400E','401401');

-- certificates of today in each state (and one voided), of 5 days ago (one additional), of 30 days ago, and one of another line
insert into zl_zbs(ZBS_BH, SENDID, DESCRIPTION, TEMPLATENO, RECORDER, RECORDTIME, MEMO, MEMOINXLSCOL, BZ, ISADDITION, INSTEADSTEELNAME,
  INSTEADSTANDARDDOC, ISMATCHPHY, TTYPE, BALANCEFLAG, GROUPING) values
('GX1{y0}001','FHG100001','螺纹钢第一车','MB01','王芳','{d0} 08:40:00','','','0','0','','','0','0','0','0000'),
('GX1{y0}002','FHG100002','附检验结果','MB02','王芳','{d0} 08:50:00','按合同要求附检验结果','B13','1','0','','','0','0','1','0000'),
('GX1{y0}003','FHG100003','','MB01','王芳','{d0} 09:00:00','','','2','0','','','0','0','1','0000'),
('GX1{y0}004','FHG100001','作废','MB01','王芳','{d0} 07:50:00','','','3','0','','','0','0','0','0000'),
('GX1{y-5}001','FHG100006','','MB01','赵磊','{d-5} 10:00:00','探伤合格','B15','1','0','','','0','0','1','0000'),
('GX1{y-5}002','FHG100006','附加认证','MB01','赵磊','{d-5} 10:05:00','','','0','1','S45C','401106','1','0','0','0000'),
('GX1{y-30}001','FHG100007','','MB01','赵磊','{d-30} 10:00:00','','','2','0','','','0','0','1','0000'),
('HB1{y0}001','FHG100005','','MB02','孙伟','{d0} 09:10:00','','','0','0','','','0','0','0','0000');
