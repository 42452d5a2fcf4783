namespace Com.Obvivio.PubSystem.Entity.Outp
{
    /// <summary>
    /// 挂号信息 (MZ_GHXX00): the current registration.
    /// </summary>
    public class Mz_ghxx00DTO
    {
        public long? Brid00 { get; set; }
    }
}
