// Stand-in for the HIS shell's sign-in: it signs in the employee and department that App.config
// names (LoginEmployee, LoginDepartment), reading them from the employee and department tables,
// with the doctor's prescription level, without a password check.
using System;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

namespace Shell
{
    /// <summary>
    /// Signs in the user that App.config names.
    /// </summary>
    public static class ShellSignIn
    {
        /// <summary>
        /// Signs in the employee and department named in App.config.
        /// </summary>
        public static void SignIn()
        {
            SignIn(int.Parse(ConfigurationManager.AppSettings["LoginEmployee"]),
                int.Parse(ConfigurationManager.AppSettings["LoginDepartment"]));
        }

        /// <summary>
        /// Signs in an employee into a department: the user context and SystemUtil, with the
        /// doctor's prescription level, follow.
        /// </summary>
        public static void SignIn(int ygbh00, int bmbh00)
        {
            DataTable user = OracleDataAccess.ExecuteDataSet(
                "select y.ZWXM00, y.SJYSCFJB, b.BMMC00 from BM_YGBM00 y, BM_BMBM00 b where y.YGBH00 = :ygbh00 and b.BMBH00 = :bmbh00",
                new OracleParameter(":ygbh00", ygbh00), new OracleParameter(":bmbh00", bmbh00)).Tables[0];
            if (user.Rows.Count == 0)
            {
                throw new ServiceException("用户或科室不存在", "YGBH00=" + ygbh00 + ", BMBH00=" + bmbh00);
            }
            string bmmc00 = user.Rows[0]["BMMC00"].ToString();
            CommonUIUtil.SetCurUserContext(new UserContext(ygbh00, user.Rows[0]["ZWXM00"].ToString(), bmbh00.ToString(), bmmc00));
            SystemUtil.userId = ygbh00;
            SystemUtil.deptId = bmbh00;
            SystemUtil.deptName = bmmc00;
            SystemUtil.giSjyscfjb = user.Rows[0]["SJYSCFJB"] == DBNull.Value ? 0 : Convert.ToInt32(user.Rows[0]["SJYSCFJB"]);
        }
    }
}
