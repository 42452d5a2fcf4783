namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医嘱模板列表 (VW_XT_YZMB00_ALL): the template with YXBZ00 as 有效/无效, MBNRBZ as the markers
    /// 西/诊/草/关 and the template amount MBJE00.
    /// </summary>
    [System.Serializable]
    public class Vw_xt_yzmb00_allDTO : Xt_yzmb00DTO
    {
        public double? Mbje00 { get; set; }
    }
}
