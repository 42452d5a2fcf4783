using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Entity.Outp;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class TmplateQuoteHandlerTests
    {
        private readonly TmplateQuoteHandler handler = new TmplateQuoteHandler();

        public TmplateQuoteHandlerTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void CategoryChildrenFollowParentAndScope()
        {
            ArrayList top = handler.GetCategoryList(0, 101, "", null);
            Assert.Equal(new[] { "内科模板" }, top.Cast<Xt_yzmblbDTO>().Select(c => c.Mblbmc));
            ArrayList children = handler.GetCategoryList(0, 101, "01", null);
            Assert.Equal(new[] { "0102" }, children.Cast<Xt_yzmblbDTO>().Select(c => c.Mblbbh));
            Assert.Equal(new[] { "我的模板" }, handler.GetCategoryList(1001, 0, "", null).Cast<Xt_yzmblbDTO>().Select(c => c.Mblbmc));
            Assert.Empty(handler.GetCategoryList(0, 101, "0102", null));
        }

        [Fact]
        public void TemplateListHoldsValidTemplatesOfTheKindInScope()
        {
            ArrayList western = handler.GetTemplateList("6", null, 1, 0, 101, null);
            Assert.Equal(new int?[] { 2 }, western.Cast<Vw_xt_yzmb00_allDTO>().Select(t => t.Mbid00));
            ArrayList herbal = handler.GetTemplateList("2", null, 1, 0, 101, null);
            Assert.Equal("银翘散", ((Vw_xt_yzmb00_allDTO)herbal[0]).Mbmc00);
            Assert.Empty(handler.GetTemplateList("6", null, 1, 0, 101, "9"));
        }

        [Fact]
        public void TemplateSearchByPinyinAndWubiKeepsScopeAndOutpatientRule()
        {
            Func<ArrayList, IEnumerable<string>> names = l => l.Cast<Vw_xt_yzmb00_allDTO>().Select(t => t.Mbmc00);
            Assert.Equal(new[] { "感冒西药" }, names(handler.GetTemplateList(null, "GM", null, null, "0")));
            Assert.Equal(new[] { "银翘散" }, names(handler.GetTemplateList(null, null, "QAA", null, "1")));
            Assert.Empty(handler.GetTemplateList(null, "GM", null, null, "1"));
            Assert.Empty(handler.GetTemplateList(null, "ZYGM", null, null, "2"));
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set CSZ000 = 'N' where CSMC00 = 'ZS_YZMBSFQFMZZY'");
            Assert.Equal(new[] { "住院感冒处理" }, names(handler.GetTemplateList(null, "ZYGM", null, null, "2")));
            Assert.Equal(new[] { "上呼吸道感染" }, names(handler.GetTemplateList(4, null, null, "1", "1")));
        }

        [Fact]
        public void DrugLinesOfSeveralTemplatesComeInTemplateAndLineOrder()
        {
            ArrayList lines = handler.GetDrugTemplateList(201, "6", null, "1,2", 0);
            Assert.Equal(new int?[] { 1, 2, 3, 4, 5, 6 }, lines.Cast<Xt_ypmbmxExtDTO>().Select(l => l.Mxid00));
            Xt_ypmbmxExtDTO first = (Xt_ypmbmxExtDTO)lines[0];
            Assert.Equal("0.25g*24粒", first.Ypgg00);
            Assert.Equal("每日三次", first.Pcmc00);
            Assert.Equal(250, first.F2j000);
            ArrayList herbal = handler.GetDrugTemplateList(202, "2", 3, null, 1);
            Assert.Equal(new[] { "后下", "先煎", null }, herbal.Cast<Xt_ypmbmxExtDTO>().Select(l => l.Ypyfmc));
        }

        [Fact]
        public void TreatmentLinesCarryStopDateAndAmount()
        {
            List<Vw_xt_zlmbmxDTO> lines = handler.GetClinicsTemplateList(null, "5").Cast<Vw_xt_zlmbmxDTO>().ToList();
            Assert.Equal(new[] { "血常规", "胸部正位片", "尿常规" }, lines.Select(l => l.Zlxmjc));
            Assert.Equal("20250601", lines[2].Tzrq00);
            Assert.Null(lines[0].Tzrq00);
            Assert.Equal(60, lines[1].Sfje00);
        }

        [Fact]
        public void QuoteLinesArePricedForThePatientWithStock()
        {
            SystemUtil.patient = new Bm_brxx00DTO { Fbbh00 = 2, Ybbrlb = "11", Ybzxlb = "01" };
            ArrayList mxids = new ArrayList { 3, 4, 5, 6 };
            List<Vw_xt_ypmbmxExtDTO> lines = handler.GetVw_xt_ypmbmxExtDTOList(mxids, 201).Cast<Vw_xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(new[] { 3, 4, 5, 6 }, lines.Select(l => l.Mxid00));
            Assert.Equal(12.42, lines[0].Lsdj00, 2);
            Assert.Equal(120, lines[0].Ykkcsl);
            Assert.Equal("甲类", lines[0].Yblbmc);
            Assert.Equal("青霉素皮试", lines[0].Psmc00);
            Assert.Equal(31, lines[1].Ykkcsl);
            Assert.Equal(10, lines[1].Zfbl00);
            Assert.Equal("20250101", lines[2].Tzrq00);
            Assert.Null(lines[2].Ykkcsl);
            Assert.Equal(0, lines[3].Ykkcsl);

            SystemUtil.patient = new Bm_brxx00DTO { Fbbh00 = 1, Ybbrlb = null, Ybzxlb = "01" };
            Vw_xt_ypmbmxExtDTO selfPaying = (Vw_xt_ypmbmxExtDTO)handler.GetVw_xt_ypmbmxExtDTOList(new ArrayList { 3 }, 201)[0];
            Assert.Equal(13.8, selfPaying.Lsdj00, 2);
            Assert.Null(selfPaying.Yblb00);
            Assert.Null(((Vw_xt_ypmbmxExtDTO)handler.GetVw_xt_ypmbmxExtDTOList(new ArrayList { 3 }, 999)[0]).Ykkcsl);
        }

        [Fact]
        public void SubstituteDrugListUsesTheGivenDrugAndPharmacyPrice()
        {
            Dictionary<string, string> names;
            Assert.Equal("10001,10003,10001", handler.GetYPNM00("3,4,10", out names));
            Assert.Equal(new[] { "10001", "10003" }, names.Keys);
            var drugs = new Dictionary<string, Bm_yd0000DTO>
            {
                { "10005", new Bm_yd0000DTO { Ypnm00 = 10006, Ypmc00 = "头孢克肟分散片" } },
                { "10001", new Bm_yd0000DTO { Ypnm00 = 10001, Ypmc00 = "阿莫西林胶囊" } },
            };
            List<Vw_xt_ypmbmxExtDTO> lines = handler.GetVw_xt_ypmbmxExtDTOListV2("3,4,6", drugs, "201").Cast<Vw_xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(new[] { 3, 6 }, lines.Select(l => l.Mxid00));
            Assert.Equal(13.8, lines[0].Lsdj00, 2);
            Assert.Equal(10006, lines[1].Ypnm00);
            Assert.Equal("0.1g*6片", lines[1].Ypgg00);
            Assert.Equal(40, lines[1].Ykkcsl);
            Assert.Equal(2, lines[1].Zqcs00);
            Assert.Throws<FormatException>(() => handler.GetYPNM00("3 or 1=1", out names));
        }

        [Fact]
        public void SetMbnrbzFollowsTheLines()
        {
            OracleDataAccess.ExecuteNoneQuery("update XT_YZMB00 set MBNRBZ = '000' where MBID00 = 2");
            handler.SetMBNRBZ(2);
            Assert.Equal("110", OracleDataAccess.ExecuteScalar("select MBNRBZ from XT_YZMB00 where MBID00 = 2"));
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YPMBMX where MBID00 = 2");
            handler.SetMBNRBZ(2);
            Assert.Equal("010", OracleDataAccess.ExecuteScalar("select MBNRBZ from XT_YZMB00 where MBID00 = 2"));
        }
    }
}
