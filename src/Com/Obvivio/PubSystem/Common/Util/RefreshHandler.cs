namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// Tells a listener that something it shows has changed and should be read again, e.g.
    /// <c>SelectBox.SelectChange</c> after a pick.
    /// </summary>
    public delegate void RefreshHandler();
}
