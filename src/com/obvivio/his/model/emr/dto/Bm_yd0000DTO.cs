namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 药品字典 (BM_YD0000)
    /// </summary>
    [System.Serializable]
    public class Bm_yd0000DTO
    {
        /// <summary>
        /// Nullable, so a drug with no key stays null rather than 0.
        /// </summary>
        public long? Ypnm00 { get; set; }

        public string Ypmc00 { get; set; }
    }
}
