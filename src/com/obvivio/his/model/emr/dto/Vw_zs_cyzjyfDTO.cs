namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 草药整剂用法 (VW_ZS_CYZJYF)
    /// </summary>
    [System.Serializable]
    public class Vw_zs_cyzjyfDTO
    {
        /// <summary>
        /// Yfid00 and Ypyfmc appear together again on Vw_xt_ypmbmxExtDTO.
        /// </summary>
        public string Yfid00 { get; set; }

        public string Ypyfmc { get; set; }
    }
}
