/*
 * Loads prescription template data for an outpatient record. Category, order-template,
 * drug-template and clinic-template lists come from a back-end service: each method fills a DTO
 * and passes it with a query code. Drug-template details are built from direct Oracle queries.
 * GetVw_xt_ypmbmxExtDTOListV2 is the longest path: it reads template detail rows by id list, then
 * for each matching drug calls the private lookups for the drug master, price, insurance class,
 * frequency, skin test and stock, and copies the results into one DTO per row. Text values put
 * into SQL go through EscapeSqlText, and id lists go through ToIdList. SetMBNRBZ writes a content
 * flag back to the template table, and the second GetTemplateList overload queries the template
 * view with bind parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Com.Obvivio.PubSystem.Common.Data;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Entity.Outp;
using Com.Obvivio.PubSystem.Common.Util;
using System.Data.OracleClient;
using System.Data;
using System.Globalization;
using Com.Obvivio.PubSystem.Common.Base;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// Keeps no fields, so an instance holds no state between calls. The only shared context is the
    /// static SystemUtil values (patient, user id, dept id) that some methods read at call time.
    /// </summary>
    public class TmplateQuoteHandler
    {
        #region 添加模板获取处方信息


        /// <summary>
        /// 获得科室的模板分类列表
        /// </summary>
        /// <param name="symbys"></param>
        /// <param name="symbks"></param>
        /// <returns></returns>
        public ArrayList GetCategoryList(Int32? symbys, Int32? symbks, string mblbbh, string mbfl00)
        {
            try
            {
                // The four filter values travel to the service inside this DTO. Null ids are
                // passed through as null rather than replaced with defaults.
                Xt_yzmblbDTO dto = new Xt_yzmblbDTO();
                dto.Symbys = symbys;
                dto.Symbks = symbks;
                dto.Mblbbh = mblbbh;
                dto.Mbfl00 = mbfl00;

                // The query code selects the back-end query. The result is cast to ArrayList
                // below, so any other non-null type would throw InvalidCastException.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_MBFLYY_00004", dto);
                if (result != null)
                {
                    // A null service result becomes an empty list, so callers of this and the
                    // sibling query methods never receive null.
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                // Service errors are caught and thrown again unchanged. Callers see the same
                // ServiceException or other exception type that the call raised.
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询医嘱模板
        /// </summary>
        /// <param name="sXsMbnr"></param>
        /// <param name="mblbid"></param>
        /// <param name="type"></param>
        /// <param name="symbys"></param>
        /// <returns></returns>
        public ArrayList GetTemplateList(string sXsMbnr, Int32? mblbid, int type, Int32? symbys, Int32? symbks, string xdfbz0)
        {
            try
            {
                // Type and xdfbz0 ride along with the owner ids; the service query code decides
                // how each is applied.
                Vw_xt_yzmb00_allExtDTO dto = new Vw_xt_yzmb00_allExtDTO();
                dto.SXsMbnr = sXsMbnr;
                dto.Mblbid = mblbid;
                dto.Type = type;
                dto.Symbys = symbys;
                dto.Symbks = symbks;
                dto.Xdfbz0 = xdfbz0;

                // Uses a different query code from GetCategoryList but the same null-to-empty-list
                // handling.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_YZMBYY_00004", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询药品模板
        /// </summary>
        /// <param name="yfbmbh"></param>
        /// <param name="sXsMbnr"></param>
        /// <param name="mbid00"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public ArrayList GetDrugTemplateList(Int32? yfbmbh, string sXsMbnr, Int32? mbid00, string mbid00s, Int32? type)
        {
            try
            {
                // Type is nullable here, unlike in GetTemplateList, so a null type is sent as is.
                Xt_ypmbmxExtDTO dto = new Xt_ypmbmxExtDTO();
                dto.Yfbmbh = yfbmbh;
                dto.SXsMbnr = sXsMbnr;
                dto.Mbid00 = mbid00;
                dto.Mbid00s = mbid00s;
                dto.Type = type;

                // The same query code is used by GetDrugTemplateListFilter, which only adds Mbgl00
                // to this DTO.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_YPMBYY_00004", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询诊疗模板
        /// </summary>
        /// <param name="mbid00"></param>
        /// <param name="mbid00s"></param>
        /// <returns></returns>
        public ArrayList GetClinicsTemplateList(Int32? mbid00, string mbid00s)
        {
            try
            {
                // Either a single template id or the mbid00s string can be set; both are passed
                // and the service query decides which applies.
                Vw_xt_zlmbmxDTO dto = new Vw_xt_zlmbmxDTO();
                dto.Mbid00 = mbid00;
                dto.Mbid00s = mbid00s;

                // The same query code is used by GetClinicsTemplateListFilter.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZLMBYY_00004", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询Vw_xt_ypmbmxExtDTO列表（格式化了）
        /// </summary>
        /// <param name="mxidList"></param>
        /// <param name="yfbmbh"></param>
        /// <returns></returns>
        public ArrayList GetVw_xt_ypmbmxExtDTOList(ArrayList mxidList, Int32? yfbmbh)
        {
            try
            {
                // The patient-dependent fields are copied from SystemUtil.patient, so a current
                // patient must be set before this call or reading its fields throws.
                Vw_xt_ypmbmxExtDTO dto = new Vw_xt_ypmbmxExtDTO();
                dto.MxidList = mxidList;
                dto.Fbbh00 = SystemUtil.patient.Fbbh00;
                dto.Ybbrlb = SystemUtil.patient.Ybbrlb;
                dto.Ybzxlb = SystemUtil.patient.Ybzxlb;
                dto.Yfbmbh = yfbmbh;

                // The service formats the details for the given pharmacy and for the patient's fee
                // and insurance categories copied above.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_MZCF_REFTEMP", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取药品通用名称
        /// </summary>
        /// <param name="mxid00"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string GetYPNM00(string mxid00, out Dictionary<string, string> list)
        {
            // The out dictionary is always assigned first, so callers get an empty dictionary when
            // no rows match.
            list = new Dictionary<string, string>();

            // Collects every returned code, duplicates included, in mbid00 order.
            string ypnm00s = String.Empty;

            string sqlstr = " select ypnm00,ypmc00 from XT_YPMBMX";
            // ToIdList rewrites the comma-separated ids as plain integers. For example, " 12,'34'
            // " becomes "12,34". A non-numeric id throws FormatException before any query runs.
            sqlstr += " where 1=1  and MXID00 IN (" + ToIdList(mxid00) + ")    order by mbid00";

            DataTable ypmbmxDT = SqliteQueryMgr.getInstance().queryDataServiceOracle(sqlstr);
            if (ypmbmxDT != null && ypmbmxDT.Rows.Count > 0)
            {
                for (int i = 0; i < ypmbmxDT.Rows.Count; i++)
                {
                    ypnm00s += ypmbmxDT.Rows[i]["ypnm00"].ToString().Trim() + ",";

                    // Only the first name seen for a code is kept. For example, rows A, B, A give
                    // "A,B,A" as the return value but only two dictionary entries.
                    if (!list.ContainsKey(ypmbmxDT.Rows[i]["ypnm00"].ToString().Trim()))
                    {
                        list.Add(ypmbmxDT.Rows[i]["ypnm00"].ToString().Trim(), ypmbmxDT.Rows[i]["ypmc00"].ToString().Trim());
                    }
                }
            }
            if (ypnm00s.Length > 0)
            {
                // Drops the trailing comma. "A,B," becomes "A,B"; an empty string is left as is.
                ypnm00s = ypnm00s.Substring(0, ypnm00s.Length - 1);
            }
            return ypnm00s;
        }


        /// <summary>
        /// 查询Vw_xt_ypmbmxExtDTO列表（格式化了）
        /// </summary>
        /// <param name="mxidList"></param>
        /// <param name="yfbmbh"></param>
        /// <returns></returns>
        public ArrayList GetVw_xt_ypmbmxExtDTOListV2(string mxidList, Dictionary<string, Bm_yd0000DTO> diclist, string yfbmbh)
        {

            // Rows whose drug code is not a key of diclist are left out, so the list can be
            // shorter than the number of ids.
            ArrayList list = new ArrayList();
            try
            {
                string sqlstr = " select * from XT_YPMBMX";
                // Unlike GetYPNM00, this selects every column, because the loop reads MXID00,
                // MBID00, YPNM00, Yfid00 and Pcid00 from each row.
                sqlstr += " where 1=1  and MXID00 IN (" + ToIdList(mxidList) + ")    order by mbid00";

                DataTable ypmbmxDT = SqliteQueryMgr.getInstance().queryDataServiceOracle(sqlstr);
                if (ypmbmxDT != null && ypmbmxDT.Rows.Count > 0)
                {
                    for (int i = 0; i < ypmbmxDT.Rows.Count; i++)
                    {
                        // The raw column text is used as the key without trimming, so the diclist
                        // keys must match the stored text exactly.
                        if (diclist.ContainsKey(ypmbmxDT.Rows[i]["YPNM00"].ToString()))
                        {

                            Vw_xt_ypmbmxExtDTO dto = new Vw_xt_ypmbmxExtDTO();
                            DataRow dr = ypmbmxDT.Rows[i];
                            Bm_yd0000DTO ypnminfo = diclist[ypmbmxDT.Rows[i]["YPNM00"].ToString()];
                         
                            // Overwrites the row's code with the code from diclist. Every later
                            // lookup that reads dr["YPNM00"] then uses that value.
                            dr["YPNM00"] = ypnminfo.Ypnm00;

                            dto.Ypmc00 = ypnminfo.Ypmc00;
                            DataTable yd0000DT = Getbm_yd0000(dr["YPNM00"].ToString().Trim()); /**通过通用名查询yd0000,ypyf00**/
                            // A drug without a drug master row is skipped like one missing from diclist.
                            if (yd0000DT.Rows.Count == 0) continue;
                            DataTable ypyf00DT = Getbm_ypyf00(dr["Yfid00"].ToString().Trim());
                            DataTable pc0000DT = Getbm_pc0000(dr["Pcid00"].ToString().Trim());

                            // These conversions go through ToString, so a null id column gives an
                            // empty string and Convert throws. The exception leaves the method
                            // through the catch blocks below.
                            dto.Mxid00 = Convert.ToInt32(dr["MXID00"].ToString().Trim());
                            dto.Mbid00 = Convert.ToInt32(dr["MBID00"].ToString().Trim());
                            dto.Ypnm00 = Convert.ToInt64(dr["YPNM00"].ToString().Trim());

                            // Insurance class fields stay unset when the drug has no row in this
                            // view.
                            DataTable yplb00DT = GetYPLB00(dto.Ypnm00.ToString().Trim());
                            if (yplb00DT.Rows.Count > 0)
                            {
                                dto.Yblb00 = yplb00DT.Rows[0]["YBLB00"].ToString(); // 甲类乙类
                                dto.Yblbmc = yplb00DT.Rows[0]["YBLBMC"].ToString(); //目前主要用于药品审核中甲类药品进行标记
                                // A null ratio falls back to 0.
                                dto.Zfbl00 = yplb00DT.Rows[0]["ZFBL00"] == DBNull.Value ? 0 : Convert.ToInt32(yplb00DT.Rows[0]["ZFBL00"].ToString()); //定点扶贫
                            }
                             
                            dto.Ypgg00 = yd0000DT.Rows[0]["YPGG00"].ToString(); //药品规格
                            // The drug master retail price is the default; a null price becomes 0.
                            dto.Lsdj00 = yd0000DT.Rows[0]["LSJ000"] == DBNull.Value ? 0 : Convert.ToDouble(yd0000DT.Rows[0]["LSJ000"].ToString()); //零售单价
                            DataTable ypdjDT = GetYPDJ(ypnminfo.Ypnm00.ToString().Trim(), yfbmbh); //门诊电子病历零售价
                            if (ypdjDT.Rows.Count > 0)
                            {
                                // When the pharmacy given by yfbmbh has a price row, its FYDJ00
                                // replaces the master retail price.
                                dto.Lsdj00 = Convert.ToDouble(ypdjDT.Rows[0]["FYDJ00"].ToString().Trim());
                            }
                            if (pc0000DT.Rows.Count > 0)
                            {
                                // Zqcd00 stays unset when no frequency row exists, while Zqcs00
                                // below is set to 0 in that case.
                                dto.Zqcd00 = pc0000DT.Rows[0]["Zqcd00"] == DBNull.Value ? 0 : Convert.ToInt32(pc0000DT.Rows[0]["Zqcd00"].ToString());
                            }
                            dto.Pslx00 = yd0000DT.Rows[0]["pslx00"].ToString(); //皮试类型
                            // The skin test type code from the drug master is used as the psid00
                            // key of BM_PS0000.
                            DataTable ps0000DT = Getbm_ps0000(yd0000DT.Rows[0]["pslx00"].ToString());
                            if (ps0000DT.Rows.Count == 0)
                            {
                                dto.Psmc00 = "";
                            } //药品使用--皮试名称
                            else
                            {
                                dto.Psmc00 = ps0000DT.Rows[0]["psmc00"].ToString() == null ? "" : ps0000DT.Rows[0]["psmc00"].ToString();
                            }

                            // These four factors are converted without a null check, so a null in
                            // any of them makes the conversion throw.
                            dto.F2j000 = Convert.ToDouble(yd0000DT.Rows[0]["F2j000"].ToString()); //转换率系数
                            dto.Zjjl2j = Convert.ToDouble(yd0000DT.Rows[0]["zjjl2j"].ToString()); //转换率系数
                            dto.K2j000 = Convert.ToDouble(yd0000DT.Rows[0]["K2j000"].ToString()); //转换率系数
                            dto.M2j000 = Convert.ToDouble(yd0000DT.Rows[0]["M2j000"].ToString()); //转换率系数
                            if (pc0000DT.Rows.Count == 0)
                            {
                                dto.Zqcs00 = 0;
                            } //药品用法--次数
                            else
                            {
                                dto.Zqcs00 = Convert.ToInt32(pc0000DT.Rows[0]["Zqcs00"].ToString());
                            } //药品用法--次数
                            dto.Lbbh00 = yd0000DT.Rows[0]["LBBH00"].ToString(); //药品类型编号
                            dto.Mzdj00 = yd0000DT.Rows[0]["Mzdj00"].ToString();
                            dto.Dpdj00 = yd0000DT.Rows[0]["Dpdj00"].ToString();
                            dto.Sjdj00 = yd0000DT.Rows[0]["Sjdj00"].ToString();
                            dto.Jldw00 = yd0000DT.Rows[0]["Jldw00"].ToString();
                            dto.Mzkfdw = yd0000DT.Rows[0]["Mzkfdw"].ToString();
                            dto.Zjjldw = yd0000DT.Rows[0]["Zjjldw"].ToString();
                            dto.Mzfydw = yd0000DT.Rows[0]["Mzfydw"].ToString();
                            dto.Kcdw00 = yd0000DT.Rows[0]["Kcdw00"].ToString();
                            dto.Zjmzcf = yd0000DT.Rows[0]["Zjmzcf"].ToString();
                            // Stock is read for the code written into the row above and for the
                            // same pharmacy used for the price.
                            DataTable ypkcslDT = GetYPKCSL(dr["YPNM00"].ToString(),yfbmbh); //药品库存数量
                            if (ypkcslDT.Rows.Count > 0)
                            {
                                try
                                {
                                    // Stock is rounded up to a whole number. For example, 12.3
                                    // gives 13.
                                    double kcsl = Math.Ceiling(Convert.ToDouble(ypkcslDT.Rows[0]["SJKCSL"]));
                                    // If the stock value cannot be converted, the error is
                                    // swallowed and Ykkcsl keeps its unset value. The row is still
                                    // added.
                                    dto.Ykkcsl = Convert.ToInt32(kcsl);
                                }
                                catch (Exception)
                                {

                                }

                            }
                            // A DTO is added only after the drug master row was found, so each
                            // list entry has its master fields filled.
                            list.Add(dto);
                        
                        }
                    }
                

                }
                // Returns an empty list when no template detail rows match.
                return list;
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取药品单价
        /// </summary>
        /// <param name="ypnm00"></param>
        /// <param name="yfbmbh"></param>
        /// <returns></returns>
        private DataTable GetYPDJ(string ypnm00, string yfbmbh)
        {

            // Both values are wrapped in quotes after EscapeSqlText doubles any single quote. For
            // example, O'B becomes O''B.
            string sql = "select * from    VW_YS_FDMYPSR_MZDZBL where ypnm00='" + EscapeSqlText(ypnm00) + "' and yfbmbh='" + EscapeSqlText(yfbmbh) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// 获取药品库存信息
        /// </summary>
        /// <param name="ypnm00"></param>
        /// <param name="yfbmbh"></param>
        /// <returns></returns>
        private DataTable GetYPKCSL(string ypnm00, string yfbmbh)
        {
            // Built the same way as GetYPDJ, but reads the stock view; the caller uses only SJKCSL
            // from the first row.
            string sql = "select * from    VW_YS_PTYPKXX_MZDZBL where ypnm00='" + EscapeSqlText(ypnm00) + "' and yfbmbh='" + EscapeSqlText(yfbmbh) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// 获取甲类乙类药品
        /// </summary>
        private DataTable GetYPLB00(string ypnm00)
        {
            // The caller reads YBLB00, YBLBMC and ZFBL00 from the first row only.
            string sql = "SELECT YBLB00,ZFBL00,YBLBMC,YPNM00 FROM VW_YS_YBFDMYPSR_MZDZBL where ypnm00='" + EscapeSqlText(ypnm00) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// Returns psmc00 only; an empty table means no skin test name is known for the code.
        /// </summary>
        private DataTable Getbm_ps0000(string psid00)
        {
            string sql = " select psmc00 from BM_PS0000 where psid00='" + EscapeSqlText(psid00) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// The caller uses only the first row and skips the drug when the table is empty.
        /// </summary>
        private DataTable Getbm_yd0000(string ypnm00)
        {
            string sql = " select * from bm_yd0000 where ypnm00='" + EscapeSqlText(ypnm00) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// Looks up a usage row by its id with the same quoting as the other helpers.
        /// </summary>
        private DataTable Getbm_ypyf00(string yfid00)
        {

            string sql = " select * from BM_YPYF00 where yfid00='" + EscapeSqlText(yfid00) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// Reads the frequency view; the caller takes Zqcd00 and Zqcs00 from the first row.
        /// </summary>
        private DataTable Getbm_pc0000(string pcid00)
        {

            string sql = " select * from vw_bm_pc0000 where pcid00='" + EscapeSqlText(pcid00) + "' ";
            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
        }

        /// <summary>
        /// Null stays null. Otherwise each single quote is doubled so the value stays inside one
        /// SQL string literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // For example, "a'b" becomes "a''b".
            return value == null ? null : value.Replace("'", "''");
        }

        private static string ToIdList(string ids)
        {
            // Null or empty input is returned unchanged, with no parsing.
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> items = new List<string>();
            foreach (string part in ids.Split(','))
            {
                // Spaces and single quotes around each item are removed before parsing. For
                // example, " '7' " becomes 7.
                string item = part.Trim().Trim('\'');
                // long.Parse with invariant culture accepts only optional sign and digits, so an
                // item like "7;x" throws. The list is rebuilt from the parsed numbers.
                items.Add(long.Parse(item, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", items);
        }

        public ArrayList GetClinicsTemplateListFilter(Int32? mbid00, string mbid00s, string mbgl00)
        {
            try
            {
                Vw_xt_zlmbmxDTO dto = new Vw_xt_zlmbmxDTO();
                dto.Mbid00 = mbid00;
                dto.Mbid00s = mbid00s;
                // Mbgl00 is set only for a non-empty string. A non-numeric value throws
                // FormatException, which is thrown again below.
                if (!string.IsNullOrEmpty(mbgl00))
                    dto.Mbgl00 = Convert.ToInt32(mbgl00);
                // Same query code as GetClinicsTemplateList; only the extra Mbgl00 value differs.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZLMBYY_00004", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ArrayList GetDrugTemplateListFilter(Int32? yfbmbh, string sXsMbnr, Int32? mbid00, string mbid00s, Int32? type, string mbgl00)
        {
            try
            {
                Xt_ypmbmxExtDTO dto = new Xt_ypmbmxExtDTO();
                dto.Yfbmbh = yfbmbh;
                dto.SXsMbnr = sXsMbnr;
                dto.Mbid00 = mbid00;
                dto.Mbid00s = mbid00s;
                dto.Type = type;
                // Same parsing rule for mbgl00 as GetClinicsTemplateListFilter.
                if (!string.IsNullOrEmpty(mbgl00))
                    dto.Mbgl00 = Convert.ToInt32(mbgl00);
                // Same query code as GetDrugTemplateList.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_YPMBYY_00004", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else { return new ArrayList(); }
            }
            catch (ServiceException serviceEx)
            {
                throw serviceEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion






        /// <summary>
        /// 设置模板内容标志
        /// </summary>
        public void SetMBNRBZ(int mbid00)
        {
            // Builds a three-character flag for the template. The first character is 1 if there is
            // any drug detail with YPLB00 '0', the second is 1 if there is any clinic detail, and
            // the third is 1 if there is any drug detail with YPLB00 '1'. Each subquery stops at
            // its first row through rownum=1, and nvl turns "no row" into 0. For example, a
            // template with only clinic items gets "010".
            string sql = @"update XT_YZMB00 A set A.MBNRBZ=nvl((select '1' from XT_YPMBMX X where X.MBID00=A.MBID00 and X.YPLB00='0' and rownum=1),'0')||nvl((select '1' from XT_ZLMBMX X where X.MBID00=A.MBID00 and rownum=1),'0')||nvl((select '1' from XT_YPMBMX X where X.MBID00=A.MBID00 and X.YPLB00='1' and rownum=1),'0') where A.MBID00=" + mbid00;
            // The integer id is appended directly to the SQL. Only template rows with that MBID00
            // are updated.
            OracleDataAccess.ExecuteNoneQuery(sql);
        }


        /// <summary>
        /// Unlike the service-based GetTemplateList overload, this one queries the template view
        /// directly and filters by the current user or department.
        /// </summary>
        public ArrayList GetTemplateList(Int32? mblbid, string pysm00, string wbsm00, string xdfbz0, string mbgs00)
        {
            StringBuilder strSql = new StringBuilder();
            List<OracleParameter> parms = new List<OracleParameter>();

            // The result is capped at 2000 rows. Each filter below adds one clause and the bind
            // parameters for its placeholders.
            strSql.Append("select * from vw_xt_yzmb00_all a where rownum <= 2000 and  1=1 ");

            if (mblbid.HasValue)
            {
                strSql.Append(" and mblbid =:mblbid ");
                parms.Add(new OracleParameter(":mblbid", mblbid));
            }

            // An empty or null code matches all rows. Otherwise the text matches either the code
            // column or the template name as a substring.
            if (pysm00 != null && pysm00 != "")
            {
                strSql.Append(" and (pysm00 like :pysm00 or mbmc00 like :pysm00)");
                parms.Add(new OracleParameter(":pysm00", "%" + pysm00 + "%"));
                parms.Add(new OracleParameter(":pysm00", "%" + pysm00 + "%"));
            }

            if (wbsm00 != null && wbsm00 != "")
            {
                strSql.Append(" and (wbsm00 like :wbsm00 or mbmc00 like :wbsm00)");
                parms.Add(new OracleParameter(":wbsm00", "%" + wbsm00 + "%"));
                parms.Add(new OracleParameter(":wbsm00", "%" + wbsm00 + "%"));
            }

            // With the system parameter set to Y, only rows whose mzzybz is '0', '2' or null are
            // kept; nvl treats null as '2'.
            if (SystemUtil.GetSystemParameter("ZS_YZMBSFQFMZZY") == "Y")
            {
                strSql.Append(" and nvl(mzzybz,'2') in ('0','2')");
            }
            strSql.Append(" and YXBZ00 = '有效'");
            // Any non-null value filters, including an empty string. It keeps only templates that
            // have a drug detail whose XDFBZ0 equals it.
            if (xdfbz0 != null )
            {
                strSql.Append(" and A.MBID00 in(select X.MBID00 from XT_YPMBMX X where X.MBID00=A.MBID00 and X.XDFBZ0=:XDFBZ0)");
                parms.Add(new OracleParameter(":XDFBZ0", xdfbz0));
            }
            // "0" keeps categories whose symbys is the current user id and "1" keeps categories
            // whose symbks is the current dept id. "2" keeps categories with mbgs00 '2', and any
            // other value adds no owner filter.
            if (mbgs00 == "0")
            {
                strSql.Append(" and exists(select 1 from xt_yzmblb x where x.mblbid=a.mblbid and x.symbys=:symbys and mbgs00='0')");
                // A null user id is sent as DBNull.Value, so the parameter is still bound; in SQL,
                // equality with null matches no rows.
                parms.Add(new OracleParameter(":symbys", (object)SystemUtil.userId ?? DBNull.Value));
            }
            else if (mbgs00 == "1")
            {
                strSql.Append(" and exists(select 1 from xt_yzmblb x where x.mblbid=a.mblbid and x.symbks=:symbks and mbgs00='1')");
                parms.Add(new OracleParameter(":symbks", (object)SystemUtil.deptId ?? DBNull.Value));
            }
            else if (mbgs00 == "2")
            {
                strSql.Append(" and exists(select 1 from xt_yzmblb x where x.mblbid=a.mblbid and mbgs00='2')");
            }

            strSql.Append(" order by plxh00,mbid00 ");

            DataSet ds = OracleDataAccess.ExecuteDataSet(strSql.ToString(), parms.ToArray());
            // Maps each row of the data set to a Vw_xt_yzmb00_allDTO in the order given by plxh00
            // and mbid00.
            return DataSetUtil.DataSetToList<Vw_xt_yzmb00_allDTO>(ds);
        }

    }
}
