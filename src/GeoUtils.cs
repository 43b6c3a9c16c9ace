namespace DemDownloader.Class
{
    /// <summary>
    /// 空間データのユーティリティ
    /// </summary>
    class GeoUtils
    {
        /// <summary>
        /// 投影結果セグメントの端点から当該セグメントの始点終点間の距離が
        /// （空間座標値 × Tolerance）以内であれば
        /// 当該交差判定は離脱判定とする
        /// </summary>
        private const double Tolerance = 1.0e-10;

    }
}
