using System.Collections;
using System.Linq;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Xunit;
using Shell;

namespace PrescriptionTemplateManager.Tests
{
    public class SharedPiecesTests
    {
        public SharedPiecesTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void ComboListsInTheirThreeShapes()
        {
            ArrayList depts = CommonHandler.getComboxList("to_char(BMBH00)", "BMMC00", "BM_BMBM00", " where bmxz00= '1' ", null, null, -1);
            Assert.Equal(new[] { "100:儿科门诊", "101:内科门诊", "102:外科门诊" }, depts.Cast<NameValueEntity>().Select(n => n.Name + ":" + n.Value));

            ArrayList withBlank = CommonHandler.getComboxList(null, null, "to_char(PCID00)", "PCMC00", "BM_PC0000", " where ZQCD00 = 1 order by PCID00", " ", "-1", 0);
            Assert.Equal(4, withBlank.Count);
            Assert.Equal("-1", ((NameValueEntity)withBlank[0]).Value);
            Assert.Equal("每日一次", ((NameValueEntity)withBlank[1]).Value);

            ArrayList sum = CommonHandler.getComboxList("to_char( sum(xmje00))", "to_char( sum(xmje00))", "xt_zlmbmx", " where mbid00 = 999");
            Assert.Equal("", ((NameValueEntity)sum[0]).Name);
            Assert.Equal("90.00", ((NameValueEntity)CommonHandler.getComboxList("to_char( sum(xmje00))", "1", "xt_zlmbmx", " where mbid00 = 5")[0]).Name);
        }

        [Fact]
        public void PinyinAndWubiCodes()
        {
            Assert.Equal("AMXLJN", Chinese.GetPYSM("阿莫西林胶囊"));
            Assert.Equal("BASSEG", Chinese.GetWBSM("阿莫西林胶囊"));
            Assert.Equal("XCG2", Chinese.GetPYSM("血常规 2"));
            Assert.Equal("", Chinese.GetWBSM(null));
        }

        [Fact]
        public void SignInFollowsAppConfig()
        {
            ShellSignIn.SignIn();
            Assert.Equal(1001, CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            Assert.Equal("内科门诊", CommonUIUtil.GetCurUserContext().getLoginBmmc00());
            Assert.Equal(101, SystemUtil.deptId);
        }
    }
}
