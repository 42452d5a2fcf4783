namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 引用的药品明细 (价格, 库存, 医保); MxidList, Fbbh00, Ybbrlb, Ybzxlb and Yfbmbh are request fields
    /// </summary>
    [System.Serializable]
    public class Vw_xt_ypmbmxExtDTO
    {
        /// <summary>
        /// Untyped ArrayList, so whatever reads it must cast each element.
        /// </summary>
        public System.Collections.ArrayList MxidList { get; set; }

        /// <summary>
        /// Fbbh00, Ybbrlb and Ybzxlb carry the same names as the patient record's fields.
        /// </summary>
        public int? Fbbh00 { get; set; }

        public string Ybbrlb { get; set; }

        public string Ybzxlb { get; set; }

        public int? Yfbmbh { get; set; }

        /// <summary>
        /// Mxid00, Mbid00 and Ypnm00 are not nullable here, unlike on Xt_ypmbmxDTO, so a missing
        /// value reads as 0.
        /// </summary>
        public int Mxid00 { get; set; }

        public int Mbid00 { get; set; }

        public long Ypnm00 { get; set; }

        public string Ypmc00 { get; set; }

        public string Ypgg00 { get; set; }

        public string Yplb00 { get; set; }

        public double? Jl0000 { get; set; }

        public string Yfid00 { get; set; }

        public string Ypyfmc { get; set; }

        public int? Pcid00 { get; set; }

        public string Pcmc00 { get; set; }

        public int? Yysj00 { get; set; }

        public string Yysjdw { get; set; }

        public double? Ypzsl0 { get; set; }

        public string Zldw00 { get; set; }

        public string Yyzf00 { get; set; }

        public string Zb0000 { get; set; }

        public int? Zbbh00 { get; set; }

        public string Xmyfmc { get; set; }

        public int? Ts0000 { get; set; }

        public string Xdfbz0 { get; set; }

        public string Tzrq00 { get; set; }

        /// <summary>
        /// Not nullable, so an unset price reads as 0.
        /// </summary>
        public double Lsdj00 { get; set; }

        /// <summary>
        /// Carried on every quoted line. In the tests the quoted lines hold 120 and 50, and a
        /// short-stock line is left out of the selection.
        /// </summary>
        public int? Ykkcsl { get; set; }

        public string Yblb00 { get; set; }

        public string Yblbmc { get; set; }

        public int Zfbl00 { get; set; }

        public string Pslx00 { get; set; }

        public string Psmc00 { get; set; }

        public double F2j000 { get; set; }

        public double Zjjl2j { get; set; }

        public double K2j000 { get; set; }

        public double M2j000 { get; set; }

        public int Zqcd00 { get; set; }

        public int Zqcs00 { get; set; }

        public string Lbbh00 { get; set; }

        public string Mzdj00 { get; set; }

        public string Dpdj00 { get; set; }

        public string Sjdj00 { get; set; }

        public string Jldw00 { get; set; }

        public string Mzkfdw { get; set; }

        public string Zjjldw { get; set; }

        public string Mzfydw { get; set; }

        public string Kcdw00 { get; set; }

        public string Zjmzcf { get; set; }

        public string Djfs00 { get; set; }

        public string Djfsmc { get; set; }
    }
}
