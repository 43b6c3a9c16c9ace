/*
 * Converts between the DEM code strings "DEM5A" to "DEM10B" and the DemType enum, and gives a
 * Japanese display name for each DemType. These are the same code texts BasicMapClassification
 * uses, so one code string can be parsed into either enum. Parsing falls back to DemType.None. The
 * two DemType methods handle None explicitly, with "" as its code and "未定義" as its name, and throw
 * only for values that have no case.
 */
using System;

namespace DemDownloader.Class.Define
{
    public static class BasicMapDemClassification
    {
        /// <summary>
        /// Exact, case-sensitive match; null or any other text gives DemType.None. The reverse
        /// overload below turns None into "", which parses back to None, so every listed value
        /// survives a round trip.
        /// </summary>
        public static DemType ToDownloadCode(this string value)
        {
            switch (value)
            {
                case "DEM5A":{
                        return DemType.Dem5MLaserA;
                    }
                case "DEM5B":{
                        return DemType.Dem5MPictureB;
                    }
                case "DEM5C":{
                        return DemType.Dem5MPictureC;
                    }
                case "DEM10A":{
                        return DemType.Dem10MVolBasicMapA;
                    }
                case "DEM10B":{
                        return DemType.Dem10MTopoMapB;
                    }
                default:{
                        return DemType.None;
                    }
            }

        }

        public static string ToDownloadCode(this DemType value)
        {
            switch (value)
            {
                case DemType.None:{
                        return "";
                    }
                case DemType.Dem5MLaserA:{
                        return "DEM5A";
                    }
                case DemType.Dem5MPictureB:{
                        return "DEM5B";
                    }
                case DemType.Dem5MPictureC:{
                        return "DEM5C";
                    }
                case DemType.Dem10MVolBasicMapA:{
                        return "DEM10A";
                    }
                case DemType.Dem10MTopoMapB:{
                        return "DEM10B";
                    }
                default:{
                        // Reached for any DemType value without a case above; the exception
                        // carries the value itself.
                        throw new ArgumentOutOfRangeException("value", value, null);
                    }
            }
        }

        /// <summary>
        /// These names differ from BasicMapClassification's labels. The 10m types read "10mメッシュ 火山"
        /// and "10mメッシュ 地形図" rather than A and B, and Dem5MPictureC reads "5mメッシュ(写真2)".
        /// </summary>
        public static string ToDownloadName(this DemType value)
        {
            switch (value)
            {
                case DemType.None:{
                        return "未定義";
                    }
                case DemType.Dem5MLaserA:{
                        return "5mメッシュ(レーザー)";
                    }
                case DemType.Dem5MPictureB:{
                        return "5mメッシュ(写真)";
                    }
                case DemType.Dem5MPictureC:{
                        return "5mメッシュ(写真2)";
                    }
                case DemType.Dem10MVolBasicMapA:{
                        return "10mメッシュ 火山";
                    }
                case DemType.Dem10MTopoMapB:{
                        return "10mメッシュ 地形図";
                    }
                default:{
                        throw new ArgumentOutOfRangeException("value", value, null);
                    }
            }
        }
    }
}
