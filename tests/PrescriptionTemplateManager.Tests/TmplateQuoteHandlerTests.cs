/*
 * Checks TmplateQuoteHandler against the sample database, which the constructor reloads before
 * every test, so rows one test rewrites with ManagerHost.Sql never reach the next. Each test
 * passes filter arguments to a handler query and compares only the names or line ids that come
 * back, in order, against the sample rows. Some tests first change a database row or a system
 * parameter and then read the same query again to show how the result follows that change. The
 * assembly-wide CollectionBehavior attribute runs these tests one after another, because they
 * share the single database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Entity.Outp;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class TmplateQuoteHandlerTests
    {
        /// <summary>
        /// One handler per test instance; it is built before the constructor body runs, so before
        /// the database is reloaded.
        /// </summary>
        private readonly TmplateQuoteHandler handler = new TmplateQuoteHandler();

        /// <summary>
        /// xUnit creates a new instance for each fact, so each test starts from a freshly loaded
        /// database and a fresh sign-in.
        /// </summary>
        public TmplateQuoteHandlerTests()
        {
            TestDb.Reset();
        }

        /// <summary>
        /// The handler returns untyped ArrayLists, and this cast throws InvalidCastException if any
        /// item is not a Vw_xt_yzmb00_allDTO.
        /// </summary>
        private static List<string> Names(ArrayList templates)
        {
            return templates.Cast<Vw_xt_yzmb00_allDTO>().Select(t => t.Mbmc00).ToList();
        }

        [Fact]
        public void J17_ReadsCategoriesTemplatesAndLinesAndSetsTheContentFlag()
        {
            Assert.Equal(new[] { "呼吸道感染" }, handler.GetCategoryList(0, 101, "01", null).Cast<Xt_yzmblbDTO>().Select(c => c.Mblbmc));
            Assert.Equal(new[] { "上呼吸道感染" }, Names(handler.GetTemplateList("6", null, 1, 0, 101, null)));
            Assert.Equal(new[] { "感冒西药" }, Names(handler.GetTemplateList(null, "GM", null, null, "0")));
            Assert.Equal(new int?[] { 1, 2, 3, 4, 5, 6 }, handler.GetDrugTemplateList(201, "6", null, "1,2", 0).Cast<Xt_ypmbmxExtDTO>().Select(l => l.Mxid00));
            Assert.Equal(new int?[] { 7, 8, 9 }, handler.GetDrugTemplateListFilter(202, "2", 3, null, 1, "").Cast<Xt_ypmbmxExtDTO>().Select(l => l.Mxid00));
            Assert.Equal(new[] { "血常规", "胸部正位片", "尿常规" }, handler.GetClinicsTemplateList(null, "5").Cast<Vw_xt_zlmbmxDTO>().Select(l => l.Zlxmjc));
            Assert.Equal(new[] { "血常规" }, handler.GetClinicsTemplateListFilter(2, null, "").Cast<Vw_xt_zlmbmxDTO>().Select(l => l.Zlxmjc));

            // SystemUtil.patient is static, so the call below runs with this patient's fields set.
            SystemUtil.patient = new Bm_brxx00DTO { Fbbh00 = 2, Ybbrlb = "11", Ybzxlb = "01" };
            // The ids 3 to 6 come back in the order they were asked for, with none dropped.
            Assert.Equal(new[] { 3, 4, 5, 6 }, handler.GetVw_xt_ypmbmxExtDTOList(new ArrayList { 3, 4, 5, 6 }, 201).Cast<Vw_xt_ypmbmxExtDTO>().Select(l => l.Mxid00));

            // the drug codes of lines (once a line, the names once a drug), then a line with a substitute
            Dictionary<string, string> drugs;
            Assert.Equal("10001,10003,10001", handler.GetYPNM00("3,4,10", out drugs));
            Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒" }, drugs.Values);
            Dictionary<string, Bm_yd0000DTO> substitutes = new Dictionary<string, Bm_yd0000DTO> { { "10005", new Bm_yd0000DTO { Ypnm00 = 10006, Ypmc00 = "头孢克肟分散片" } } };
            // Single also checks that exactly one line is returned for the id list "6".
            Vw_xt_ypmbmxExtDTO line = handler.GetVw_xt_ypmbmxExtDTOListV2("6", substitutes, "201").Cast<Vw_xt_ypmbmxExtDTO>().Single();
            Assert.Equal("6 10006 头孢克肟分散片", line.Mxid00 + " " + line.Ypnm00 + " " + line.Ypmc00);

            // The flag is first set to "000", so the "110" read back below can only have been
            // written by SetMBNRBZ and not left over from the sample data.
            ManagerHost.Sql("update XT_YZMB00 set MBNRBZ = :v where MBID00 = :k", "000", 2);
            handler.SetMBNRBZ(2);
            Assert.Equal("110", ManagerHost.Column("select MBNRBZ from XT_YZMB00 where MBID00 = :v", 2).Single());
        }

        [Fact]
        public void TemplateSearchKeepsScopeValidityOutpatientRuleCategoryAndFixedFormula()
        {
            // wubi D: the department's 上呼吸道感染 (HKKUDI), not the own 感冒西药 (DJSA) nor the
            // shared ones, nor the department's 停用的感冒方 (WERDJY), which is not valid
            Assert.Equal(new[] { "上呼吸道感染" }, Names(handler.GetTemplateList(null, null, "D", null, "1")));
            // The same search gives nothing here and one template after the parameter row is set
            // to "N", so this system parameter decides the result.
            Assert.Empty(handler.GetTemplateList(null, "ZYGM", null, null, "2"));
            ManagerHost.Sql("update XT_XTCS00 set CSZ000 = :v where CSMC00 = :k", "N", "ZS_YZMBSFQFMZZY");
            Assert.Equal(new[] { "住院感冒处理" }, Names(handler.GetTemplateList(null, "ZYGM", null, null, "2")));
            // The category argument can be given as a number, and it narrows the search to that
            // category's templates.
            Assert.Equal(new[] { "抗感染" }, Names(handler.GetTemplateList(1, null, null, null, "0")));
            Assert.Equal(new[] { "上呼吸道感染" }, Names(handler.GetTemplateList(4, null, null, "1", "1")));
        }

        [Fact]
        public void SubstituteLinesTakeTheSubstitutesSpecStockAndPharmacyPrice()
        {
            Dictionary<string, Bm_yd0000DTO> substitutes = new Dictionary<string, Bm_yd0000DTO>
            {
                { "10001", new Bm_yd0000DTO { Ypnm00 = 10001, Ypmc00 = "阿莫西林胶囊" } },
                { "10003", new Bm_yd0000DTO { Ypnm00 = 10003, Ypmc00 = "感冒清热颗粒" } },
                { "10005", new Bm_yd0000DTO { Ypnm00 = 10006, Ypmc00 = "头孢克肟分散片" } },
            };
            // 复方甘草片 (line 5) has no entry and is left out
            List<Vw_xt_ypmbmxExtDTO> lines = handler.GetVw_xt_ypmbmxExtDTOListV2("3,4,5,6", substitutes, "201").Cast<Vw_xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(new[] { 3, 4, 6 }, lines.Select(l => l.Mxid00));
            // the pharmacy's price where it has one (13.8 over 12.5), else the drug's
            Assert.Equal(new[] { 13.8, 15, 30 }, lines.Select(l => l.Lsdj00));
            // stock rounded up (30.5), the substitute's stock (not 0 of 头孢克肟胶囊) and spec
            Assert.Equal(new int?[] { 120, 31, 40 }, lines.Select(l => l.Ykkcsl));
            Assert.Equal("0.1g*6片", lines[2].Ypgg00);

            // a null insurance ratio or retail price counts as 0; a substitute without a drug
            // master row is left out
            ManagerHost.Sql("update BM_YBYPDZ set ZFBL00 = null where YPNM00 = :v", 10001);
            ManagerHost.Sql("update BM_YD0000 set LSJ000 = null where YPNM00 = :v", 10003);
            substitutes["10004"] = new Bm_yd0000DTO { Ypnm00 = 99999, Ypmc00 = "无此药" };
            lines = handler.GetVw_xt_ypmbmxExtDTOListV2("3,4,5,6", substitutes, "201").Cast<Vw_xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(new[] { 3, 4, 6 }, lines.Select(l => l.Mxid00));
            Assert.Equal(new[] { 13.8, 0, 30 }, lines.Select(l => l.Lsdj00));
            Assert.Equal(0, lines[0].Zfbl00);
            Dictionary<string, string> drugs;
            // The id list is parsed as numbers, so any item that is not a number ends the call
            // with FormatException.
            Assert.Throws<FormatException>(() => handler.GetYPNM00("3 or 1=1", out drugs));
        }
    }
}
