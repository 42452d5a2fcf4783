namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 药品模板明细 (XT_YPMBMX)
    /// </summary>
    [System.Serializable]
    public class Xt_ypmbmxDTO
    {
        /// <summary>
        /// A single line is deleted by this key. The tests remove XT_YPMBMX row 10 through it.
        /// </summary>
        public int? Mxid00 { get; set; }

        /// <summary>
        /// Ties the line to its Xt_yzmb00DTO template. Saved lines are read back by MBID00, in
        /// MXID00 order.
        /// </summary>
        public int? Mbid00 { get; set; }

        public int? Plxh00 { get; set; }

        public long? Ypnm00 { get; set; }

        public string Ypmc00 { get; set; }

        public string Yplb00 { get; set; }

        public string Zb0000 { get; set; }

        public int? Zbbh00 { get; set; }

        public int? Znxh00 { get; set; }

        public double? Jl0000 { get; set; }

        public string Yfid00 { get; set; }

        public int? Pcid00 { get; set; }

        public int? Yysj00 { get; set; }

        public string Yysjdw { get; set; }

        public double? Ypzsl0 { get; set; }

        public string Zldw00 { get; set; }

        public string Yyzf00 { get; set; }

        public string Xmyfmc { get; set; }

        public int? Ts0000 { get; set; }

        public string Xdfbz0 { get; set; }

        public string Zffsbz { get; set; }
    }
}
