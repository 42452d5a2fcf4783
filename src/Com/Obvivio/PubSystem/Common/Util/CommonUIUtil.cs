namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// The signed-in user's context.
    /// </summary>
    public static class CommonUIUtil
    {
        private static UserContext current;

        /// <summary>
        /// The signed-in user, or null before the sign-in.
        /// </summary>
        public static UserContext GetCurUserContext()
        {
            return current;
        }

        internal static void SetCurUserContext(UserContext context)
        {
            current = context;
        }
    }

    /// <summary>
    /// The signed-in employee (BM_YGBM00) and the department signed in to (BM_BMBM00).
    /// </summary>
    public class UserContext
    {
        private readonly int ygbh00;
        private readonly string zwxm00;
        private readonly string bmbh00;
        private readonly string bmmc00;

        public UserContext(int ygbh00, string zwxm00, string bmbh00, string bmmc00)
        {
            this.ygbh00 = ygbh00;
            this.zwxm00 = zwxm00;
            this.bmbh00 = bmbh00;
            this.bmmc00 = bmmc00;
        }

        public int getBm_ygbm00_ygbh00()
        {
            return ygbh00;
        }

        public string getBm_ygbm00_zwxm00()
        {
            return zwxm00;
        }

        public string getLoginBmbh00()
        {
            return bmbh00;
        }

        public string getLoginBmmc00()
        {
            return bmmc00;
        }
    }
}
