namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 诊疗模板明细视图 (VW_XT_ZLMBMX); Mbid00s and Mbgl00 are request fields
    /// </summary>
    [System.Serializable]
    public class Vw_xt_zlmbmxDTO
    {
        public int? Mxid00 { get; set; }

        public int? Mbid00 { get; set; }

        public string Mbid00s { get; set; }

        public int? Mbgl00 { get; set; }

        public int? Plxh00 { get; set; }

        public int? Zlxmid { get; set; }

        public string Zlxmjc { get; set; }

        public string Clbz00 { get; set; }

        public int? Pcid00 { get; set; }

        public string Pcmc00 { get; set; }

        public double? Mcsl00 { get; set; }

        public string Dw0000 { get; set; }

        public int? Ts0000 { get; set; }

        public string Tsdw00 { get; set; }

        public string Bz0000 { get; set; }

        public string Bbid00 { get; set; }

        public string Bwmc00 { get; set; }

        public double? Xmzk00 { get; set; }

        public double? Xmje00 { get; set; }

        public double? Sfje00 { get; set; }

        public long? Sfxmid { get; set; }

        public string Zffsbz { get; set; }

        public string Tzrq00 { get; set; }
    }
}
