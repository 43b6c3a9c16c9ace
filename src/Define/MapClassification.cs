/*
 * Gives the Japanese label for a MapClass. None gives an empty string, BasicMap gives "基盤地図" and
 * NumericalMap gives "国土数値". Any other value throws ArgumentOutOfRangeException carrying that
 * value.
 */
using System;

namespace DemDownloader.Class.Define{
    public static class MapClassification{
        public static string ToStringValue(this MapClass value){
            switch (value) {
                case MapClass.None:{
                        return "";
                    }
                case MapClass.BasicMap:{
                        return "基盤地図";
                    }
                case MapClass.NumericalMap:{
                        return "国土数値";
                    }
                default:{
                        throw new ArgumentOutOfRangeException("value", value, null);
                    }
            }
        }
    }
}
