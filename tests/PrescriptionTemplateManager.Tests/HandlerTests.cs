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
    }
}
