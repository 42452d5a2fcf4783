using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class HandlerTests
    {
        public HandlerTests()
        {
            TestDb.Reset();
        }

        private static int Count(string sql, int id)
        {
            return Convert.ToInt32(OracleDataAccess.ExecuteScalar(sql, new OracleParameter(":id", id)));
        }

        private static List<T> Rows<T>(string sql, int id) where T : new()
        {
            return DataSetUtil.DataSetToList<T>(OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":id", id))).Cast<T>().ToList();
        }

        [Fact]
        public void AddCategoryNumbersUnderTheParentAndImportCopiesTemplatesWithLines()
        {
            Xt_yzmblbDTO child = Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "01", Mblbmc = "消化", Mbgs00 = "1", Symbys = 0, Symbks = 101 });
            Assert.Equal("0107", child.Mblbbh);
            Assert.True(child.Mblbid >= 1000);
            Assert.Equal("02", Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "", Mblbmc = "新", Mbgs00 = "1", Symbks = 101 }).Mblbbh);
            Assert.Equal("01", Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "", Mblbmc = "儿科模板", Mbgs00 = "1", Symbks = 100 }).Mblbbh);
            Assert.Equal(new[] { "01", "0102", "0107", "02" }, Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001).Select(c => c.Mblbbh));
            Assert.Equal(new[] { "我的模板", "感冒" }, Xt_yzmblbHandler.GetAllCategoryList("", "0", 0, 0, 1001).Select(c => c.Mblbmc));

            Xt_yzmblbHandler.ImportCategory(4, child.Mblbid);
            List<Xt_yzmb00DTO> copies = Rows<Xt_yzmb00DTO>("select * from XT_YZMB00 where MBLBID = :id order by PLXH00", child.Mblbid.Value);
            Assert.Equal(new[] { "上呼吸道感染", "银翘散", "停用的感冒方" }, copies.Select(t => t.Mbmc00));
            Assert.DoesNotContain(copies, t => t.Mbid00 <= 7);
            Assert.Equal(4, Count("select count(*) from XT_YPMBMX where MBID00 = :id", copies[0].Mbid00.Value));
            Assert.Equal(1, Count("select count(*) from XT_ZLMBMX where MBID00 = :id", copies[0].Mbid00.Value));
            Assert.Equal(3, Count("select count(*) from XT_YPMBMX where MBID00 = :id and YPLB00 = '1'", copies[1].Mbid00.Value));
            Assert.Equal(12, Count("select count(*) from XT_YPMBMX where MBID00 <= :id", 7));
        }

        [Fact]
        public void CategoryListsFollowParentScopeAndPackageItems()
        {
            Func<ArrayList, IEnumerable<string>> codes = l => l.Cast<Xt_yzmblbDTO>().Select(c => c.Mblbbh);
            Assert.Equal(new[] { "内科模板" }, Xt_yzmblbHandler.GetCategoryList("", "1", 0, 101, 1001, null).Cast<Xt_yzmblbDTO>().Select(c => c.Mblbmc));
            Assert.Equal(new[] { "01" }, codes(Xt_yzmblbHandler.GetCategoryList("", "0", 1001, 0, 1001, null)));
            Assert.Equal(new[] { "0103", "0105", "0106" }, codes(Xt_yzmblbHandler.GetCategoryList("01", "2", 0, 0, 1001, null)));
            Xt_yzmblbDTO package = (Xt_yzmblbDTO)Xt_yzmblbHandler.GetCategoryList("", "2", 0, 0, 1001, "306, 999")[0];
            Assert.Equal("老年体检", package.Mblbmc);
            Assert.Equal(306, package.Tcxmid);
            Assert.Empty(Xt_yzmblbHandler.GetCategoryList("", "2", 0, 0, 1001, "x"));

            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO { Mblbid = 9, Tcje00 = 50 });
            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO { Mblbid = 9, Mblbmc = "入职" });
            Xt_yzmblbHandler.UpdateCategoryIndex(new List<Xt_yzmblbDTO> { new Xt_yzmblbDTO { Mblbid = 6, Plxh00 = "9" } });
            ArrayList children = Xt_yzmblbHandler.GetCategoryList("01", "2", 0, 0, 1001, null);
            Assert.Equal(new[] { "0105", "0106", "0103" }, codes(children));
            Xt_yzmblbDTO updated = (Xt_yzmblbDTO)children[0];
            Assert.Equal(new object[] { "入职", 50.0, 90, "1", 305L }, new object[] { updated.Mblbmc, updated.Tcje00, updated.Zkl000, updated.Sftcmb, updated.Tcxmid });
        }

        [Fact]
        public void MoveCategoryRenumbersTheSubtreeAndDeleteCategoryRemovesItWithTemplates()
        {
            Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "0102", Mblbmc = "上感", Mbgs00 = "1", Symbks = 101 });
            Xt_yzmblbDTO target = Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "", Mblbmc = "专科", Mbgs00 = "1", Symbks = 101 });
            Assert.Throws<Com.Obvivio.PubSystem.Common.Exceptions.ServiceException>(() => Xt_yzmblbHandler.MoveCategory(
                new Xt_yzmblbExtDTO { Psolbbh = "0102", Pdelbbh = "010201", Pmbgs00 = "1", Pbh0000 = 101 }));
            Xt_yzmblbHandler.MoveCategory(new Xt_yzmblbExtDTO { Pbh0000 = 101, Psolbbh = "0102", Pdelbbh = target.Mblbbh, Pmbgs00 = "1", Popname = "M", Pczy000 = 1001, Pcommit = "Y" });
            List<Xt_yzmblbDTO> all = Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001);
            Assert.Equal(new[] { "01", "02", "0201", "020101" }, all.Select(c => c.Mblbbh));
            Assert.Equal(4, all[2].Mblbid);

            Xt_yzmblbHandler.DeleteCategory(new Xt_yzmblbDTO { Mblbbh = "02", Czy000 = 1001 });
            Assert.Equal(new[] { "01" }, Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001).Select(c => c.Mblbbh));
            Assert.Equal(0, Count("select count(*) from XT_YZMB00 where MBLBID = :id", 4));
            Assert.Equal(0, Count("select count(*) from XT_YPMBMX where MBID00 in (2, 3, :id)", 4));
            Assert.Equal(0, Count("select count(*) from XT_ZLMBMX where MBID00 = :id", 2));
            Assert.Equal(1, Count("select count(*) from XT_YZMB00 where MBLBID = :id", 8));
        }

        [Fact]
        public void ResetDiscountRepricesThePackageLinesAtTheCategoryRate()
        {
            Xt_yzmblbHandler.ResetDiscount(new Xt_yzmblbDTO { Zkl000 = 80, Mblbid = 9 });
            ArrayList lines = Xt_zlmbmxHandler.GetClinicsList(8);
            Assert.Equal(new double?[] { 20, 60, 8 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Sfje00));
            Assert.Equal(new double?[] { 32, 48, 6.4 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Xmje00));
            Assert.All(lines.Cast<Xt_zlmbmxDTO>(), l => Assert.Equal(new double?[] { 0, 0.8 }, new[] { l.Xmjm00, l.Xmzk00 }));
            Assert.Equal(20, ((Xt_zlmbmxDTO)Xt_zlmbmxHandler.GetClinicsList(2)[0]).Xmje00);
        }

        [Fact]
        public void TemplatesListSearchSaveReorderAndDeleteWithLines()
        {
            List<Vw_xt_yzmb00_allDTO> list = Xt_yzmb00Handler.GetTemplateList(4, null).Cast<Vw_xt_yzmb00_allDTO>().ToList();
            Assert.Equal(new[] { "西诊", "草", "西" }, list.Select(t => t.Mbnrbz));
            Assert.Equal(new[] { "有效", "有效", "无效" }, list.Select(t => t.Yxbz00));
            Func<ArrayList, IEnumerable<int?>> ids = l => l.Cast<Vw_xt_yzmb00_allDTO>().Select(t => t.Mbid00);
            Assert.Equal(new int?[] { 3 }, ids(Xt_yzmb00Handler.GetTemplateList(4, "yqs")));
            Assert.Equal(new int?[] { 3 }, ids(Xt_yzmb00Handler.GetTemplateList(4, "QAA")));
            Assert.Equal(new int?[] { 4 }, ids(Xt_yzmb00Handler.GetTemplateList(4, "停用")));
            Assert.Equal(new int?[] { 2, 3 }, ids(Xt_yzmb00Handler.GetTemplateListFilter(4, null, "", null)));
            Assert.Equal(new int?[] { 2 }, ids(Xt_yzmb00Handler.GetTemplateListFilter(4, null, "", "1")));
            Assert.Equal(3, Convert.ToInt32(Xt_yzmb00Handler.GetMaxPlxh00("4")));
            Assert.Null(Xt_yzmb00Handler.GetMaxPlxh00("10"));

            Xt_yzmb00DTO added = Xt_yzmb00Handler.AddTemplate(new Xt_yzmb00DTO { Mblbid = 10, Mbmc00 = "老年", Yxbz00 = "1", Mbnrbz = "010", Plxh00 = 1 });
            Assert.True(added.Mbid00 >= 1000);
            Xt_yzmb00Handler.UpdateTemplate(new Xt_yzmb00DTO { Mbid00 = added.Mbid00, Glbzbh = "1,2", Glbzmc = "高血压,糖尿病" });
            Xt_yzmb00Handler.UpdateTemplateIndex(new List<Xt_yzmb00DTO> { new Xt_yzmb00DTO { Mbid00 = 2, Plxh00 = 5 } });
            Vw_xt_yzmb00_allDTO saved = (Vw_xt_yzmb00_allDTO)Xt_yzmb00Handler.GetTemplateList(10, null)[0];
            Assert.Equal(new[] { "老年", "诊关", "高血压,糖尿病" }, new[] { saved.Mbmc00, saved.Mbnrbz, saved.Glbzmc });
            Assert.Equal(new int?[] { 3, 4, 2 }, ids(Xt_yzmb00Handler.GetTemplateList(4, null)));

            Xt_yzmb00Handler.DeleteTemplate(2);
            Assert.Equal(new int?[] { 3, 4 }, ids(Xt_yzmb00Handler.GetTemplateList(4, null)));
            Assert.Equal(0, Count("select count(*) from XT_YPMBMX where MBID00 = :id", 2) + Count("select count(*) from XT_ZLMBMX where MBID00 = :id", 2));
        }

        [Fact]
        public void DrugLinesOfAKindAndTheirSaves()
        {
            Xt_ypmbmxHandler handler = new Xt_ypmbmxHandler();
            List<Xt_ypmbmxExtDTO> western = handler.GetDrugList(2, 0).Cast<Xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(new int?[] { 3, 4, 5, 6 }, western.Select(l => l.Mxid00));
            Assert.Equal(new object[] { "0.25g*24粒", "粒", "盒", 250.0, 6000.0, 6000.0, "口服", "每日三次", 3 },
                new object[] { western[0].Ypgg00, western[0].Mzkfdw, western[0].Mzfydw, western[0].F2j000, western[0].M2j000, western[0].Zhl000, western[0].Ypyfmc, western[0].Pcmc00, western[0].Zqcs00 });
            Assert.Equal(new[] { "后下", "先煎", null }, handler.GetDrugList(3, 1).Cast<Xt_ypmbmxExtDTO>().Select(l => l.Ypyfmc));

            handler.AddUpdateDrug(new ArrayList
            {
                new Xt_ypmbmxDTO { Mbid00 = 2, Plxh00 = 5, Ypnm00 = 10001, Ypmc00 = "阿莫西林胶囊", Jl0000 = 500, Pcid00 = 3, Ypzsl0 = 12000, Zldw00 = "盒" },
                new Xt_ypmbmxDTO { Mxid00 = 3, Yyzf00 = "睡前" },
            });
            western = handler.GetDrugList(2, 0).Cast<Xt_ypmbmxExtDTO>().ToList();
            Assert.Equal(2, western[4].Zsl000);
            Assert.True(western[4].Mxid00 >= 1000);
            Assert.Equal(new object[] { "睡前", 500.0, "01" }, new object[] { western[0].Yyzf00, western[0].Jl0000, western[0].Yfid00 });
            Assert.Equal(5, Convert.ToInt32(handler.GetMaxPLXH00(2)));
            Assert.Null(handler.GetMaxPLXH00(99));

            handler.UpdateDrupIndex(new List<Xt_ypmbmxDTO> { new Xt_ypmbmxDTO { Mxid00 = 3, Plxh00 = 9 } });
            handler.DeleteDrug(new ArrayList { new Xt_ypmbmxDTO { Mxid00 = 4 } });
            Assert.Equal(new int?[] { 5, 6, western[4].Mxid00, 3 }, handler.GetDrugList(2, 0).Cast<Xt_ypmbmxExtDTO>().Select(l => l.Mxid00));
        }

        [Fact]
        public void CalculateGrossRoundsUpInTheGivenUnit()
        {
            Xt_ypmbmxHandler handler = new Xt_ypmbmxHandler();
            Func<Hashtable, double> total = h => Convert.ToDouble(h["p_zsl000"]);
            Assert.Equal(2, total(handler.CalculateGross("5", 10001, 2, 6000, "盒", 3, 5, 250)));
            Assert.Equal(30, total(handler.CalculateGross("5", 10001, 2, 6000, "粒", 3, 5, 250)));
            Assert.Equal(2, total(handler.CalculateGross("5", 10001, 1, 6000, "粒", 4, 3, 250)));
            Assert.Equal(7500, total(handler.CalculateGross("1", 10001, 2, 6000, "mg", 3, 5, 250)));
        }

        [Fact]
        public void TreatmentLinesSaveReorderDeleteAndHerbalUsages()
        {
            Xt_zlmbmxHandler.AddUpdateClinics(new ArrayList
            {
                new Xt_zlmbmxDTO { Mbid00 = 5, Plxh00 = 4, Zlxmid = 303, Zlxmjc = "换药", Mcsl00 = 2, Xmzk00 = 1, Sfje00 = 99 },
                new Xt_zlmbmxDTO { Mxid00 = 2, Bz0000 = "晨起" },
            });
            List<Xt_zlmbmxDTO> lines = Xt_zlmbmxHandler.GetClinicsList(5).Cast<Xt_zlmbmxDTO>().ToList();
            Assert.Equal(new[] { "血常规", "胸部正位片", "尿常规", "换药" }, lines.Select(l => l.Zlxmjc));
            Assert.Equal(new object[] { "晨起", 301, 15.0 }, new object[] { lines[0].Bz0000, lines[0].Zlxmid, lines[3].Sfje00 });

            Xt_zlmbmxHandler.UpdateClinicsIndex(new List<Xt_zlmbmxDTO> { new Xt_zlmbmxDTO { Mxid00 = 2, Plxh00 = 9 } });
            Xt_zlmbmxHandler.DeleteClinics(new ArrayList { new Xt_zlmbmxDTO { Mxid00 = 3 } });
            Assert.Equal(new int?[] { 4, lines[3].Mxid00, 2 }, Xt_zlmbmxHandler.GetClinicsList(5).Cast<Xt_zlmbmxDTO>().Select(l => l.Mxid00));

            List<Vw_zs_cyzjyfDTO> usages = Bm_ypyf00Handler.GetCyzjyfList().Cast<Vw_zs_cyzjyfDTO>().ToList();
            Assert.Equal(new[] { "21:水煎服", "22:代煎" }, usages.Select(u => u.Yfid00 + ":" + u.Ypyfmc));
        }
    }
}
