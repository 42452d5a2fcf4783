-- Sample data standing in for the hospital's dictionaries, a few templates, one patient and the
-- system parameters the module reads.

insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('ZS_YZMBSFQFMZZY', 'Y', '模板搜索是否区分门诊住院');

insert into BM_BMBM00 (BMBH00, BMMC00, BMXZ00, PYSM00) values (100, '儿科门诊', '1', 'EKMZ');
insert into BM_BMBM00 (BMBH00, BMMC00, BMXZ00, PYSM00) values (101, '内科门诊', '1', 'NKMZ');
insert into BM_BMBM00 (BMBH00, BMMC00, BMXZ00, PYSM00) values (102, '外科门诊', '1', 'WKMZ');
insert into BM_BMBM00 (BMBH00, BMMC00, BMXZ00, PYSM00) values (201, '西药房', '2', 'XYF');
insert into BM_BMBM00 (BMBH00, BMMC00, BMXZ00, PYSM00) values (202, '中药房', '2', 'ZYF');

insert into BM_YGBM00 (YGBH00, ZWXM00, BMBH00, SJYSCFJB) values (1001, '张明', 101, 2);
insert into BM_YGBM00 (YGBH00, ZWXM00, BMBH00, SJYSCFJB) values (1002, '李华', 102, 1);

insert into BM_FBBH00 (FBBH00, FBMC00, YPZK00) values (1, '普通', 100);
insert into BM_FBBH00 (FBBH00, FBMC00, YPZK00) values (2, '职工', 90);

insert into BM_BRXX00 (BRID00, XM0000, FBBH00, YBBRLB, YBZXLB) values (50001, '王小明', 2, '11', '01');
insert into MZ_GHXX00 (GHXH00, BRID00, GHKSBH, YSBH00, GHRQ00) values (90001, 50001, 101, 1001, '20261214');

-- Frequencies, usages, skin tests
insert into BM_PC0000 (PCID00, PCMC00, ZQCD00, ZQCS00, ZQDW00, PYSM00, ORDER0) values (1, '每日一次', 1, 1, '日', 'MRYC', 1);
insert into BM_PC0000 (PCID00, PCMC00, ZQCD00, ZQCS00, ZQDW00, PYSM00, ORDER0) values (2, '每日两次', 1, 2, '日', 'MRLC', 2);
insert into BM_PC0000 (PCID00, PCMC00, ZQCD00, ZQCS00, ZQDW00, PYSM00, ORDER0) values (3, '每日三次', 1, 3, '日', 'MRSC', 3);
insert into BM_PC0000 (PCID00, PCMC00, ZQCD00, ZQCS00, ZQDW00, PYSM00, ORDER0) values (4, '隔日一次', 2, 1, '日', 'GRYC', 4);

insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('01', '口服', '0', '0', 'KF', 1);
insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('02', '静脉滴注', '0', '0', 'JMDZ', 2);
insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('11', '先煎', '1', '0', 'XJ', 3);
insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('12', '后下', '1', '0', 'HX', 4);
insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('21', '水煎服', '2', '0', 'SJF', 5);
insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('22', '代煎', '2', '0', 'DJ', 6);

insert into BM_PS0000 (PSID00, PSMC00) values ('1', '青霉素皮试');

-- Drug master: Western (LBBH00 0), patent (1), herbal (2); doses in JLDW00, F2J000 per prescribing
-- unit MZKFDW, M2J000 per dispensing unit MZFYDW, K2J000 per stock unit, ZJJL2J per ZJJLDW; the usual
-- dose CYL000 in the prescribing unit MZKFDW
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10001, '阿莫西林胶囊', '0.25g*24粒', '0', 'H001', 12.5, '1', 250, 1000, 6000, 6000, '1', '1', '1', 'mg', '粒', 'g', '盒', '盒', '0', 2, 1, null, 'AMXLJN', 'BASSEG');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10002, '布洛芬缓释胶囊', '0.3g*20粒', '0', 'H002', 18, null, 300, 1000, 6000, 6000, '1', '1', '1', 'mg', '粒', 'g', '盒', '盒', '0', 1, 1, null, 'BLFHSJN', 'DIAXTEG');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10003, '感冒清热颗粒', '12g*10袋', '1', 'Z001', 15, null, 12, 1, 120, 120, '1', '1', '1', 'g', '袋', 'g', '盒', '盒', '0', 1, 1, null, 'GMQRKL', 'DJIRJO');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10004, '复方甘草片', '100片', '0', 'H004', 6, null, 1, 1, 100, 100, '1', '1', '1', '片', '片', '片', '瓶', '瓶', '0', 2, 1, '20250101', 'FFGCP', 'TYAAT');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10005, '头孢克肟胶囊', '0.1g*6粒', '0', 'H005', 28, null, 100, 1000, 600, 600, '1', '1', '1', 'mg', '粒', 'g', '盒', '盒', '0', 1, 2, null, 'TBKWJN', 'UBDEEG');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10006, '头孢克肟分散片', '0.1g*6片', '0', 'H005', 30, null, 100, 1000, 600, 600, '1', '1', '1', 'mg', '片', 'g', '盒', '盒', '0', 1, 2, null, 'TBKWFSP', 'UBDEWAT');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (20001, '金银花', '饮片', '2', 'Y001', 0.12, null, 1, 1, 1, 1, '1', '1', '1', 'g', 'g', 'g', 'g', 'g', '0', 10, 1, null, 'JYH', 'QQA');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (20002, '连翘', '饮片', '2', 'Y002', 0.08, null, 1, 1, 1, 1, '1', '1', '1', 'g', 'g', 'g', 'g', 'g', '0', 10, 1, null, 'LQ', 'LA');
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (20003, '甘草', '饮片', '2', 'Y003', 0.05, null, 1, 1, 1, 1, '1', '1', '1', 'g', 'g', 'g', 'g', 'g', '0', 6, 1, null, 'GC', 'AA');

-- Stock and pharmacy prices: 西药房 201 (头孢克肟胶囊 out of stock, its substitute in stock), 中药房 202
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10001, 201, 120, 13.8);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10002, 201, 50, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10003, 201, 30.5, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10005, 201, 0, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10006, 201, 40, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (20001, 202, 1000, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (20002, 202, 800, null);
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (20003, 202, 500, null);

insert into BM_YBYPDZ (YPNM00, YBZXLB, YBLB00, YBLBMC, ZFBL00) values (10001, '01', '1', '甲类', 0);
insert into BM_YBYPDZ (YPNM00, YBZXLB, YBLB00, YBLBMC, ZFBL00) values (10003, '01', '2', '乙类', 10);
insert into BM_YBYPDZ (YPNM00, YBZXLB, YBLB00, YBLBMC, ZFBL00) values (10003, '02', '2', '乙类', 20);

-- Treatment items and charge items
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (301, 'JY001', '血常规', '次', 20, 2, null, '0', null, 'XCG', 'TIF');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (302, 'JC001', '胸部正位片', '次', 60, 1, 1, '0', null, 'XBZWP', 'EUGWT');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (303, 'ZL001', '换药', '次', 15, 3, null, '0', null, 'HY', 'RA');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (304, 'JY002', '尿常规', '次', 10, 2, null, '0', '20250601', 'NCG', 'NIF');
insert into BM_YYSFXM (SFXMID, XMMC00, DW0000, SFJE00, JSXM00, PYSM00, WBSM00, XMGG00, XMLB00) values (401, '一次性换药包', '个', 8, '2', 'YCXHYB', 'GUQRQQ', '10cm*10cm', '材料');

-- Template categories: each scope (MBGS00 0 personal by SYMBYS, 1 department by SYMBKS, 2 hospital)
-- has one root coded '01'; below it codes add two characters a level and are unique.
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (1, '01', '我的模板', '0', 1001, 0, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (2, '0101', '感冒', '0', 1001, 0, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (3, '01', '内科模板', '1', 0, 101, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (4, '0102', '呼吸道感染', '1', 0, 101, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (5, '01', '全院模板', '2', 0, 0, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (6, '0103', '常规检查', '2', 0, 0, null, '0', '0', 1, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (7, '01', '外科模板', '1', 0, 102, null, '0', '0', 1, '20261201', '08:00:00', 1002);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, PLXH00, CJRQ00, CJSJ00, CZY000) values (8, '0104', '换药', '1', 0, 102, null, '0', '0', 1, '20261201', '08:00:00', 1002);

-- Templates (MBNRBZ: Western, treatment, herbal flags)
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (1, 2, '感冒西药', 'GMXY', 'DJSA', '1', '普通感冒', 1001, null, '100', '20261201', '08:10:00', '0', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (2, 4, '上呼吸道感染', 'SHXDGR', 'HKKUDI', '1', '上感', 1001, null, '110', '20261201', '08:20:00', '0', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (3, 4, '银翘散', 'YQS', 'QAA', '1', '风热感冒', 1001, '21', '001', '20261201', '08:30:00', '0', 2);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (4, 4, '停用的感冒方', 'TYDGMF', 'WERDJY', '0', null, 1001, null, '100', '20261201', '08:40:00', '0', 3);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (5, 6, '血常规检查', 'XCGJC', 'TIFSS', '1', '常规', 1001, null, '010', '20261201', '08:50:00', '0', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (6, 5, '住院感冒处理', 'ZYGMCL', 'WBDJTG', '1', '住院用', 1001, null, '100', '20261201', '09:00:00', '1', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (7, 8, '外科换药', 'WKHY', 'QTRA', '1', '伤口换药', 1002, null, '110', '20261201', '09:10:00', '0', 1);

insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (1, 1, 1, 10001, '阿莫西林胶囊', '0', '1', 1, 0, 500, '01', 3, 3, '日', 6000, '盒', '饭后', null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (2, 1, 2, 10002, '布洛芬缓释胶囊', '0', '1', 1, 1, 300, '01', 3, 3, '日', 6000, '盒', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (3, 2, 1, 10001, '阿莫西林胶囊', null, '0', null, 0, 500, '01', 3, 5, '日', 12000, '盒', null, null, null, '1');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (4, 2, 2, 10003, '感冒清热颗粒', '0', '0', null, 0, 12, '01', 2, 3, '日', 120, '盒', '开水冲服', null, null, '1');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (5, 2, 3, 10004, '复方甘草片', '0', '0', null, 0, 2, '01', 3, 3, '日', 100, '瓶', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (6, 2, 4, 10005, '头孢克肟胶囊', '0', '0', null, 0, 100, '01', 2, 3, '日', 600, '盒', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (7, 3, 1, 20001, '金银花', '1', null, null, 0, 15, null, null, null, null, 15, 'g', null, '后下', 7, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (8, 3, 2, 20002, '连翘', '1', null, null, 0, 15, '11', null, null, null, 15, 'g', null, '先煎', 7, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (9, 3, 3, 20003, '甘草', '1', null, null, 0, 6, null, null, null, null, 6, 'g', '少放', null, 7, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (10, 6, 1, 10001, '阿莫西林胶囊', '0', '0', null, 0, 500, '01', 3, 3, '日', 6000, '盒', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (11, 7, 1, 10002, '布洛芬缓释胶囊', '0', '0', null, 0, 300, '01', 2, 3, '日', 6000, '盒', '痛时服', null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (12, 4, 1, 10002, '布洛芬缓释胶囊', '0', '0', null, 0, 300, '01', 2, 3, '日', 6000, '盒', null, null, null, '0');
update XT_YPMBMX set YFID00 = '12' where MXID00 = 7;

insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, XMZK00, XMJM00, XMJE00) values (1, 2, 1, 0, 301, '血常规', '1', null, null, 1, '次', null, null, null, null, null, '0', 1, 0, 20);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, XMZK00, XMJM00, XMJE00) values (2, 5, 1, 0, 301, '血常规', '1', null, null, 1, '次', null, null, '空腹', null, null, '0', 1, 0, 20);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, XMZK00, XMJM00, XMJE00) values (3, 5, 2, 0, 302, '胸部正位片', '1', null, null, 1, '次', null, null, null, null, null, '0', 1, 0, 60);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, XMZK00, XMJM00, XMJE00) values (4, 5, 3, 0, 304, '尿常规', '1', null, null, 1, '次', null, null, null, null, null, '0', 1, 0, 10);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, XMZK00, XMJM00, XMJE00) values (5, 7, 1, 0, 303, '换药', '1', 1, '每日一次', 1, '次', 3, '日', null, null, null, '0', 1, 0, 15);

-- Package items (SFTCXM '1') and a hospital-wide package category (SFTCMB '1', rate ZKL000 in
-- percent) whose template lines carry rate XMZK00 (a fraction), reduction XMJM00 and amount XMJE00
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (305, 'TC001', '入职体检套餐', '次', 100, 9, null, '1', null, 'RZTJTC', 'TBWSDH');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (306, 'TC002', '老年体检套餐', '次', 200, 9, null, '1', null, 'LNTJTC', 'FRWSDH');
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, TCXMID, ZKL000, TCJE00, PLXH00, CJRQ00, CJSJ00, CZY000) values (9, '0105', '入职体检', '2', 0, 0, null, '0', '1', 305, 90, 103, 2, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, TCXMID, ZKL000, TCJE00, PLXH00, CJRQ00, CJSJ00, CZY000) values (10, '0106', '老年体检', '2', 0, 0, null, '0', '1', 306, 100, null, 3, '20261201', '08:00:00', 1001);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (8, 9, '入职体检项目', 'RZTJXM', 'TBWSAH', '1', '入职', 1001, null, '010', '20261201', '09:20:00', '0', 1);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, MCSL00, DW0000, BBID00, BB0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00, BWMC00) values (6, 8, 1, 1, 301, '血常规', '1', 2, '次', '01', '血液', '0', 2, 1, 5, 35, null);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, MCSL00, DW0000, BBID00, BB0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00, BWMC00) values (7, 8, 2, 2, 302, '胸部正位片', '1', 1, '次', null, null, '0', 1, 1, 0, 60, '胸部');
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, SFXMID, SFXMMC, CLBZ00, MCSL00, DW0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00) values (8, 8, 3, 3, 0, ' ', 401, '一次性换药包', '1', 1, '个', '1', 2, 1, 0, 8);

-- The package dialog (FrmDiscountPackageQuote): package items 311 and 312 with a hospital-wide
-- package category each (TCXMID; the dialog shows them as 名称【311】), below 老年体检 so that the
-- first level under 全院模板 stays as other screens' tests know it; their templates, the current
-- patient's packages of both items and one template line his 体检套餐 has used up
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (311, 'TC011', '感冒套餐', '次', 50, 9, null, '1', null, 'GMTC', 'DJAW');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (312, 'TC012', '体检套餐', '次', 90, 9, null, '1', null, 'TJTC', 'WSAW');
insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (313, 'JY003', '肝功能', '次', 30, 2, null, '0', null, 'GGN', 'ECC');
insert into BM_YYSFXM (SFXMID, XMMC00, DW0000, SFJE00, JSXM00, PYSM00) values (402, '一次性采血针', '个', 1, '2', 'YCXCXZ');
insert into XT_ZLSFGX (ZLXMID, SFXMID, SL0000, TYBZ00) values (313, 402, 1, '1');
insert into XT_ZLSFGX (ZLXMID, SFXMID, SL0000, TYBZ00) values (302, 401, 1, '0');
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, TCXMID, ZKL000, TCJE00, PLXH00, CJRQ00, CJSJ00, CZY000) values (11, '010601', '感冒套餐', '2', 0, 0, null, '0', '1', 311, 100, null, 4, '20261201', '08:00:00', 1001);
insert into XT_YZMBLB (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS, MBFL00, MZZYBZ, SFTCMB, TCXMID, ZKL000, TCJE00, PLXH00, CJRQ00, CJSJ00, CZY000) values (12, '010602', '体检套餐', '2', 0, 0, null, '0', '1', 312, 90, 81, 5, '20261201', '08:00:00', 1001);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (31, 11, '感冒套餐西药', 'GMTCXY', 'DJAWSA', '1', '套餐西药', 1001, null, '100', '20261201', '10:00:00', '0', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (32, 11, '感冒套餐中药', 'GMTCZY', 'DJAWKA', '1', '套餐草药', 1001, '21', '001', '20261201', '10:10:00', '0', 2);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (33, 12, '体检套餐项目', 'TJTCXM', 'WSAWAW', '1', '空腹', 1001, null, '010', '20261201', '10:20:00', '0', 1);
-- Western lines: a group of two, the discontinued 复方甘草片 and 头孢克肟胶囊 without stock in 201
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (31, 31, 1, 10001, '阿莫西林胶囊', '0', '1', 1, 0, 500, '01', 3, 3, '日', 6000, '盒', '饭后', null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (32, 31, 2, 10002, '布洛芬缓释胶囊', '0', '1', 1, 1, 300, '01', 3, 3, '日', 6000, '盒', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (33, 31, 3, 10004, '复方甘草片', '0', '0', 2, 0, 2, '01', 3, 3, '日', 100, '瓶', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (34, 31, 4, 10005, '头孢克肟胶囊', '0', '0', 3, 0, 100, '01', 2, 3, '日', 600, '盒', null, null, null, '0');
-- Herbal lines: YFID00 and XMYFMC the item's own usage (the whole-prescription usage 水煎服 is the header's ZYZJYF), 7 doses
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (35, 32, 1, 20003, '甘草', '1', null, null, 0, 6, '11', null, null, null, 42, 'g', null, '先煎', 7, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (36, 32, 2, 20001, '金银花', '1', null, null, 0, 15, '12', null, null, null, 105, 'g', null, '后下', 7, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (37, 32, 3, 20002, '连翘', '1', null, null, 0, 15, '11', null, null, null, 105, 'g', '饭后温服', '先煎', 7, '0');
-- Lab lines: 肝功能 (used up by the patient; its material 一次性采血针 is stopped), 胸部正位片, the stopped 尿常规
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, MCSL00, DW0000, BBID00, BB0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00) values (31, 33, 1, 1, 313, '肝功能', '1', 1, '次', '01', '静脉血', '0', 2, 0.9, 0, 27);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, MCSL00, DW0000, BBID00, BB0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00) values (32, 33, 2, 2, 302, '胸部正位片', '1', 1, '次', null, null, '0', 1, 0.9, 0, 54);
insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, MCSL00, DW0000, BBID00, BB0000, ZLSFBZ, YZLB00, XMZK00, XMJM00, XMJE00) values (33, 33, 3, 3, 304, '尿常规', '1', 1, '次', '02', '尿液', '0', 2, 0.9, 0, 9);
insert into SF_BRTCXM (TCID00, BRID00, TCXMID, ZT0000, GMRQ00) values (7001, 50001, 312, '1', '20261210');
insert into SF_BRTCXM (TCID00, BRID00, TCXMID, ZT0000, GMRQ00) values (7002, 50001, 311, '0', '20261214');
insert into SF_TCXFMX (XFID00, BRID00, TCID00, MBMXID, XFRQ00) values (1, 50001, 7001, 31, '20261212');

-- Dictionaries of the pickers
insert into BM_JBZD00 (JBBH00, JBMC00, ICD000, PYSM00, WBSM00, PXH000, YXBZ00) values ('J00', '感冒', 'J00.x00', 'GM', 'DJ', 1, '1');
insert into BM_JBZD00 (JBBH00, JBMC00, ICD000, PYSM00, WBSM00, PXH000, YXBZ00) values ('J20', '急性支气管炎', 'J20.900', 'JXZQGY', 'QNFAAO', 2, '1');
insert into BM_JBZD00 (JBBH00, JBMC00, ICD000, PYSM00, WBSM00, PXH000, YXBZ00) values ('I10', '高血压', 'I10.x00', 'GXY', 'YTD', 3, '1');

insert into BM_TSBZB0 (BH0000, MC0000, PYSM00, WBSM00, TSBZFL, SFYX00, MZZYBZ, YBZXLB) values ('M001', '高血压', 'GXY', 'YTD', '0', '1', '0', '01');
insert into BM_TSBZB0 (BH0000, MC0000, PYSM00, WBSM00, TSBZFL, SFYX00, MZZYBZ, YBZXLB) values ('M001', '高血压', 'GXY', 'YTD', '0', '1', '0', '02');
insert into BM_TSBZB0 (BH0000, MC0000, PYSM00, WBSM00, TSBZFL, SFYX00, MZZYBZ, YBZXLB) values ('M00', '心脑血管病', 'XNXGB', 'NETTU', '0', '1', '0', '01');
insert into BM_TSBZB0 (BH0000, MC0000, PYSM00, WBSM00, TSBZFL, SFYX00, MZZYBZ, YBZXLB) values ('M002', '糖尿病', 'TNB', 'ONU', '0', '1', '2', '01');
insert into BM_TSBZB0 (BH0000, MC0000, PYSM00, WBSM00, TSBZFL, SFYX00, MZZYBZ, YBZXLB) values ('M003', '恶性肿瘤放化疗', 'EXZLFHL', 'GNEQYWU', '0', '0', '0', '01');

insert into BM_ZLZD00 (ZLXMID, ZLXMBH, ZLXMJC, DW0000, DJ0000, LBBH00, JCMLID, SFTCXM, TZRQ00, PYSM00, WBSM00) values (307, 'TC003', '感冒套餐', '次', 50, 3, null, '1', null, 'GMTC', 'DJDH');

insert into BM_BBZD00 (BBID00, BBMC00, SFYX00) values ('01', '静脉血', '1');
insert into BM_BBZD00 (BBID00, BBMC00, SFYX00) values ('02', '尿液', '1');
insert into BM_BBZD00 (BBID00, BBMC00, SFYX00) values ('03', '末梢血', '0');
insert into BM_JYXMBB (BBID00, ZLXMID) values ('01', 301);
insert into BM_JYXMBB (BBID00, ZLXMID) values ('03', 301);
insert into BM_JYXMBB (BBID00, ZLXMID) values ('02', 304);

insert into BM_YPYF00 (YFID00, YPYFMC, YFLB00, MZZYBZ, PYSM00, ORDER0) values ('03', '外用', '0', '1', 'WY', 7);

insert into BM_YPYFSM (YFSMID, YFSMMC, PYSM00, WBSM00) values ('01', '饭后', 'FH', 'QR');
insert into BM_YPYFSM (YFSMID, YFSMMC, PYSM00, WBSM00) values ('02', '睡前', 'SQ', 'HU');
insert into BM_YPYFSM (YFSMID, YFSMMC, PYSM00, WBSM00) values ('03', '饭前', 'FQ', 'QU');

-- Body sites; catalogue 1 放射 holds 2 X线 (胸部, 腹部) and 3 CT (头颅, under it 4 头颅CT增强)
insert into BM_ZDMS00 (ZDMSH0, ZDMSMC, PYSM00, WBSM00) values ('01', '胸部', 'XB', 'EU');
insert into BM_ZDMS00 (ZDMSH0, ZDMSMC, PYSM00, WBSM00) values ('02', '腹部', 'FB', 'EU');
insert into BM_ZDMS00 (ZDMSH0, ZDMSMC, PYSM00, WBSM00) values ('03', '头颅', 'TL', 'UQ');
insert into BM_ZDMS00 (ZDMSH0, ZDMSMC, PYSM00, WBSM00) values ('04', '左膝关节', 'ZXGJ', 'DEUA');
insert into BM_JCML00 (JCMLID, JCMLMC, SJMLID) values (1, '放射', null);
insert into BM_JCML00 (JCMLID, JCMLMC, SJMLID) values (2, 'X线', 1);
insert into BM_JCML00 (JCMLID, JCMLMC, SJMLID) values (3, 'CT', 1);
insert into BM_JCML00 (JCMLID, JCMLMC, SJMLID) values (4, '头颅CT增强', 3);
insert into BM_JCML00 (JCMLID, JCMLMC, SJMLID) values (5, '超声', null);
insert into BM_JCMLBW (JCMLID, BWBH00) values (2, '01');
insert into BM_JCMLBW (JCMLID, BWBH00) values (2, '02');
insert into BM_JCMLBW (JCMLID, BWBH00) values (4, '03');
insert into BM_JCMLBW (JCMLID, BWBH00) values (5, '04');

insert into BM_TYZD00 (ZDMC00, BH0000, MC0000, YXBZ00) values ('草药方配送方式', '1', '患者自取', '1');
insert into BM_TYZD00 (ZDMC00, BH0000, MC0000, YXBZ00) values ('草药方配送方式', '2', '快递到家', '1');

-- System parameters of the template manager (CtrlPrescriptionTemplateManager)
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('XT_HISXTDBB', '9.0', 'HIS系统版本');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_SFXMKQYY', 'N', '处方模板是否可维护收费项目和材料');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_SFQYXDFGN', 'Y', '是否启用协定方功能');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_SFKQMBSYCSPXGLBZ', 'Y', '是否开启模板关联病种');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFMBWHSFZCSDSRMSXYZ', 'Y', '处方模板维护是否支持手动输入描述性医嘱');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFMBYYSFQFMBFL', 'Y', '处方模板一级分类是否只作分组');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_JYJCSFTJMLR', 'N', '检验检查是否同界面录入');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFMBWHZCYXMYFSFBT', 'Y', '处方模板维护草药项目用法是否必填');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_BWSFZDYSR', 'N', '部位是否自定义输入');

-- The quote / save-as dialog (FrmPrescriptionTemplateQuote): its system parameters
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFMBYYJMMRGSYJD', 'N', '处方模板引用默认归属与节点（如 科室,内科模板-呼吸道感染）');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFMBYYSFQX', 'Y', '处方模板引用明细是否默认全选');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_MBYPTH', 'Y', '模板停用药品是否提示替换为有效药品');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_CFYYKYYTYHWKCYP', 'N', '处方引用是否可引用停用和无库存药品');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_JCJYSFPBQY', 'N', '检查检验模板另存是否屏蔽全院');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_MBYYSFPDSFXM', 'Y', '模板引用是否判断停用的收费材料');
insert into XT_XTCS00 (CSMC00, CSZ000, CSSM00) values ('YS_XMMBLCWSFBCBW', 'N', '项目模板另存是否保存部位');

-- A personal template 抗感染 (in the root 我的模板) holding 头孢克肟颗粒 10007, discontinued: 头孢克肟分散片
-- 10006 of its group (BM_YPBM00) and its YPPZBH 'H005' is in stock in 201, the substitute the quote offers
insert into BM_YD0000 (YPNM00, YPMC00, YPGG00, LBBH00, YPPZBH, LSJ000, PSLX00, F2J000, ZJJL2J, K2J000, M2J000, MZDJ00, DPDJ00, SJDJ00, JLDW00, MZKFDW, ZJJLDW, MZFYDW, KCDW00, ZJMZCF, CYL000, CFJB00, TZRQ00, PYSM00, WBSM00)
    values (10007, '头孢克肟颗粒', '50mg*6袋', '0', 'H005', 20, null, 50, 1000, 300, 300, '1', '1', '1', 'mg', '袋', 'g', '盒', '盒', '0', 2, 2, '20250101', 'TBKWKL', 'UBDEJO');
insert into YF_YPKCXX (YPNM00, YFBMBH, YKKCSL, FYDJ00) values (10007, 201, 0, null);
insert into BM_YPBM00 (YPNM00, BMMC00, SFYX00) values (10005, '头孢克肟', 1);
insert into BM_YPBM00 (YPNM00, BMMC00, SFYX00) values (10006, '头孢克肟', 1);
insert into BM_YPBM00 (YPNM00, BMMC00, SFYX00) values (10007, '头孢克肟', 1);
insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, CJRQ00, CJSJ00, MZZYBZ, PLXH00) values (21, 1, '抗感染', 'KGR', 'RDI', '1', '细菌感染', 1001, null, '100', '20261201', '09:30:00', '0', 1);
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (21, 21, 1, 10007, '头孢克肟颗粒', '0', '0', null, 0, 100, '01', 2, 3, '日', 300, '盒', null, null, null, '0');
insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0) values (22, 21, 2, 10002, '布洛芬缓释胶囊', '0', '0', null, 1, 300, '01', 2, 3, '日', 6000, '盒', '发热时服', null, null, '0');

-- Prescriptions of registration 90001: CF0001 Western (201; lines 1 and 2 one group; ZHL000 the dose
-- units per CFDW00), CF0002 herbal (202, 5 days)
insert into YS_CFXXB0 (CFLSH0, GHXH00, BRID00, YPDLBH, YFBMBH, ZYTS00) values ('CF0001', 90001, 50001, '0', 201, null);
insert into YS_CFXXB0 (CFLSH0, GHXH00, BRID00, YPDLBH, YFBMBH, ZYTS00) values ('CF0002', 90001, 50001, '2', 202, 5);
insert into YS_CFMX00 (CFID00, CFLSH0, YPNM00, YPMC00, YPGG00, ZB0000, CSL000, JLDW00, F2J000, XMYFMC, XMYFID, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZHL000, CFDW00, YYZF00)
    values (1, 'CF0001', 10001, '阿莫西林胶囊', '0.25g*24粒', '1', 2, '粒', 250, null, null, '01', 3, 3, '日', 1, 6000, '盒', '饭后');
insert into YS_CFMX00 (CFID00, CFLSH0, YPNM00, YPMC00, YPGG00, ZB0000, CSL000, JLDW00, F2J000, XMYFMC, XMYFID, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZHL000, CFDW00, YYZF00)
    values (2, 'CF0001', 10002, '布洛芬缓释胶囊', '0.3g*20粒', '1', 1, '粒', 300, null, null, '01', 3, 3, '日', 1, 6000, '盒', null);
insert into YS_CFMX00 (CFID00, CFLSH0, YPNM00, YPMC00, YPGG00, ZB0000, CSL000, JLDW00, F2J000, XMYFMC, XMYFID, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZHL000, CFDW00, YYZF00)
    values (3, 'CF0001', 10003, '感冒清热颗粒', '12g*10袋', '2', 1, '袋', 12, null, null, '01', 2, 3, '日', 1, 120, '盒', '开水冲服');
insert into YS_CFMX00 (CFID00, CFLSH0, YPNM00, YPMC00, YPGG00, ZB0000, CSL000, JLDW00, F2J000, XMYFMC, XMYFID, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZHL000, CFDW00, YYZF00)
    values (4, 'CF0002', 20001, '金银花', '饮片', null, 10, 'g', 1, '后下', '12', null, null, null, null, 50, 1, 'g', null);
insert into YS_CFMX00 (CFID00, CFLSH0, YPNM00, YPMC00, YPGG00, ZB0000, CSL000, JLDW00, F2J000, XMYFMC, XMYFID, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZHL000, CFDW00, YYZF00)
    values (5, 'CF0002', 20003, '甘草', '饮片', null, 6, 'g', 1, null, null, null, null, null, null, 30, 1, 'g', '少放');
insert into YF_MZCFMX (CFID00, YPYFMC, PCMC00) values (1, '口服', '每日三次');
insert into YF_MZCFMX (CFID00, YPYFMC, PCMC00) values (2, '口服', '每日三次');
insert into YF_MZCFMX (CFID00, YPYFMC, PCMC00) values (3, '口服', '每日两次');
insert into YF_MZCFMX (CFID00, YPYFMC, PCMC00) values (4, '后下', null);
insert into YF_MZCFMX (CFID00, YPYFMC, PCMC00) values (5, null, null);
