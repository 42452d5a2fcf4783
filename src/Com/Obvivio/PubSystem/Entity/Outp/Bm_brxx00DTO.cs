namespace Com.Obvivio.PubSystem.Entity.Outp
{
    /// <summary>
    /// 病人信息 (BM_BRXX00): the current patient's fee and insurance categories.
    /// </summary>
    public class Bm_brxx00DTO
    {
        public int? Fbbh00 { get; set; }

        public string Ybbrlb { get; set; }

        public string Ybzxlb { get; set; }
    }
}
