namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// A name and a value, as combo boxes list them.
    /// </summary>
    public class NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
