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
            Xt_yzmblbDTO child = Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "02", Mblbmc = "消化", Mbgs00 = "1", Symbys = 0, Symbks = 101 });
            Assert.Equal("0202", child.Mblbbh);
            Assert.True(child.Mblbid >= 1000);
            Assert.Equal("05", Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "", Mblbmc = "新", Mbgs00 = "1", Symbks = 101 }).Mblbbh);
            Assert.Equal(new[] { "02", "0201", "0202", "05" }, Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001).Select(c => c.Mblbbh));
            Assert.Equal(new[] { "我的常用", "感冒" }, Xt_yzmblbHandler.GetAllCategoryList("", "0", 0, 0, 1001).Select(c => c.Mblbmc));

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
            Assert.Equal(new[] { "内科" }, Xt_yzmblbHandler.GetCategoryList("", "1", 0, 101, 1001, null).Cast<Xt_yzmblbDTO>().Select(c => c.Mblbmc));
            Assert.Equal(new[] { "01" }, codes(Xt_yzmblbHandler.GetCategoryList("", "0", 1001, 0, 1001, null)));
            Assert.Equal(new[] { "0301", "0302", "0303" }, codes(Xt_yzmblbHandler.GetCategoryList("03", "2", 0, 0, 1001, null)));
            Xt_yzmblbDTO package = (Xt_yzmblbDTO)Xt_yzmblbHandler.GetCategoryList("", "2", 0, 0, 1001, "306, 999")[0];
            Assert.Equal("老年体检", package.Mblbmc);
            Assert.Equal(306, package.Tcxmid);
            Assert.Empty(Xt_yzmblbHandler.GetCategoryList("", "2", 0, 0, 1001, "x"));

            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO { Mblbid = 8, Tcje00 = 50 });
            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO { Mblbid = 8, Mblbmc = "入职" });
            Xt_yzmblbHandler.UpdateCategoryIndex(new List<Xt_yzmblbDTO> { new Xt_yzmblbDTO { Mblbid = 6, Plxh00 = "9" } });
            ArrayList children = Xt_yzmblbHandler.GetCategoryList("03", "2", 0, 0, 1001, null);
            Assert.Equal(new[] { "0302", "0303", "0301" }, codes(children));
            Xt_yzmblbDTO updated = (Xt_yzmblbDTO)children[0];
            Assert.Equal(new object[] { "入职", 50.0, 90, "1", 305L }, new object[] { updated.Mblbmc, updated.Tcje00, updated.Zkl000, updated.Sftcmb, updated.Tcxmid });
        }

        [Fact]
        public void MoveCategoryRenumbersTheSubtreeAndDeleteCategoryRemovesItWithTemplates()
        {
            Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "0201", Mblbmc = "上感", Mbgs00 = "1", Symbks = 101 });
            Xt_yzmblbDTO target = Xt_yzmblbHandler.AddCategory(new Xt_yzmblbDTO { Mblbbh = "", Mblbmc = "专科", Mbgs00 = "1", Symbks = 101 });
            Assert.Throws<Com.Obvivio.PubSystem.Common.Exceptions.ServiceException>(() => Xt_yzmblbHandler.MoveCategory(
                new Xt_yzmblbExtDTO { Psolbbh = "02", Pdelbbh = "0201", Pmbgs00 = "1", Pbh0000 = 101 }));
            Xt_yzmblbHandler.MoveCategory(new Xt_yzmblbExtDTO { Pbh0000 = 101, Psolbbh = "0201", Pdelbbh = target.Mblbbh, Pmbgs00 = "1", Popname = "M", Pczy000 = 1001, Pcommit = "Y" });
            List<Xt_yzmblbDTO> all = Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001);
            Assert.Equal(new[] { "02", "05", "0501", "050101" }, all.Select(c => c.Mblbbh));
            Assert.Equal(4, all[2].Mblbid);

            Xt_yzmblbHandler.DeleteCategory(new Xt_yzmblbDTO { Mblbbh = "05", Czy000 = 1001 });
            Assert.Equal(new[] { "02" }, Xt_yzmblbHandler.GetAllCategoryList("", "1", 0, 101, 1001).Select(c => c.Mblbbh));
            Assert.Equal(0, Count("select count(*) from XT_YZMB00 where MBLBID = :id", 4));
            Assert.Equal(0, Count("select count(*) from XT_YPMBMX where MBID00 in (2, 3, :id)", 4));
            Assert.Equal(0, Count("select count(*) from XT_ZLMBMX where MBID00 = :id", 2));
            Assert.Equal(1, Count("select count(*) from XT_YZMB00 where MBLBID = :id", 7));
        }

        [Fact]
        public void ResetDiscountRepricesThePackageLinesAtTheCategoryRate()
        {
            Xt_yzmblbHandler.ResetDiscount(new Xt_yzmblbDTO { Zkl000 = 80, Mblbid = 8 });
            ArrayList lines = Xt_zlmbmxHandler.GetClinicsList(8);
            Assert.Equal(new double?[] { 20, 60, 8 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Sfje00));
            Assert.Equal(new double?[] { 32, 48, 6.4 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Xmje00));
            Assert.All(lines.Cast<Xt_zlmbmxDTO>(), l => Assert.Equal(new double?[] { 0, 0.8 }, new[] { l.Xmjm00, l.Xmzk00 }));
            Assert.Equal(20, ((Xt_zlmbmxDTO)Xt_zlmbmxHandler.GetClinicsList(2)[0]).Xmje00);
        }
    }
}
