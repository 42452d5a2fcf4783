// Stand-in for the HIS application server that GetOutPutDataFromService sends requests to. It answers
// the service codes the template module sends by querying the hospital database with the request
// DTO's fields, in-process; the real server is a separate program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Globalization;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace HisServer
{
    /// <summary>
    /// The application server: one query per service code.
    /// </summary>
    public static class Server
    {
        /// <summary>
        /// Answers a request: an ArrayList of the DTO type the caller expects, or null when nothing matches.
        /// </summary>
        public static object Call(string code, object request)
        {
            ArrayList list;
            switch (code)
            {
                case "OE_BACK_MBFLYY_00004":
                    list = GetCategoryChildren((Xt_yzmblbDTO)request);
                    break;
                case "OE_BACK_YZMBYY_00004":
                    list = GetTemplates((Vw_xt_yzmb00_allExtDTO)request);
                    break;
                case "OE_BACK_YPMBYY_00004":
                    list = GetDrugLines((Xt_ypmbmxExtDTO)request);
                    break;
                case "OE_BACK_ZLMBYY_00004":
                    list = GetClinicLines((Vw_xt_zlmbmxDTO)request);
                    break;
                case "OE_BACK_MZCF_REFTEMP":
                    list = GetQuoteLines((Vw_xt_ypmbmxExtDTO)request);
                    break;
                default:
                    throw new ServiceException("未知的服务：" + code, code);
            }
            return list.Count == 0 ? null : list;
        }

        /// <summary>
        /// The children of the parent category (top level for ""), in the scope given by the owner
        /// doctor and department (0 = none), optionally of one template class.
        /// </summary>
        private static ArrayList GetCategoryChildren(Xt_yzmblbDTO dto)
        {
            string parent = dto.Mblbbh ?? "";
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select * from XT_YZMBLB where MBLBBH like :prefix and length(MBLBBH) = :len"
                + " and nvl(SYMBYS, 0) = :symbys and nvl(SYMBKS, 0) = :symbks";
            parms.Add(new OracleParameter(":prefix", parent + "%"));
            parms.Add(new OracleParameter(":len", parent.Length + 2));
            parms.Add(new OracleParameter(":symbys", dto.Symbys ?? 0));
            parms.Add(new OracleParameter(":symbks", dto.Symbks ?? 0));
            if (!string.IsNullOrEmpty(dto.Mbfl00))
            {
                sql += " and MBFL00 = :mbfl00";
                parms.Add(new OracleParameter(":mbfl00", dto.Mbfl00));
            }
            sql += " order by PLXH00, MBLBBH";
            return DataSetUtil.DataSetToList<Xt_yzmblbDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// The valid templates of a category, or of every category in the owner scope, that hold
        /// lines of the requested kind ("6" Western, "2" herbal, others treatment), optionally only
        /// those with a drug line of the given fixed-formula flag.
        /// </summary>
        private static ArrayList GetTemplates(Vw_xt_yzmb00_allExtDTO dto)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select a.* from VW_XT_YZMB00_ALL a, XT_YZMBLB b where a.MBLBID = b.MBLBID and a.YXBZ00 = '有效'";
            if (dto.Mblbid.HasValue)
            {
                sql += " and a.MBLBID = :mblbid";
                parms.Add(new OracleParameter(":mblbid", dto.Mblbid));
            }
            if (dto.Symbys.HasValue)
            {
                sql += " and nvl(b.SYMBYS, 0) = :symbys";
                parms.Add(new OracleParameter(":symbys", dto.Symbys));
            }
            if (dto.Symbks.HasValue)
            {
                sql += " and nvl(b.SYMBKS, 0) = :symbks";
                parms.Add(new OracleParameter(":symbks", dto.Symbks));
            }
            if (dto.SXsMbnr == "6" || dto.SXsMbnr == "2")
            {
                sql += " and exists (select 1 from XT_YPMBMX x where x.MBID00 = a.MBID00 and nvl(x.YPLB00, '0') = :yplb00)";
                parms.Add(new OracleParameter(":yplb00", dto.SXsMbnr == "6" ? "0" : "1"));
            }
            else if (!string.IsNullOrEmpty(dto.SXsMbnr))
            {
                sql += " and exists (select 1 from XT_ZLMBMX z where z.MBID00 = a.MBID00)";
            }
            if (dto.Xdfbz0 != null)
            {
                sql += " and exists (select 1 from XT_YPMBMX x where x.MBID00 = a.MBID00 and x.XDFBZ0 = :xdfbz0)";
                parms.Add(new OracleParameter(":xdfbz0", dto.Xdfbz0));
            }
            sql += " order by a.PLXH00, a.MBID00";
            return DataSetUtil.DataSetToList<Vw_xt_yzmb00_allDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// The drug lines (Type 0 Western, 1 herbal) of one template or of a comma list of
        /// templates, with the drug master, usage and frequency fields and the total Zsl000 in the
        /// line's unit ZLDW00 (YPZSL0 is kept in the dose unit), in template and line order.
        /// </summary>
        private static ArrayList GetDrugLines(Xt_ypmbmxExtDTO dto)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select m.*, m.YPZSL0 / nvl(" + string.Format(CultureInfo.InvariantCulture, Xt_ypmbmxHandler.UnitFactor, "m.ZLDW00")
                + ", 1) ZSL000, d.YPGG00, d.JLDW00, d.MZKFDW, d.MZFYDW, d.F2J000, d.M2J000, d.CFJB00,"
                + " y.YPYFMC, p.PCMC00, p.ZQCS00"
                + " from XT_YPMBMX m left join BM_YD0000 d on d.YPNM00 = m.YPNM00"
                + " left join BM_YPYF00 y on y.YFID00 = m.YFID00 left join BM_PC0000 p on p.PCID00 = m.PCID00"
                + " where " + IdCondition("m.MBID00", dto.Mbid00, dto.Mbid00s, parms);
            if (dto.Type.HasValue)
            {
                sql += " and nvl(m.YPLB00, '0') = :yplb00";
                parms.Add(new OracleParameter(":yplb00", dto.Type.Value == 1 ? "1" : "0"));
            }
            // Lines saved without PLXH00 come last, as Oracle sorts NULLs last (here and below).
            sql += " order by m.MBID00, nvl(m.PLXH00, 999999999), m.MXID00";
            return DataSetUtil.DataSetToList<Xt_ypmbmxExtDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// The treatment lines of one template or of a comma list of templates.
        /// </summary>
        private static ArrayList GetClinicLines(Vw_xt_zlmbmxDTO dto)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = "select * from VW_XT_ZLMBMX where " + IdCondition("MBID00", dto.Mbid00, dto.Mbid00s, parms)
                + " order by MBID00, nvl(PLXH00, 999999999), MXID00";
            return DataSetUtil.DataSetToList<Vw_xt_zlmbmxDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// The template drug lines to quote, one per line found: the drug's price for the patient's
        /// fee category, its stock in the pharmacy (rounded up), its insurance class in the
        /// patient's insurance centre, and its stop date when it is discontinued.
        /// </summary>
        private static ArrayList GetQuoteLines(Vw_xt_ypmbmxExtDTO dto)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string ids = dto.MxidList == null ? "" : string.Join(",", dto.MxidList.ToArray());
            string sql = "select m.MXID00, m.MBID00, m.YPNM00, d.YPMC00, d.YPGG00, m.YPLB00, m.JL0000, m.YFID00, y.YPYFMC,"
                + " m.PCID00, p.PCMC00, m.YYSJ00, m.YYSJDW, m.YPZSL0, m.ZLDW00, m.YYZF00, m.ZB0000, m.ZBBH00, m.XMYFMC,"
                + " m.TS0000, m.XDFBZ0, d.TZRQ00, nvl(k.FYDJ00, d.LSJ000) * nvl(f.YPZK00, 100) / 100 LSDJ00,"
                + " ceil(k.YKKCSL) YKKCSL, b.YBLB00, b.YBLBMC, nvl(b.ZFBL00, 0) ZFBL00, d.PSLX00, s.PSMC00,"
                + " d.F2J000, d.ZJJL2J, d.K2J000, d.M2J000, nvl(p.ZQCD00, 0) ZQCD00, nvl(p.ZQCS00, 0) ZQCS00,"
                + " d.LBBH00, d.MZDJ00, d.DPDJ00, d.SJDJ00, d.JLDW00, d.MZKFDW, d.ZJJLDW, d.MZFYDW, d.KCDW00, d.ZJMZCF"
                + " from XT_YPMBMX m join BM_YD0000 d on d.YPNM00 = m.YPNM00"
                + " left join BM_YPYF00 y on y.YFID00 = m.YFID00"
                + " left join BM_PC0000 p on p.PCID00 = m.PCID00"
                + " left join BM_PS0000 s on s.PSID00 = d.PSLX00"
                + " left join YF_YPKCXX k on k.YPNM00 = m.YPNM00 and k.YFBMBH = :yfbmbh"
                + " left join BM_FBBH00 f on f.FBBH00 = :fbbh00"
                + " left join BM_YBYPDZ b on b.YPNM00 = m.YPNM00 and b.YBZXLB = :ybzxlb and :ybbrlb is not null"
                + " where " + IdCondition("m.MXID00", null, ids, parms)
                + " order by m.MBID00, nvl(m.PLXH00, 999999999), m.MXID00";
            parms.Add(new OracleParameter(":yfbmbh", dto.Yfbmbh));
            parms.Add(new OracleParameter(":fbbh00", dto.Fbbh00));
            parms.Add(new OracleParameter(":ybzxlb", dto.Ybzxlb));
            parms.Add(new OracleParameter(":ybbrlb", dto.Ybbrlb));
            return DataSetUtil.DataSetToList<Vw_xt_ypmbmxExtDTO>(OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()));
        }

        /// <summary>
        /// "column = :id" for one id, or "column in (:id0, :id1, ...)" for a comma list of ids;
        /// "1 = 0" when there is none.
        /// </summary>
        private static string IdCondition(string column, int? id, string ids, List<OracleParameter> parms)
        {
            List<string> names = new List<string>();
            List<string> parts = new List<string>(string.IsNullOrEmpty(ids) ? new string[0] : ids.Split(','));
            if (id.HasValue)
            {
                parts.Add(id.Value.ToString(CultureInfo.InvariantCulture));
            }
            foreach (string part in parts)
            {
                long value;
                if (long.TryParse(part.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                {
                    string name = ":id" + names.Count;
                    names.Add(name);
                    parms.Add(new OracleParameter(name, value));
                }
            }
            return names.Count == 0 ? "1 = 0" : column + " in (" + string.Join(", ", names) + ")";
        }
    }
}
