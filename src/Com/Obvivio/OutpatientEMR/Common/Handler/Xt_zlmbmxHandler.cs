using System.Collections;
using System.Collections.Generic;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Base;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.OutpatientEMR.Common.Handler
{
    /// <summary>
    /// Treatment and examination lines of templates (XT_ZLMBMX).
    /// </summary>
    public static class Xt_zlmbmxHandler
    {
        private static readonly string[] Columns =
        {
            "MXID00", "MBID00", "PLXH00", "XSXH00", "ZLXMID", "ZLXMJC", "CLBZ00", "PCID00", "PCMC00", "MCSL00",
            "DW0000", "TS0000", "TSDW00", "BZ0000", "BBID00", "BB0000", "ZLSFBZ", "SFXMID", "SFXMMC", "YZLB00",
            "XMZK00", "XMJM00", "XMJE00", "ZFFSBZ", "BWMC00"
        };

        /// <summary>
        /// The lines of a template in display order as Xt_zlmbmxDTO, with the item's charge amount
        /// Sfje00 (from VW_XT_ZLMBMX).
        /// </summary>
        public static ArrayList GetClinicsList(int mbid00)
        {
            return DataSetUtil.DataSetToList<Xt_zlmbmxDTO>(OracleDataAccess.ExecuteDataSet(
                "select * from VW_XT_ZLMBMX where MBID00 = :mbid00 order by PLXH00, MXID00", new OracleParameter(":mbid00", mbid00)));
        }

        /// <summary>
        /// Saves Xt_zlmbmxDTO lines: one without Mxid00 (null or 0) is inserted with an id from
        /// SEQ_XT_ZLMBMX, any other updates the fields it sets.
        /// </summary>
        public static void AddUpdateClinics(ArrayList list)
        {
            foreach (Xt_zlmbmxDTO dto in list)
            {
                if (dto.Mxid00.GetValueOrDefault() == 0)
                {
                    dto.Mxid00 = DtoSql.NextId("SEQ_XT_ZLMBMX");
                    DtoSql.Insert("XT_ZLMBMX", dto, Columns);
                }
                else
                {
                    DtoSql.Update("XT_ZLMBMX", "MXID00", dto.Mxid00, dto, Columns);
                }
            }
        }

        /// <summary>
        /// Deletes the lines of the given Xt_zlmbmxDTO by Mxid00.
        /// </summary>
        public static void DeleteClinics(ArrayList list)
        {
            foreach (Xt_zlmbmxDTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_ZLMBMX where MXID00 = :mxid00", new OracleParameter(":mxid00", dto.Mxid00));
            }
        }

        /// <summary>
        /// Sets PLXH00 = Plxh00 of each line by Mxid00.
        /// </summary>
        public static void UpdateClinicsIndex(List<Xt_zlmbmxDTO> list)
        {
            foreach (Xt_zlmbmxDTO dto in list)
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_ZLMBMX set PLXH00 = :plxh00 where MXID00 = :mxid00",
                    new OracleParameter(":plxh00", dto.Plxh00), new OracleParameter(":mxid00", dto.Mxid00));
            }
        }
    }
}
