using com.obvivio.his.model.emr.dto;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 药品模板明细及药品信息; Yfbmbh, SXsMbnr, Mbid00s, Type and Mbgl00 are request fields
    /// </summary>
    [System.Serializable]
    public class Xt_ypmbmxExtDTO : Xt_ypmbmxDTO
    {
        public int? Yfbmbh { get; set; }

        public string SXsMbnr { get; set; }

        /// <summary>
        /// A string beside the inherited int? Mbid00.
        /// </summary>
        public string Mbid00s { get; set; }

        /// <summary>
        /// Nullable here, while Vw_xt_yzmb00_allExtDTO.Type is a plain int.
        /// </summary>
        public int? Type { get; set; }

        public int? Mbgl00 { get; set; }

        /// <summary>
        /// These repeat names from Vw_xt_ypmbmxExtDTO, but here the numbers are nullable.
        /// </summary>
        public string Ypgg00 { get; set; }

        public string Jldw00 { get; set; }

        public string Mzkfdw { get; set; }

        public string Mzfydw { get; set; }

        public double? F2j000 { get; set; }

        public double? M2j000 { get; set; }

        public double? Zhl000 { get; set; }

        public double? Zsl000 { get; set; }

        public string Ypyfmc { get; set; }

        public string Pcmc00 { get; set; }

        public int? Zqcs00 { get; set; }

        public int? Cfjb00 { get; set; }
    }
}
