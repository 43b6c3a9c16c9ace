using System;

namespace DemDownloader.Class.Define
{
    /// <summary>種別を表す列挙型</summary>  
    public enum MapClass
    {
        /// <summary>None</summary>  
        None,
        /// <summary>基盤地図情報</summary>  
        BasicMap,
        /// <summary>数値地図情報</summary>  
        NumericalMap
    }

    /// <summary>外周表示メッシュのサイズ</summary>  
    public enum MeshSizeType
    {
        /// <summary>5m</summary>  
        Mesh5Meter,
        /// <summary>10m</summary>  
        Mesh10Meter,
    }

    /// <summary>ダウンロードを終了したJOb状態</summary>  
    public enum JobStateClass
    {
        /// <summary>未実行</summary>  
        UnProcessed,
        /// <summary>ダウンロード完了</summary>  
        Successful,
        /// <summary>失敗</summary>  
        Fail,
        /// <summary>存在なし</summary>  
        NotFound,
        /// <summary>キャンセル</summary>  
        Canceled,
        /// <summary>ダウンロードしない</summary>  
        Skip
    }

    /// <summary>基盤地図ファイル種別</summary>  
    public enum BasicMapClass
    {
        /// <summary>未定義</summary>  
        未定義,
        /// <summary>測量の基準点</summary>  
        測量の基準点,
        /// <summary>海岸線</summary>  
        海岸線,
        /// <summary>行政区画の境界線及び代表点</summary>  
        行政区画の境界線及び代表点,
        /// <summary>道路縁</summary>  
        道路縁,
        /// <summary>軌道の中心線</summary>  
        軌道の中心線,
        /// <summary>標高点</summary>  
        標高点,
        /// <summary>水涯線</summary>  
        水涯線,
        /// <summary>建築物の外周線</summary>  
        建築物の外周線,
        /// <summary>市町村の町若しくは字の境界線及び代表点</summary>  
        市町村の町若しくは字の境界線及び代表点,
        /// <summary>街区の境界線及び代表点</summary>  
        街区の境界線及び代表点,
        /// <summary>数値標高モデル5MレーザClsA</summary>  
        数値標高モデル5MレーザClsA,
        /// <summary>数値標高モデル5M写真ClsB</summary>  
        数値標高モデル5M写真ClsB,
        /// <summary>数値標高モデル5M写真ClsC</summary>  
        数値標高モデル5M写真ClsC,
        /// <summary>数値標高モデル10MClsA</summary>  
        数値標高モデル10MClsA,
        /// <summary>数値標高モデル10MClsB</summary>  
        数値標高モデル10MClsB,
    }

    /// <summary>地理院地図ファイル種別</summary>  
    public enum NumericalMapClass
    {
        /// <summary>未定義</summary>  
        未定義,
        /// <summary>土地利用細分メッシュ</summary>  
        土地利用細分メッシュ,
    }

    /// <summary>地理院地図種別</summary>  
    [Flags]
    public enum DemType
    {
        /// <summary>None</summary>  
        None           = 0,
        /// <summary>数値標高モデル5mメッシュ（レーザー測量）ClassA</summary>  
        Dem5MLaserA    = 1,
        /// <summary>数値標高モデル5mメッシュ（写真測量）ClassB</summary>  
        Dem5MPictureB  = 2,
        /// <summary>数値標高モデル5mメッシュ（写真測量）ClassC</summary>  
        Dem5MPictureC  = 4,
        /// <summary>数値標高モデル10mメッシュ（火山基本図）ClassA</summary>  
        Dem10MVolBasicMapA = 8,
        /// <summary>数値標高モデル10mメッシュ（地形図）ClassB</summary>  
        Dem10MTopoMapB = 16,
    }

    /// <summary>5m-DEM計測種別</summary>  
    public enum Mesh5MSurveyType
    {
        /// <summary>None</summary>  
        None,
        /// <summary>写真測量</summary>  
        Photo,
        /// <summary>レーザー測量</summary>  
        Laser
    }

}
