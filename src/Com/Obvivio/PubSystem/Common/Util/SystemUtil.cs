using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Entity.Outp;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// The signed-in user, the prescription editor's current patient, and the system parameters.
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// Employee number of the signed-in user.
        /// </summary>
        public static int userId;

        /// <summary>
        /// Login department number.
        /// </summary>
        public static int deptId;

        /// <summary>
        /// Login department name.
        /// </summary>
        public static string deptName;

        /// <summary>
        /// The current patient, set by the prescription editor.
        /// </summary>
        public static Bm_brxx00DTO patient;

        /// <summary>
        /// The current registration, set by the prescription editor.
        /// </summary>
        public static Mz_ghxx00DTO dqghxx00;

        /// <summary>
        /// The doctor's prescription level, set by the prescription editor.
        /// </summary>
        public static int giSjyscfjb;

        /// <summary>
        /// The value of a system parameter, or null when it is not set.
        /// </summary>
        public static string GetSystemParameter(string key)
        {
            return GetSystemParameter(key, null);
        }

        /// <summary>
        /// The value of a system parameter, or defaultValue when it is not set.
        /// </summary>
        public static string GetSystemParameter(string key, string defaultValue)
        {
            object value = OracleDataAccess.ExecuteScalar("select CSZ000 from XT_XTCS00 where CSMC00 = :csmc00",
                new OracleParameter(":csmc00", key));
            return value == null ? defaultValue : value.ToString();
        }
    }
}
