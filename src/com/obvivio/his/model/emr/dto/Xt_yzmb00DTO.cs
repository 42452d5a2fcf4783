namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医嘱模板 (XT_YZMB00)
    /// </summary>
    [System.Serializable]
    public class Xt_yzmb00DTO
    {
        public int? Mbid00 { get; set; }

        /// <summary>
        /// Ties the template to its Xt_yzmblbDTO category. A template saved from the editor in the
        /// tests lands in category 5.
        /// </summary>
        public int? Mblbid { get; set; }

        public string Mbmc00 { get; set; }

        /// <summary>
        /// Filled from the name as it is typed: 套餐另存 gives TCLC.
        /// </summary>
        public string Pysm00 { get; set; }

        public string Wbsm00 { get; set; }

        public string Yxbz00 { get; set; }

        public string Bz0000 { get; set; }

        public int? Czy000 { get; set; }

        public string Zyzjyf { get; set; }

        /// <summary>
        /// The template grid shows this as 西, 草 or 诊 for kinds 6, 2 and 4.
        /// </summary>
        public string Mbnrbz { get; set; }

        public int? Xdfkc0 { get; set; }

        public string Djfs00 { get; set; }

        public string Djfsmc { get; set; }

        public string Cjrq00 { get; set; }

        public string Cjsj00 { get; set; }

        public string Mzzybz { get; set; }

        public int? Plxh00 { get; set; }

        public string Glbzbh { get; set; }

        public string Glbzmc { get; set; }
    }
}
