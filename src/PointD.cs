/*
 * A serializable pair of doubles used as map coordinates, such as the map centre and polyline
 * points stored in DownloadConfiguration.
 */
using System;

namespace DemDownloader.Class
{
    /// <summary>
    /// 倍精度の座標値
    /// </summary>
    [Serializable]
    public struct PointD
    {
        /// <summary>
        /// Default struct equality compares both fields, which lets a deserialized point equal a
        /// freshly built one.
        /// </summary>
        private double _x;
        private double _y;

        /// <summary>
        /// PointDのコンストラクタ
        /// </summary>
        public PointD(double x, double y)
        {
            _x = x;
            _y = y;
        }
        /// <summary>
        /// X座標
        /// </summary>
        public double X
        {
            get { return _x; }
            set { _x = value; }
        }
        /// <summary>
        /// Y座標
        /// </summary>
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
    }
}
