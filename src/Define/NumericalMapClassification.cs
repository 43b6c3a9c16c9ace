/*
 * Gives the display name of a NumericalMapClass: 未定義 and 土地利用細分メッシュ return their own names. Any
 * other value throws, so a new member needs a case here before it can be shown.
 */
using System;

namespace DemDownloader.Class.Define{
    public static class NumericalMapClassification{
        public static string ToDownloadNameValue(this NumericalMapClass value){
            switch (value) {
                case NumericalMapClass.未定義:{
                        return "未定義";
                    }
                case NumericalMapClass.土地利用細分メッシュ:{
                        return "土地利用細分メッシュ";
                    }
                default:{
                        throw new ArgumentOutOfRangeException("value", value, null);
                    }
            }
        }
    }
}
