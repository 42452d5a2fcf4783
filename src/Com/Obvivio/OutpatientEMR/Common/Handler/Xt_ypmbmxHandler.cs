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
    /// Drug lines of templates (XT_YPMBMX): YPLB00 '0' or null Western and patent drugs, '1'
    /// herbal. JL0000 and YPZSL0 are kept in the drug's dose unit JLDW00; ZLDW00 names the unit
    /// the total is given in.
    /// </summary>
    public class Xt_ypmbmxHandler
    {
        private static readonly string[] Columns =
        {
            "MXID00", "MBID00", "PLXH00", "YPNM00", "YPMC00", "YPLB00", "ZB0000", "ZBBH00", "ZNXH00", "JL0000",
            "YFID00", "PCID00", "YYSJ00", "YYSJDW", "YPZSL0", "ZLDW00", "YYZF00", "XMYFMC", "TS0000", "XDFBZ0", "ZFFSBZ"
        };

        /// <summary>
        /// Dose units per unit of the drug's unit named by the given column ({0}), for each of its
        /// units of BM_YD0000 d; null when the column names none of them.
        /// </summary>
        public const string UnitFactor = "case when {0} = d.JLDW00 then 1 when {0} = d.MZKFDW then d.F2J000"
            + " when {0} = d.MZFYDW then d.M2J000 when {0} = d.KCDW00 then d.K2J000 when {0} = d.ZJJLDW then d.ZJJL2J end";

        /// <summary>
        /// The lines of a template of one kind (yplb 0 Western and patent, including lines saved
        /// without YPLB00; 1 herbal) in display order (lines without PLXH00 last, as Oracle sorts
        /// NULLs), with the drug's specification, units and factors, the usage and frequency
        /// names and ZQCS00. Zhl000 is the dose units per unit of ZLDW00 (M2J000 when ZLDW00 names
        /// none of the drug's units) and Zsl000 the total in ZLDW00 units, so that
        /// Zsl000 × Zhl000 / M2j000 is the total in dispensing units.
        /// </summary>
        public ArrayList GetDrugList(int mbid00, int yplb)
        {
            string sql = "select m.*, d.YPGG00, d.JLDW00, d.MZKFDW, d.MZFYDW, d.F2J000, d.M2J000, d.CFJB00,"
                + " nvl(" + string.Format(CultureInfo.InvariantCulture, UnitFactor, "m.ZLDW00") + ", d.M2J000) ZHL000,"
                + " y.YPYFMC, p.PCMC00, p.ZQCS00"
                + " from XT_YPMBMX m left join BM_YD0000 d on d.YPNM00 = m.YPNM00"
                + " left join BM_YPYF00 y on y.YFID00 = m.YFID00 left join BM_PC0000 p on p.PCID00 = m.PCID00"
                + " where m.MBID00 = :mbid00 and nvl(m.YPLB00, '0') = :yplb00 order by nvl(m.PLXH00, 999999999), m.MXID00";
            ArrayList list = DataSetUtil.DataSetToList<Xt_ypmbmxExtDTO>(OracleDataAccess.ExecuteDataSet(sql,
                new OracleParameter(":mbid00", mbid00), new OracleParameter(":yplb00", yplb.ToString(CultureInfo.InvariantCulture))));
            foreach (Xt_ypmbmxExtDTO line in list)
            {
                line.Zsl000 = line.Zhl000 > 0 ? line.Ypzsl0 / line.Zhl000 : line.Ypzsl0;
            }
            return list;
        }

        /// <summary>
        /// The highest PLXH00 of the template's lines, or null when it has none.
        /// </summary>
        public object GetMaxPLXH00(int? mbid00)
        {
            return OracleDataAccess.ExecuteScalar("select max(PLXH00) from XT_YPMBMX where MBID00 = :mbid00",
                new OracleParameter(":mbid00", mbid00));
        }

        /// <summary>
        /// Saves Xt_ypmbmxDTO lines: one without Mxid00 (null or 0) is inserted with an id from
        /// SEQ_XT_YPMBMX, any other updates the fields it sets.
        /// </summary>
        public void AddUpdateDrug(ArrayList list)
        {
            foreach (Xt_ypmbmxDTO dto in list)
            {
                if (dto.Mxid00.GetValueOrDefault() == 0)
                {
                    dto.Mxid00 = DtoSql.NextId("SEQ_XT_YPMBMX");
                    DtoSql.Insert("XT_YPMBMX", dto, Columns);
                }
                else
                {
                    DtoSql.Update("XT_YPMBMX", "MXID00", dto.Mxid00, dto, Columns);
                }
            }
        }

        /// <summary>
        /// Deletes the lines of the given Xt_ypmbmxDTO by Mxid00.
        /// </summary>
        public void DeleteDrug(ArrayList list)
        {
            foreach (Xt_ypmbmxDTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_YPMBMX where MXID00 = :mxid00", new OracleParameter(":mxid00", dto.Mxid00));
            }
        }

        /// <summary>
        /// The total quantity of a line, {"p_zsl000": double}: the dose jl0000 (in units of which
        /// one is f2j000 dose units) taken ZQCS00 times every ZQCD00 days of frequency pcid00 for
        /// yysj00 days, in whole units zldw00 of the drug (one of JLDW00, MZKFDW, MZFYDW, KCDW00,
        /// ZJJLDW; zhl000 dose units per unit when it names none of them), rounded up. zylx (the
        /// drug type of the category) does not change the result.
        /// </summary>
        public Hashtable CalculateGross(string zylx, long ypnm00, double jl0000, double zhl000, string zldw00, int pcid00, int yysj00, double f2j000)
        {
            DataSet ds = OracleDataAccess.ExecuteDataSet("select " + string.Format(CultureInfo.InvariantCulture, UnitFactor, ":zldw00")
                + " FACTOR, p.ZQCS00, p.ZQCD00 from BM_YD0000 d, BM_PC0000 p where d.YPNM00 = :ypnm00 and p.PCID00 = :pcid00",
                new OracleParameter(":zldw00", zldw00), new OracleParameter(":ypnm00", ypnm00), new OracleParameter(":pcid00", pcid00));
            DataRow row = ds.Tables[0].Rows[0];
            double factor = row["FACTOR"] == DBNull.Value ? zhl000 : Convert.ToDouble(row["FACTOR"], CultureInfo.InvariantCulture);
            double times = Convert.ToDouble(row["ZQCS00"], CultureInfo.InvariantCulture);
            double days = Convert.ToDouble(row["ZQCD00"], CultureInfo.InvariantCulture);
            double total = jl0000 * f2j000 * times / days * yysj00 / factor;
            Hashtable result = new Hashtable();
            result["p_zsl000"] = Math.Ceiling(Math.Round(total, 6));
            return result;
        }

        /// <summary>
        /// Sets PLXH00 = Plxh00 of each line by Mxid00.
        /// </summary>
        public void UpdateDrupIndex(List<Xt_ypmbmxDTO> list)
        {
            foreach (Xt_ypmbmxDTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_YPMBMX set PLXH00 = :plxh00 where MXID00 = :mxid00",
                    new OracleParameter(":plxh00", dto.Plxh00), new OracleParameter(":mxid00", dto.Mxid00));
            }
        }
    }
}
