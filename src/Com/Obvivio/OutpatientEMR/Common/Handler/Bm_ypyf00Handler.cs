using System.Collections;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.OutpatientEMR.Common.Handler
{
    /// <summary>
    /// Drug usages (BM_YPYF00).
    /// </summary>
    public static class Bm_ypyf00Handler
    {
        /// <summary>
        /// The herbal whole-prescription usages (VW_ZS_CYZJYF) as Vw_zs_cyzjyfDTO, in their order.
        /// </summary>
        public static ArrayList GetCyzjyfList()
        {
            return DataSetUtil.DataSetToList<Vw_zs_cyzjyfDTO>(OracleDataAccess.ExecuteDataSet(
                "select YFID00, YPYFMC from VW_ZS_CYZJYF order by ORDER0, YFID00"));
        }
    }
}
