namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 诊疗模板明细视图 (VW_XT_ZLMBMX): the line with the item's stop date; Mbid00s and Mbgl00 are
    /// request fields.
    /// </summary>
    [System.Serializable]
    public class Vw_xt_zlmbmxDTO : Xt_zlmbmxDTO
    {
        public string Mbid00s { get; set; }

        public int? Mbgl00 { get; set; }

        public string Tzrq00 { get; set; }
    }
}
