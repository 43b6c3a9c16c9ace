using System;

namespace DemDownloader.Class.Remote
{
    /// <summary>
    /// ダウンロード対象データ
    /// </summary>
    [Serializable]
    public class DownloadTargetClass
    {
        /// <summary>
        /// DownloadTargetClassのコンストラクタ
        /// </summary>
        public DownloadTargetClass()
        {
        }
    }
}
