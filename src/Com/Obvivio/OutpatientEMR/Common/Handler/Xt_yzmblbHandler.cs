using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Globalization;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.OutpatientEMR.Common.Handler
{
    /// <summary>
    /// Template categories (XT_YZMBLB). A category's number MBLBBH takes two characters a level
    /// ("01", "0101"); each scope's top level starts at "01" and the numbers below it are unique
    /// over the table. The scope is MBGS00 "0" personal (SYMBYS), "1" department (SYMBKS) or "2"
    /// hospital-wide.
    /// </summary>
    public static class Xt_yzmblbHandler
    {
        private static readonly string[] Columns =
        {
            "MBLBID", "MBLBBH", "MBLBMC", "MBGS00", "SYMBYS", "SYMBKS", "MBFL00", "MZZYBZ", "SFTCMB",
            "TCXMID", "ZKL000", "TCJE00", "PLXH00", "CJRQ00", "CJSJ00", "CZY000"
        };

        /// <summary>
        /// Every category of the scope whose number starts with mblbbh ("" for all), in tree
        /// order (UCImportTemplate's category lists).
        /// </summary>
        public static List<Xt_yzmblbDTO> GetAllCategoryList(string mblbbh, string mbgs00, int symbys, int symbks, int? czy000)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string prefix = mblbbh ?? "";
            string sql = "select * from XT_YZMBLB where MBLBBH like :prefix and length(MBLBBH) > :len and "
                + ScopeCondition(mbgs00, symbys, symbks, czy000, parms) + " order by MBLBBH";
            parms.Add(new OracleParameter(":prefix", prefix + "%"));
            parms.Add(new OracleParameter(":len", prefix.Length));
            List<Xt_yzmblbDTO> list = new List<Xt_yzmblbDTO>();
            foreach (Xt_yzmblbDTO dto in DataSetUtil.DataSetToList<Xt_yzmblbDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray())))
            {
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// The children of the parent category (mblbbh "" for the top level) in the scope, by
        /// PLXH00; with tcxmids (a comma list of package item ids) the package categories of
        /// those items at any depth below the parent instead. Never null.
        /// </summary>
        public static ArrayList GetCategoryList(string mblbbh, string mbgs00, int symbys, int symbks, int czy000, string tcxmids)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string prefix = mblbbh ?? "";
            string sql = "select * from XT_YZMBLB where MBLBBH like :prefix and "
                + ScopeCondition(mbgs00, symbys, symbks, czy000, parms);
            parms.Add(new OracleParameter(":prefix", prefix + "%"));
            if (string.IsNullOrEmpty(tcxmids) || tcxmids.Trim() == "")
            {
                sql += " and length(MBLBBH) = :len";
                parms.Add(new OracleParameter(":len", prefix.Length + 2));
            }
            else
            {
                List<string> names = new List<string>();
                foreach (string part in tcxmids.Split(','))
                {
                    long id;
                    if (long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    {
                        names.Add(":tcxmid" + names.Count);
                        parms.Add(new OracleParameter(names[names.Count - 1], id));
                    }
                }
                sql += names.Count == 0 ? " and 1 = 0" : " and length(MBLBBH) > :len and TCXMID in (" + string.Join(", ", names) + ")";
                parms.Add(new OracleParameter(":len", prefix.Length));
            }
            sql += " order by nvl(PLXH00, 0), MBLBBH";
            return DataSetUtil.DataSetToList<Xt_yzmblbDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// Adds a category under the parent numbered dto.Mblbbh ("" for the top level): its number is
        /// the parent's followed by the next free two digits, its id comes from SEQ_XT_YZMBLB and it
        /// goes last among its siblings unless Plxh00 is set. Returns the DTO with Mblbid and the new
        /// Mblbbh.
        /// </summary>
        public static Xt_yzmblbDTO AddCategory(Xt_yzmblbDTO dto)
        {
            dto.Mblbbh = NextCode(dto.Mblbbh ?? "", dto);
            if (dto.Plxh00 == null)
            {
                object max = OracleDataAccess.ExecuteScalar("select max(PLXH00) from XT_YZMBLB where MBLBBH like :prefix and length(MBLBBH) = :len",
                    new OracleParameter(":prefix", dto.Mblbbh.Substring(0, dto.Mblbbh.Length - 2) + "%"),
                    new OracleParameter(":len", dto.Mblbbh.Length));
                dto.Plxh00 = (max == null ? 1 : Convert.ToInt32(max, CultureInfo.InvariantCulture) + 1).ToString(CultureInfo.InvariantCulture);
            }
            dto.Mblbid = DtoSql.NextId("SEQ_XT_YZMBLB");
            DtoSql.Insert("XT_YZMBLB", dto, Columns);
            return dto;
        }

        /// <summary>
        /// Copies the templates of the source category, with their drug and treatment lines, into
        /// the target category under new ids, after the target's own templates.
        /// </summary>
        public static void ImportCategory(int? srcMblbid, int? desMblbid)
        {
            object max = OracleDataAccess.ExecuteScalar("select max(PLXH00) from XT_YZMB00 where MBLBID = :mblbid",
                new OracleParameter(":mblbid", desMblbid));
            int plxh00 = max == null ? 0 : Convert.ToInt32(max, CultureInfo.InvariantCulture);
            ArrayList templates = DataSetUtil.DataSetToList<Xt_yzmb00DTO>(OracleDataAccess.ExecuteDataSet(
                "select MBID00 from XT_YZMB00 where MBLBID = :mblbid order by PLXH00, MBID00", new OracleParameter(":mblbid", srcMblbid)));
            foreach (Xt_yzmb00DTO template in templates)
            {
                int mbid00 = DtoSql.NextId("SEQ_XT_YZMB00");
                OracleParameter[] parms =
                {
                    new OracleParameter(":newid", mbid00), new OracleParameter(":oldid", template.Mbid00),
                    new OracleParameter(":mblbid", desMblbid), new OracleParameter(":plxh00", ++plxh00)
                };
                OracleDataAccess.ExecuteNoneQuery("insert into XT_YZMB00 (MBID00, MBLBID, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000,"
                    + " ZYZJYF, MBNRBZ, XDFKC0, DJFS00, DJFSMC, CJRQ00, CJSJ00, MZZYBZ, PLXH00, GLBZBH, GLBZMC)"
                    + " select :newid, :mblbid, MBMC00, PYSM00, WBSM00, YXBZ00, BZ0000, CZY000, ZYZJYF, MBNRBZ, XDFKC0, DJFS00, DJFSMC,"
                    + " CJRQ00, CJSJ00, MZZYBZ, :plxh00, GLBZBH, GLBZMC from XT_YZMB00 where MBID00 = :oldid", parms);
                OracleDataAccess.ExecuteNoneQuery("insert into XT_YPMBMX (MXID00, MBID00, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00,"
                    + " ZNXH00, JL0000, YFID00, PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0, ZFFSBZ)"
                    + " select SEQ_XT_YPMBMX.nextval, :newid, PLXH00, YPNM00, YPMC00, YPLB00, ZB0000, ZBBH00, ZNXH00, JL0000, YFID00,"
                    + " PCID00, YYSJ00, YYSJDW, YPZSL0, ZLDW00, YYZF00, XMYFMC, TS0000, XDFBZ0, ZFFSBZ from XT_YPMBMX where MBID00 = :oldid"
                    + " order by PLXH00, MXID00", parms);
                OracleDataAccess.ExecuteNoneQuery("insert into XT_ZLMBMX (MXID00, MBID00, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00,"
                    + " PCMC00, MCSL00, DW0000, TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, SFXMID, SFXMMC, YZLB00, XMZK00, XMJM00,"
                    + " XMJE00, ZFFSBZ, BWMC00)"
                    + " select SEQ_XT_ZLMBMX.nextval, :newid, PLXH00, XSXH00, ZLXMID, ZLXMJC, CLBZ00, PCID00, PCMC00, MCSL00, DW0000,"
                    + " TS0000, TSDW00, BZ0000, BBID00, BB0000, ZLSFBZ, SFXMID, SFXMMC, YZLB00, XMZK00, XMJM00, XMJE00, ZFFSBZ, BWMC00"
                    + " from XT_ZLMBMX where MBID00 = :oldid order by PLXH00, MXID00", parms);
            }
        }

        /// <summary>
        /// Updates the category dto.Mblbid, only the fields the DTO sets (e.g. Mblbmc alone,
        /// Tcje00 alone, or Tcxmid and Zkl000).
        /// </summary>
        public static void UpdateCategory(Xt_yzmblbDTO dto)
        {
            DtoSql.Update("XT_YZMBLB", "MBLBID", dto.Mblbid, dto, Columns);
        }

        /// <summary>
        /// Deletes the category dto.Mblbid with its subcategories (in its scope), their templates
        /// and the templates' lines.
        /// </summary>
        public static void DeleteCategory(Xt_yzmblbDTO dto)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string condition = SubtreeCondition("MBLBID = :mblbid", new List<OracleParameter> { new OracleParameter(":mblbid", dto.Mblbid) }, parms);
            string subtree = "select MBLBID from XT_YZMBLB where " + condition;
            string templates = "select MBID00 from XT_YZMB00 where MBLBID in (" + subtree + ")";
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YPMBMX where MBID00 in (" + templates + ")", parms.ToArray());
            OracleDataAccess.ExecuteNoneQuery("delete from XT_ZLMBMX where MBID00 in (" + templates + ")", parms.ToArray());
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YZMB00 where MBLBID in (" + subtree + ")", parms.ToArray());
            OracleDataAccess.ExecuteNoneQuery("delete from XT_YZMBLB where " + condition, parms.ToArray());
        }

        /// <summary>
        /// Moves the category numbered dto.Psolbbh in the scope dto.Pmbgs00 (owner dto.Pbh0000) with
        /// its subtree under the category numbered dto.Pdelbbh ("" for the top level): it takes the
        /// next number under the new parent, as AddCategory numbers, and its subcategories take that
        /// number as their prefix.
        /// </summary>
        public static void MoveCategory(Xt_yzmblbExtDTO dto)
        {
            string source = dto.Psolbbh ?? "";
            string target = dto.Pdelbbh ?? "";
            List<OracleParameter> parms = new List<OracleParameter>();
            List<OracleParameter> scope = new List<OracleParameter> { new OracleParameter(":mblbbh", source) };
            string condition = SubtreeCondition("MBLBBH = :mblbbh and " + ScopeCondition(dto.Pmbgs00, dto.Pbh0000 ?? 0, dto.Pbh0000 ?? 0, dto.Pczy000, scope), scope, parms);
            parms.Add(new OracleParameter(":newcode", NextCode(target, null)));
            parms.Add(new OracleParameter(":start", source.Length + 1));
            OracleDataAccess.ExecuteNoneQuery("update XT_YZMBLB set MBLBBH = :newcode || substr(MBLBBH, :start) where " + condition, parms.ToArray());
        }

        /// <summary>
        /// Sets PLXH00 = Plxh00 of each category by Mblbid.
        /// </summary>
        public static void UpdateCategoryIndex(List<Xt_yzmblbDTO> list)
        {
            foreach (Xt_yzmblbDTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_YZMBLB set PLXH00 = :plxh00 where MBLBID = :mblbid",
                    new OracleParameter(":plxh00", dto.Plxh00), new OracleParameter(":mblbid", dto.Mblbid));
            }
        }

        /// <summary>
        /// Re-prices the treatment lines of the templates of package category dto.Mblbid at its
        /// overall rate dto.Zkl000 (percent): the reduction XMJM00 is cleared, the rate XMZK00 becomes
        /// Zkl000 / 100 and the amount XMJE00 = charge amount × rate × quantity − reduction, as the
        /// manager's treatment grid computes it (quantity 1 when empty).
        /// </summary>
        public static void ResetDiscount(Xt_yzmblbDTO dto)
        {
            OracleDataAccess.ExecuteNoneQuery("update XT_ZLMBMX m set XMJM00 = 0, XMZK00 = :zkl000 / 100,"
                + " XMJE00 = round(nvl((select s.SFJE00 from BM_YYSFXM s where s.SFXMID = m.SFXMID),"
                + " (select z.DJ0000 from BM_ZLZD00 z where z.ZLXMID = m.ZLXMID)) * :zkl000 / 100 * nvl(m.MCSL00, 1), 2)"
                + " where m.MBID00 in (select MBID00 from XT_YZMB00 where MBLBID = :mblbid)",
                new OracleParameter(":zkl000", dto.Zkl000), new OracleParameter(":mblbid", dto.Mblbid));
        }

        /// <summary>
        /// The number of a new child of the parent: the parent's number followed by two digits, one
        /// more than the highest child number in use. A top-level number ("" parent) counts only the
        /// top level of the given scope, whose first root is "01".
        /// </summary>
        private static string NextCode(string parent, Xt_yzmblbDTO scope)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select MBLBBH from XT_YZMBLB where MBLBBH like :prefix and length(MBLBBH) = :len";
            parms.Add(new OracleParameter(":prefix", parent + "%"));
            parms.Add(new OracleParameter(":len", parent.Length + 2));
            if (parent == "" && scope != null)
            {
                sql += " and " + ScopeCondition(scope.Mbgs00, scope.Symbys ?? 0, scope.Symbks ?? 0, scope.Czy000, parms);
            }
            DataSet ds = OracleDataAccess.ExecuteDataSet(sql, parms.ToArray());
            int max = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                int n;
                if (int.TryParse(Convert.ToString(row[0], CultureInfo.InvariantCulture).Substring(parent.Length), NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    max = Math.Max(max, n);
                }
            }
            return parent + (max + 1).ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "MBGS00 = ... and SYMBYS/SYMBKS = ..." for a scope: "0" the doctor symbys (czy000 when
        /// symbys is 0), "1" the department symbks, otherwise hospital-wide.
        /// </summary>
        private static string ScopeCondition(string mbgs00, int symbys, int symbks, int? czy000, List<OracleParameter> parms)
        {
            if (mbgs00 == "0")
            {
                parms.Add(new OracleParameter(":symbys", symbys != 0 ? (int?)symbys : czy000));
                return "MBGS00 = '0' and SYMBYS = :symbys";
            }
            if (mbgs00 == "1")
            {
                parms.Add(new OracleParameter(":symbks", symbks));
                return "MBGS00 = '1' and SYMBKS = :symbks";
            }
            return "MBGS00 = '2'";
        }

        /// <summary>
        /// The category that the condition on XT_YZMBLB (with its parameters) finds and its
        /// subcategories in the same scope (codes are prefixes); matches nothing when there is no
        /// such category.
        /// </summary>
        private static string SubtreeCondition(string where, List<OracleParameter> whereParms, List<OracleParameter> parms)
        {
            ArrayList roots = DataSetUtil.DataSetToList<Xt_yzmblbDTO>(OracleDataAccess.ExecuteDataSet(
                "select MBLBBH, MBGS00, SYMBYS, SYMBKS from XT_YZMBLB where " + where, whereParms.ToArray()));
            if (roots.Count == 0)
            {
                return "1 = 0";
            }
            Xt_yzmblbDTO root = (Xt_yzmblbDTO)roots[0];
            parms.Add(new OracleParameter(":prefix", root.Mblbbh + "%"));
            parms.Add(new OracleParameter(":mbgs00", root.Mbgs00));
            parms.Add(new OracleParameter(":symbys", root.Symbys ?? 0));
            parms.Add(new OracleParameter(":symbks", root.Symbks ?? 0));
            return "MBLBBH like :prefix and MBGS00 = :mbgs00 and nvl(SYMBYS, 0) = :symbys and nvl(SYMBKS, 0) = :symbks";
        }
    }
}
