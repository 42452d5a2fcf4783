namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 模板查询条件
    /// </summary>
    [System.Serializable]
    public class Vw_xt_yzmb00_allExtDTO
    {
        public string SXsMbnr { get; set; }

        public int? Mblbid { get; set; }

        /// <summary>
        /// Not nullable, so an unset Type reads as 0, unlike the nullable filters beside it.
        /// </summary>
        public int Type { get; set; }

        public int? Symbys { get; set; }

        public int? Symbks { get; set; }

        public string Xdfbz0 { get; set; }
    }
}
