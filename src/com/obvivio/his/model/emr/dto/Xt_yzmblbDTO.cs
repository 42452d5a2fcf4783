namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 模板分类 (XT_YZMBLB)
    /// </summary>
    [System.Serializable]
    public class Xt_yzmblbDTO
    {
        public int? Mblbid { get; set; }

        /// <summary>
        /// A child added under 感冒套餐 in the tests gets 01060101.
        /// </summary>
        public string Mblbbh { get; set; }

        public string Mblbmc { get; set; }

        public string Mbgs00 { get; set; }

        public int? Symbys { get; set; }

        public int? Symbks { get; set; }

        public string Mbfl00 { get; set; }

        public string Mzzybz { get; set; }

        public string Sftcmb { get; set; }

        /// <summary>
        /// The tree shows a category as name【Tcxmid】. Renaming to 体检【312】Z stores the name 体检Z and
        /// keeps 312 here.
        /// </summary>
        public long? Tcxmid { get; set; }

        public int? Zkl000 { get; set; }

        public double? Tcje00 { get; set; }

        /// <summary>
        /// A string here, unlike the int? Plxh00 on templates and lines.
        /// </summary>
        public string Plxh00 { get; set; }

        public string Cjrq00 { get; set; }

        public string Cjsj00 { get; set; }

        public int? Czy000 { get; set; }
    }
}
