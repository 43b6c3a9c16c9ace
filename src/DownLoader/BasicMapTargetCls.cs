/*
 * Declares a two-member enum separating Dem targets from BasicMap targets.
 */
namespace DemDownloader.Class.DownLoader
{
    public enum BasicMapTargetCls
    {
        /// <summary>
        /// As the first member with value zero, Dem is the enum's default.
        /// </summary>
        Dem,
        BasicMap,
    }
}
