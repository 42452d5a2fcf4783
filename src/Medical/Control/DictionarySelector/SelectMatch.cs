namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// How a <see cref="SelectBox"/> matches its typed text against the columns of
    /// <see cref="SelectSettingEntity.SelectFieldList"/>.
    /// </summary>
    public enum SelectMatch
    {
        /// <summary>A column equals the text.</summary>
        In,

        /// <summary>A column contains the text (like '%text%').</summary>
        Contain,

        /// <summary>(sic) Like: a column contains the text (like '%text%'), as Contain.</summary>
        Lilke,

        /// <summary>
        /// Pinyin: PYSM00 begins with the upper-cased text, or the name field contains the text.
        /// </summary>
        Mach_PY,

        /// <summary>A column begins with the text (like 'text%').</summary>
        begin_with
    }
}
