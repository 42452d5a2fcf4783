-- Tables, views, sequences and functions of the hospital database that the template module
-- touches, in their plainest working form. Run by MariaDB in Oracle mode (db/start.sh).

-- System parameters (SystemUtil.GetSystemParameter)
create table XT_XTCS00 (
    CSMC00 varchar2(50) primary key,
    CSZ000 varchar2(200),
    CSSM00 varchar2(200)
);

-- Departments and employees
create table BM_BMBM00 (
    BMBH00 number(10) primary key,
    BMMC00 varchar2(50),
    BMXZ00 varchar2(1),
    PYSM00 varchar2(20)
);

create table BM_YGBM00 (
    YGBH00 number(10) primary key,
    ZWXM00 varchar2(30),
    BMBH00 number(10),
    SJYSCFJB number(2)
);

-- Patients and registrations
create table BM_BRXX00 (
    BRID00 number(12) primary key,
    XM0000 varchar2(30),
    FBBH00 number(4),
    YBBRLB varchar2(10),
    YBZXLB varchar2(10)
);

create table MZ_GHXX00 (
    GHXH00 number(12) primary key,
    BRID00 number(12),
    GHKSBH number(10),
    YSBH00 number(10),
    GHRQ00 varchar2(8)
);

-- Template categories
create table XT_YZMBLB (
    MBLBID number(10) primary key,
    MBLBBH varchar2(40),
    MBLBMC varchar2(100),
    MBGS00 varchar2(1),
    SYMBYS number(10),
    SYMBKS number(10),
    MBFL00 varchar2(2),
    MZZYBZ varchar2(1),
    SFTCMB varchar2(1),
    TCXMID number(12),
    ZKL000 number(3),
    TCJE00 number(12,2),
    PLXH00 number(10),
    CJRQ00 varchar2(8),
    CJSJ00 varchar2(8),
    CZY000 number(10)
);
create sequence SEQ_XT_YZMBLB start with 1000;

-- Templates
create table XT_YZMB00 (
    MBID00 number(10) primary key,
    MBLBID number(10),
    MBMC00 varchar2(100),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50),
    YXBZ00 varchar2(1),
    BZ0000 varchar2(200),
    CZY000 number(10),
    ZYZJYF varchar2(100),
    MBNRBZ varchar2(3),
    XDFKC0 number(8),
    DJFS00 varchar2(10),
    DJFSMC varchar2(50),
    CJRQ00 varchar2(8),
    CJSJ00 varchar2(8),
    MZZYBZ varchar2(1),
    PLXH00 number(10),
    GLBZBH varchar2(200),
    GLBZMC varchar2(400)
);
create sequence SEQ_XT_YZMB00 start with 1000;

-- Drug lines of templates (YPLB00 '0' or null Western/patent, '1' herbal)
create table XT_YPMBMX (
    MXID00 number(10) primary key,
    MBID00 number(10),
    PLXH00 number(10),
    YPNM00 number(12),
    YPMC00 varchar2(100),
    YPLB00 varchar2(1),
    ZB0000 varchar2(1),
    ZBBH00 number(6),
    ZNXH00 number(6),
    JL0000 number(12,4),
    YFID00 varchar2(10),
    PCID00 number(6),
    YYSJ00 number(6),
    YYSJDW varchar2(10),
    YPZSL0 number(12,4),
    ZLDW00 varchar2(10),
    YYZF00 varchar2(200),
    XMYFMC varchar2(50),
    TS0000 number(6),
    XDFBZ0 varchar2(1),
    ZFFSBZ varchar2(1)
);
create sequence SEQ_XT_YPMBMX start with 1000;

-- Treatment and examination lines of templates
create table XT_ZLMBMX (
    MXID00 number(10) primary key,
    MBID00 number(10),
    PLXH00 number(10),
    XSXH00 number(10),
    ZLXMID number(12),
    ZLXMJC varchar2(100),
    CLBZ00 varchar2(1),
    PCID00 number(6),
    PCMC00 varchar2(30),
    MCSL00 number(12,2),
    DW0000 varchar2(10),
    TS0000 number(6),
    TSDW00 varchar2(10),
    BZ0000 varchar2(200),
    BBID00 varchar2(10),
    BB0000 varchar2(50),
    ZLSFBZ varchar2(1),
    SFXMID number(12),
    SFXMMC varchar2(100),
    YZLB00 number(2),
    XMZK00 number(6,2),
    XMJM00 number(12,2),
    XMJE00 number(12,2),
    ZFFSBZ varchar2(1),
    BWMC00 varchar2(100)
);
create sequence SEQ_XT_ZLMBMX start with 1000;

-- Drug master, skin tests, usages, frequencies
create table BM_YD0000 (
    YPNM00 number(12) primary key,
    YPMC00 varchar2(100),
    YPGG00 varchar2(50),
    LBBH00 varchar2(2),
    YPPZBH varchar2(30),
    LSJ000 number(12,4),
    PSLX00 varchar2(10),
    F2J000 number(12,4),
    ZJJL2J number(12,4),
    K2J000 number(12,4),
    M2J000 number(12,4),
    MZDJ00 varchar2(10),
    DPDJ00 varchar2(10),
    SJDJ00 varchar2(10),
    JLDW00 varchar2(10),
    MZKFDW varchar2(10),
    ZJJLDW varchar2(10),
    MZFYDW varchar2(10),
    KCDW00 varchar2(10),
    ZJMZCF varchar2(1),
    CYL000 number(12,4),
    CFJB00 number(2),
    TZRQ00 varchar2(8),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50)
);

create table BM_PS0000 (
    PSID00 varchar2(10) primary key,
    PSMC00 varchar2(50)
);

-- Usages: YFLB00 '0' drug usage, '1' herbal item usage, '2' herbal whole-prescription usage
create table BM_YPYF00 (
    YFID00 varchar2(10) primary key,
    YPYFMC varchar2(50),
    YFLB00 varchar2(1),
    MZZYBZ varchar2(1),
    PYSM00 varchar2(20),
    ORDER0 number(6)
);

create table BM_PC0000 (
    PCID00 number(6) primary key,
    PCMC00 varchar2(30),
    ZQCD00 number(4),
    ZQCS00 number(4),
    ZQDW00 varchar2(10),
    PYSM00 varchar2(20),
    ORDER0 number(6)
);
create view VW_BM_PC0000 as select * from BM_PC0000;

-- Pharmacy stock and prices
create table YF_YPKCXX (
    YPNM00 number(12),
    YFBMBH number(10),
    YKKCSL number(12,2),
    FYDJ00 number(12,4)
);

-- Insurance classes of drugs per insurance centre
create table BM_YBYPDZ (
    YPNM00 number(12),
    YBZXLB varchar2(10),
    YBLB00 varchar2(2),
    YBLBMC varchar2(20),
    ZFBL00 number(3)
);

create view VW_YS_FDMYPSR_MZDZBL as
    select YPNM00, YFBMBH, FYDJ00 from YF_YPKCXX where FYDJ00 is not null;
create view VW_YS_PTYPKXX_MZDZBL as
    select YPNM00, YFBMBH, YKKCSL SJKCSL from YF_YPKCXX;
create view VW_YS_YBFDMYPSR_MZDZBL as
    select YPNM00, YBZXLB, YBLB00, YBLBMC, ZFBL00 from BM_YBYPDZ;

-- Template list with display values: YXBZ00 as text, MBNRBZ as the markers
-- 西 (Western lines), 诊 (treatment lines), 草 (herbal lines), 关 (linked diseases; an empty
-- GLBZBH, which Oracle stores as null, links none)
create view VW_XT_YZMB00_ALL as
    select a.MBID00, a.MBLBID, a.MBMC00, a.PYSM00, a.WBSM00,
           case when a.YXBZ00 = '1' then '有效' else '无效' end YXBZ00,
           a.BZ0000, a.CZY000, a.ZYZJYF, a.XDFKC0, a.DJFS00, a.DJFSMC, a.CJRQ00, a.CJSJ00,
           a.MZZYBZ, a.PLXH00, a.GLBZBH, a.GLBZMC,
           case when substr(a.MBNRBZ, 1, 1) = '1' then '西' else '' end
           || case when substr(a.MBNRBZ, 2, 1) = '1' then '诊' else '' end
           || case when substr(a.MBNRBZ, 3, 1) = '1' then '草' else '' end
           || case when length(a.GLBZBH) > 0 then '关' else '' end MBNRBZ,
           (select sum(z.XMJE00) from XT_ZLMBMX z where z.MBID00 = a.MBID00) MBJE00
    from XT_YZMB00 a;

-- Fee categories with their drug price rate in percent
create table BM_FBBH00 (
    FBBH00 number(4) primary key,
    FBMC00 varchar2(30),
    YPZK00 number(3)
);

-- Treatment items and charge items
create table BM_ZLZD00 (
    ZLXMID number(12) primary key,
    ZLXMBH varchar2(20),
    ZLXMJC varchar2(100),
    DW0000 varchar2(10),
    DJ0000 number(12,2),
    LBBH00 number(4),
    JCMLID number(10),
    SFTCXM varchar2(1),
    TZRQ00 varchar2(8),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50)
);

create table BM_YYSFXM (
    SFXMID number(12) primary key,
    XMMC00 varchar2(100),
    DW0000 varchar2(10),
    SFJE00 number(12,2),
    JSXM00 varchar2(2),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50),
    XMGG00 varchar2(50),
    XMLB00 varchar2(20)
);

-- Treatment lines with the item's stop date and charge amount
create view VW_XT_ZLMBMX as
    select m.*, z.TZRQ00, nvl(s.SFJE00, z.DJ0000) SFJE00
    from XT_ZLMBMX m
    left join BM_ZLZD00 z on z.ZLXMID = m.ZLXMID
    left join BM_YYSFXM s on s.SFXMID = m.SFXMID;

-- Herbal whole-prescription usages (Bm_ypyf00Handler.GetCyzjyfList)
create view VW_ZS_CYZJYF as
    select YFID00, YPYFMC, MZZYBZ, PYSM00, ORDER0 from BM_YPYF00 where YFLB00 = '2';

-- Dictionaries that the pickers (Medical.Control.DictionarySelector.SelectBox) read. A picker
-- selects every column of its table or view; the code reads them by upper-case name.

-- Diseases (picker selJb: a category named after a disease)
create table BM_JBZD00 (
    JBBH00 varchar2(20) primary key,
    JBMC00 varchar2(100),
    ICD000 varchar2(20),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50),
    PXH000 number(6),
    YXBZ00 varchar2(1)
);
create view VW_YS_JBZDZD as
    select JBBH00, JBMC00, ICD000, PYSM00, WBSM00, PXH000 from BM_JBZD00 where YXBZ00 = '1';

-- Special diseases linked to templates (selTsbz), one row per insurance centre YBZXLB
-- (the picker and the code select distinct rows); TSBZFL '0' outpatient special disease
create table BM_TSBZB0 (
    BH0000 varchar2(20),
    MC0000 varchar2(100),
    PYSM00 varchar2(50),
    WBSM00 varchar2(50),
    TSBZFL varchar2(1),
    SFYX00 varchar2(1),
    MZZYBZ varchar2(1),
    YBZXLB varchar2(10)
);

-- Treatment items: active package items (selTcxm) come from BM_ZLZD00 itself; the price view
-- and the treatment-item picker view (selZl) with the item's first specimen BBID00
create view VW_BM_ZLZD00 as select * from BM_ZLZD00;

-- Specimens and the specimens that a laboratory item takes
create table BM_BBZD00 (
    BBID00 varchar2(10) primary key,
    BBMC00 varchar2(50),
    SFYX00 varchar2(1)
);
create table BM_JYXMBB (
    BBID00 varchar2(10),
    ZLXMID number(12)
);

create view VW_YS_ZLXMSRF_MZDZBL as
    select z.ZLXMID, z.ZLXMBH, z.ZLXMJC, z.DW0000, z.DJ0000 SFJE00, z.LBBH00, z.JCMLID,
           (select min(b.BBID00) from BM_JYXMBB b where b.ZLXMID = z.ZLXMID) BBID00,
           z.PYSM00, z.WBSM00
    from BM_ZLZD00 z
    where z.TZRQ00 is null;

-- Charge items (selSfxm, JSXM00 '2')
create view VW_YS_MZSFXM as
    select SFXMID, XMMC00, DW0000, SFJE00, JSXM00, PYSM00, WBSM00, XMGG00, XMLB00 from BM_YYSFXM;

-- Usages: drug usages (selYf) and herbal item usages (selXmyf) from BM_YPYF00
create view VW_BM_YPYF00_MZDZBL as
    select YFID00, YPYFMC, MZZYBZ, PYSM00, ORDER0 from BM_YPYF00 where YFLB00 = '0';
create view VW_ZS_CYXMYF_MZDZBL as
    select YFID00, YPYFMC, MZZYBZ, PYSM00, ORDER0 from BM_YPYF00 where YFLB00 = '1';

-- Frequencies (selPc, selZlpc)
create view VW_MZ_PC0000_MZDZBL as
    select PCID00, PCMC00, ZQCD00, ZQCS00, ZQDW00, PYSM00, ORDER0 from BM_PC0000;

-- Herbal drugs for herbal lines (selZy, LBBH00 '2'; TZBZ00 '1' when stopped)
create view VW_YS_YSMBYD_MZDZBL as
    select YPNM00, YPMC00 YDYPMC, YPGG00, LBBH00, CYL000, JLDW00, LSJ000, PYSM00, WBSM00,
           case when TZRQ00 is null then '0' else '1' end TZBZ00
    from BM_YD0000;

-- Drug instructions (selZf: 饭后, 睡前, ...)
create table BM_YPYFSM (
    YFSMID varchar2(10) primary key,
    YFSMMC varchar2(50),
    PYSM00 varchar2(20),
    WBSM00 varchar2(20)
);

-- Body sites (selBw), the examination catalogue tree and the sites of each catalogue
create table BM_ZDMS00 (
    ZDMSH0 varchar2(20) primary key,
    ZDMSMC varchar2(50),
    PYSM00 varchar2(20),
    WBSM00 varchar2(20)
);
create table BM_JCML00 (
    JCMLID number(10) primary key,
    JCMLMC varchar2(50),
    SJMLID number(10)
);
create table BM_JCMLBW (
    JCMLID number(10),
    BWBH00 varchar2(20)
);

-- General dictionary: entries BH0000/MC0000 of the group ZDMC00 (e.g. '草药方配送方式')
create table BM_TYZD00 (
    ZDMC00 varchar2(50),
    BH0000 varchar2(20),
    MC0000 varchar2(50),
    YXBZ00 varchar2(1)
);

-- SF_ZS_GETFLIDSTR(JCMLID): the comma list of the ids of every catalogue under JCMLID (children,
-- their children, ...; not JCMLID itself), null when it has none
DELIMITER //
create function SF_ZS_GETFLIDSTR(P_JCMLID number) return varchar2
as
    V_IDS varchar2(4000);
begin
    with recursive SUB (JCMLID) as (
        select JCMLID from BM_JCML00 where SJMLID = P_JCMLID
        union
        select c.JCMLID from BM_JCML00 c join SUB s on c.SJMLID = s.JCMLID
    )
    select group_concat(JCMLID order by JCMLID separator ',') into V_IDS from SUB;
    return V_IDS;
end;
//
DELIMITER ;

-- Outpatient prescriptions (FrmPrescriptionTemplateQuote: the current prescription CFLSH0 shown in
-- red and saved as a template): header, lines (ZB0000 equal in neighbouring lines = one group;
-- CSL000 per dose in JLDW00, YPZSL0 total in CFDW00, ZHL000 its factor) and dispensing lines
create table YS_CFXXB0 (
    CFLSH0 varchar2(20) primary key,
    GHXH00 number(12),
    BRID00 number(12),
    YPDLBH varchar2(2),
    YFBMBH number(10),
    ZYTS00 number(4)
);

create table YS_CFMX00 (
    CFID00 number(12) primary key,
    CFLSH0 varchar2(20),
    YPNM00 number(12),
    YPMC00 varchar2(100),
    YPGG00 varchar2(50),
    ZB0000 varchar2(10),
    CSL000 number(12,4),
    JLDW00 varchar2(10),
    F2J000 number(12,4),
    XMYFMC varchar2(50),
    XMYFID varchar2(10),
    YFID00 varchar2(10),
    PCID00 number(6),
    YYSJ00 number(6),
    YYSJDW varchar2(10),
    YPZSL0 number(12,4),
    ZHL000 number(12,4),
    CFDW00 varchar2(10),
    YYZF00 varchar2(200)
);

create table YF_MZCFMX (
    CFID00 number(12) primary key,
    YPYFMC varchar2(50),
    PCMC00 varchar2(30)
);

-- Drug groups (BMMC00) whose valid members (SFYX00 1) may replace one another
create table BM_YPBM00 (
    YPNM00 number(12),
    BMMC00 varchar2(50),
    SFYX00 number(1)
);

-- Patients' packages (ZT0000 '0' paid, '1' in use, '2' refunded) and the template lines a
-- patient's package has used up (MBMXID = XT_ZLMBMX.MXID00)
create table SF_BRTCXM (
    TCID00 number(12) primary key,
    BRID00 number(12),
    TCXMID number(12),
    ZT0000 varchar2(1),
    GMRQ00 varchar2(8)
);

create table SF_TCXFMX (
    XFID00 number(12) primary key,
    BRID00 number(12),
    TCID00 number(12),
    MBMXID number(10),
    XFRQ00 varchar2(8)
);

-- Materials charged with a treatment item (TYBZ00 '1' = stopped)
create table XT_ZLSFGX (
    ZLXMID number(12),
    SFXMID number(12),
    SL0000 number(12,2),
    TYBZ00 varchar2(1)
);
