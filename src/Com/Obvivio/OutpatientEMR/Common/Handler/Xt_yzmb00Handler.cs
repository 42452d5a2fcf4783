using System.Collections;
using System.Collections.Generic;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.OutpatientEMR.Common.Handler
{
    /// <summary>
    /// Templates (XT_YZMB00); lists come from VW_XT_YZMB00_ALL, which gives YXBZ00 as 有效/无效
    /// and MBNRBZ as the markers 西/诊/草/关.
    /// </summary>
    public static class Xt_yzmb00Handler
    {
        private static readonly string[] Columns =
        {
            "MBID00", "MBLBID", "MBMC00", "PYSM00", "WBSM00", "YXBZ00", "BZ0000", "CZY000", "ZYZJYF", "MBNRBZ",
            "XDFKC0", "DJFS00", "DJFSMC", "CJRQ00", "CJSJ00", "MZZYBZ", "PLXH00", "GLBZBH", "GLBZMC"
        };

        /// <summary>
        /// The templates of a category, valid or not, by PLXH00, optionally those whose pinyin
        /// code, wubi code or name contains the search text: an ArrayList of Vw_xt_yzmb00_allDTO
        /// (the manager's and the package dialog's template grids).
        /// </summary>
        public static ArrayList GetTemplateList(int mblbid, string search)
        {
            return Query(mblbid, search, false, null);
        }

        /// <summary>
        /// The valid templates of a category for the quote dialog, optionally matching the search
        /// text as GetTemplateList does, and when xdfbz0 is given only those with a drug line of
        /// that fixed-formula flag (as the dialog's other template list filters). mbgl00 is
        /// accepted for the dialog's call and does not narrow the list.
        /// </summary>
        public static ArrayList GetTemplateListFilter(int mblbid, string search, string mbgl00, string xdfbz0)
        {
            return Query(mblbid, search, true, xdfbz0);
        }

        /// <summary>
        /// The highest PLXH00 of the category's templates, or null for an empty category.
        /// </summary>
        public static object GetMaxPlxh00(string mblbid)
        {
            return OracleDataAccess.ExecuteScalar("select max(PLXH00) from XT_YZMB00 where MBLBID = :mblbid",
                new OracleParameter(":mblbid", mblbid));
        }

        /// <summary>
        /// Adds a template; returns the DTO with the new Mbid00 from SEQ_XT_YZMB00.
        /// </summary>
        public static Xt_yzmb00DTO AddTemplate(Xt_yzmb00DTO dto)
        {
            dto.Mbid00 = DtoSql.NextId("SEQ_XT_YZMB00");
            DtoSql.Insert("XT_YZMB00", dto, Columns);
            return dto;
        }

        /// <summary>
        /// Updates the template dto.Mbid00, only the fields the DTO sets.
        /// </summary>
        public static void UpdateTemplate(Xt_yzmb00DTO dto)
        {
            DtoSql.Update("XT_YZMB00", "MBID00", dto.Mbid00, dto, Columns);
        }

        /// <summary>
        /// Deletes a template with its drug and treatment lines.
        /// </summary>
        public static void DeleteTemplate(int mbid00)
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YPMBMX where MBID00 = :mbid00", new OracleParameter(":mbid00", mbid00));
            OracleDataAccess.ExecuteNoneQuery("delete from XT_ZLMBMX where MBID00 = :mbid00", new OracleParameter(":mbid00", mbid00));
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YZMB00 where MBID00 = :mbid00", new OracleParameter(":mbid00", mbid00));
        }

        /// <summary>
        /// Sets PLXH00 = Plxh00 of each template by Mbid00.
        /// </summary>
        public static void UpdateTemplateIndex(List<Xt_yzmb00DTO> list)
        {
            foreach (Xt_yzmb00DTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_YZMB00 set PLXH00 = :plxh00 where MBID00 = :mbid00",
                    new OracleParameter(":plxh00", dto.Plxh00), new OracleParameter(":mbid00", dto.Mbid00));
            }
        }

        private static ArrayList Query(int mblbid, string search, bool validOnly, string xdfbz0)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select a.* from VW_XT_YZMB00_ALL a where a.MBLBID = :mblbid";
            parms.Add(new OracleParameter(":mblbid", mblbid));
            if (!string.IsNullOrEmpty(search) && search.Trim() != "")
            {
                sql += " and (upper(a.PYSM00) like :search or upper(a.WBSM00) like :search or upper(a.MBMC00) like :search)";
                parms.Add(new OracleParameter(":search", "%" + search.Trim().ToUpperInvariant() + "%"));
            }
            if (validOnly)
            {
                sql += " and a.YXBZ00 = '有效'";
            }
            if (xdfbz0 != null)
            {
                sql += " and exists (select 1 from XT_YPMBMX x where x.MBID00 = a.MBID00 and x.XDFBZ0 = :xdfbz0)";
                parms.Add(new OracleParameter(":xdfbz0", xdfbz0));
            }
            sql += " order by a.PLXH00, a.MBID00";
            return DataSetUtil.DataSetToList<Vw_xt_yzmb00_allDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }
    }
}
