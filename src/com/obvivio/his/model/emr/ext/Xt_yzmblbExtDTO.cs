using com.obvivio.his.model.emr.dto;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 模板分类移动请求: moves the category numbered Psolbbh with its subtree under the category
    /// numbered Pdelbbh. Pmbgs00 is the owner scope and Pbh0000 its owner (doctor for "0",
    /// department for "1"); Popname ("M"), Pczy000 (operator) and Pcommit ("Y") describe the call.
    /// </summary>
    [System.Serializable]
    public class Xt_yzmblbExtDTO : Xt_yzmblbDTO
    {
        public int? Pbh0000 { get; set; }

        public string Psolbbh { get; set; }

        public string Pdelbbh { get; set; }

        public string Pmbgs00 { get; set; }

        public string Popname { get; set; }

        public int? Pczy000 { get; set; }

        public string Pcommit { get; set; }
    }
}
