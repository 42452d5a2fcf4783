namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 诊疗模板明细 (XT_ZLMBMX)
    /// </summary>
    [System.Serializable]
    public class Xt_zlmbmxDTO
    {
        public int? Mxid00 { get; set; }

        public int? Mbid00 { get; set; }

        public int? Plxh00 { get; set; }

        public int? Xsxh00 { get; set; }

        public int? Zlxmid { get; set; }

        /// <summary>
        /// The name the quote grid shows and the tests read back from saved rows.
        /// </summary>
        public string Zlxmjc { get; set; }

        public string Clbz00 { get; set; }

        public int? Pcid00 { get; set; }

        public string Pcmc00 { get; set; }

        public double? Mcsl00 { get; set; }

        public string Dw0000 { get; set; }

        public int? Ts0000 { get; set; }

        public string Tsdw00 { get; set; }

        public string Bz0000 { get; set; }

        /// <summary>
        /// Bbid00 and Bb0000 travel as a pair. An item without a specimen, such as 胸部正位片 in the
        /// tests, stores both empty.
        /// </summary>
        public string Bbid00 { get; set; }

        public string Bb0000 { get; set; }

        public string Zlsfbz { get; set; }

        /// <summary>
        /// A long?, while Zlxmid is an int?.
        /// </summary>
        public long? Sfxmid { get; set; }

        public string Sfxmmc { get; set; }

        public int? Yzlb00 { get; set; }

        public double? Xmzk00 { get; set; }

        public double? Xmjm00 { get; set; }

        public double? Xmje00 { get; set; }

        public double? Sfje00 { get; set; }

        public string Zffsbz { get; set; }

        public string Bwmc00 { get; set; }
    }
}
