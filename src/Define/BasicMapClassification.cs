using System;
namespace DemDownloader.Class.Define{
    public static class BasicMapClassification{
        /// <summary>
        /// Only false gives "0"; true gives "1". There is no other case and nothing is thrown.
        /// </summary>
        public static string ToNumberString(this Boolean value){
            if (value == false){
                return "0";
            }
            return "1";
        }
        public static string ToStringValue(this BasicMapClass value){
            switch (value) {
                case BasicMapClass.測量の基準点:{
                        return "01";
                    }
                case BasicMapClass.海岸線:{
                        return "02";
                    }
                case BasicMapClass.行政区画の境界線及び代表点:{
                        return "05";
                    }
                case BasicMapClass.道路縁:{
                        return "06";
                    }
                case BasicMapClass.軌道の中心線:{
                        return "08";
                    }
                case BasicMapClass.標高点:{
                        return "09";
                    }
                case BasicMapClass.水涯線:{
                        return "10";
                    }
                case BasicMapClass.建築物の外周線:{
                        return "11";
                    }
                case BasicMapClass.市町村の町若しくは字の境界線及び代表点:{
                        return "12";
                    }
                case BasicMapClass.街区の境界線及び代表点:{
                        return "13";
                    }
                case BasicMapClass.数値標高モデル5MレーザClsA:{
                        return "DEM5A";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsB:{
                        return "DEM5B";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsC:{
                        return "DEM5C";
                    }
                case BasicMapClass.数値標高モデル10MClsA:{
                        return "DEM10A";
                    }
                case BasicMapClass.数値標高モデル10MClsB:{
                        return "DEM10B";
                    }
                default:{
                        // Reached for 未定義 and for any other value without a case above, so a new
                        // enum member needs its own case here before it can be written as a code.
                        throw new ArgumentOutOfRangeException(nameof(value));
                    }
            }
        }
        public static string ToDownloadPathNameValue(this BasicMapClass value){
            switch (value) {
                case BasicMapClass.測量の基準点:{
                        return "測量の基準点";
                    }
                case BasicMapClass.海岸線:{
                        return "海岸線";
                    }
                case BasicMapClass.行政区画の境界線及び代表点:{
                        return "行政区画の境界線及び代表点";
                    }
                case BasicMapClass.道路縁:{
                        return "道路縁";
                    }
                case BasicMapClass.軌道の中心線:{
                        return "軌道の中心線";
                    }
                case BasicMapClass.標高点:{
                        return "標高点(数値標高モデルを除く)";
                    }
                case BasicMapClass.水涯線:{
                        return "水涯線";
                    }
                case BasicMapClass.建築物の外周線:{
                        return "建築物の外周線";
                    }
                case BasicMapClass.市町村の町若しくは字の境界線及び代表点:{
                        return "市町村の町若しくは字の境界線及び代表点";
                    }
                case BasicMapClass.街区の境界線及び代表点:{
                        return "街区の境界線及び代表点";
                    }
                case BasicMapClass.数値標高モデル5MレーザClsA:{
                        return "数値標高モデル 5mメッシュA";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsB:{
                        return "数値標高モデル 5mメッシュB";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsC:{
                        return "数値標高モデル 5mメッシュC";
                    }
                case BasicMapClass.数値標高モデル10MClsA:{
                        return "数値標高モデル 10mメッシュA";
                    }
                case BasicMapClass.数値標高モデル10MClsB:{
                        return "数値標高モデル 10mメッシュB";
                    }
                default:{
                        throw new ArgumentOutOfRangeException(nameof(value));
                    }
            }
        }
        /// <summary>
        /// Gives the Japanese display label for a member. The 5m DEM labels put the source in
        /// parentheses: 数値標高モデル5M写真ClsC gives "数値標高モデル 5mメッシュ(写真C)". The two 10m labels keep their
        /// A or B letter. 未定義 and any other unlisted value throw, unlike the string overload below,
        /// which returns "".
        /// </summary>
        public static string ToDownloadNameValue(this BasicMapClass value){
            switch (value) {
                case BasicMapClass.測量の基準点:{
                        return "測量の基準点";
                    }
                case BasicMapClass.海岸線:{
                        return "海岸線";
                    }
                case BasicMapClass.行政区画の境界線及び代表点:{
                        return "行政区画の境界線及び代表点";
                    }
                case BasicMapClass.道路縁:{
                        return "道路縁";
                    }
                case BasicMapClass.軌道の中心線:{
                        return "軌道の中心線";
                    }
                case BasicMapClass.標高点:{
                        return "標高点(数値標高モデルを除く)";
                    }
                case BasicMapClass.水涯線:{
                        return "水涯線";
                    }
                case BasicMapClass.建築物の外周線:{
                        return "建築物の外周線";
                    }
                case BasicMapClass.市町村の町若しくは字の境界線及び代表点:{
                        return "市町村の町若しくは字の境界線及び代表点";
                    }
                case BasicMapClass.街区の境界線及び代表点:{
                        return "街区の境界線及び代表点";
                    }
                case BasicMapClass.数値標高モデル5MレーザClsA:{
                        return "数値標高モデル 5mメッシュ(レーザ)";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsB:{
                        return "数値標高モデル 5mメッシュ(写真B)";
                    }
                case BasicMapClass.数値標高モデル5M写真ClsC:{
                        return "数値標高モデル 5mメッシュ(写真C)";
                    }
                case BasicMapClass.数値標高モデル10MClsA:{
                        return "数値標高モデル 10mメッシュA";
                    }
                case BasicMapClass.数値標高モデル10MClsB:{
                        return "数値標高モデル 10mメッシュB";
                    }
                default:{
                        throw new ArgumentOutOfRangeException(nameof(value));
                    }
            }
        }
        /// <summary>
        /// Looks up the display label from a short code instead of an enum value. The match is
        /// exact and case-sensitive, so "09" gives "標高点(数値標高モデルを除く)" but "9" or "dem5a" fall to the
        /// default. A null string matches no case and also falls to the default.
        /// </summary>
        public static string ToDownloadNameValue(this String value){
            switch (value) {
                case "01":{
                        return "測量の基準点";
                    }
                case "02":{
                        return "海岸線";
                    }
                case "05":{
                        return "行政区画の境界線及び代表点";
                    }
                case "06":{
                        return "道路縁";
                    }
                case "08":{
                        return "軌道の中心線";
                    }
                case "09":{
                        return "標高点(数値標高モデルを除く)";
                    }
                case "10":{
                        return "水涯線";
                    }
                case "11":{
                        return "建築物の外周線";
                    }
                case "12":{
                        return "市町村の町若しくは字の境界線及び代表点";
                    }
                case "13":{
                        return "街区の境界線及び代表点";
                    }
                // This table does not match the enum overload: DEM5B and DEM5C share one name,
                // and DEM10A and DEM10B share one name without their letter.
                case "DEM5A":{
                        return "数値標高モデル 5mメッシュ(レーザ)";
                    }
                case "DEM5B":{
                        return "数値標高モデル 5mメッシュ(写真)";
                    }
                case "DEM5C":{
                        return "数値標高モデル 5mメッシュ(写真)";
                    }
                case "DEM10A":
                case "DEM10B":{
                        return "数値標高モデル 10mメッシュ";
                    }
                // Unknown codes give an empty string rather than an exception, so callers must
                // check for "" to detect a code this table does not know.
                default:{
                        return "";
                    }
            }
        }
        /// <summary>
        /// Reverse of ToStringValue. For example, 水涯線 gives "10", and "10" parses back to 水涯線. The
        /// match is exact and case-sensitive, so "1", "DEM5a", null or any unlisted text give 未定義
        /// instead of throwing.
        /// </summary>
        public static BasicMapClass ToDownloadClassCode(this String value){
            switch (value) {
                case "01":{
                        return BasicMapClass.測量の基準点;
                    }
                case "02":{
                        return BasicMapClass.海岸線;
                    }
                case "05":{
                        return BasicMapClass.行政区画の境界線及び代表点;
                    }
                case "06":{
                        return BasicMapClass.道路縁;
                    }
                case "08":{
                        return BasicMapClass.軌道の中心線;
                    }
                case "09":{
                        return BasicMapClass.標高点;
                    }
                case "10":{
                        return BasicMapClass.水涯線;
                    }
                case "11":{
                        return BasicMapClass.建築物の外周線;
                    }
                case "12":{
                        return BasicMapClass.市町村の町若しくは字の境界線及び代表点;
                    }
                case "13":{
                        return BasicMapClass.街区の境界線及び代表点;
                    }
                case "DEM5A":{
                        return BasicMapClass.数値標高モデル5MレーザClsA;
                    }
                case "DEM5B":{
                        return BasicMapClass.数値標高モデル5M写真ClsB;
                    }
                case "DEM5C":{
                        return BasicMapClass.数値標高モデル5M写真ClsC;
                    }
                case "DEM10A":{
                        return BasicMapClass.数値標高モデル10MClsA;
                    }
                case "DEM10B":{
                        return BasicMapClass.数値標高モデル10MClsB;
                    }
                default:{
                        return BasicMapClass.未定義;
                    }
            }
        }
        /// <summary>
        /// Maps English identifiers to members. There are fourteen cases, and none of them gives
        /// 数値標高モデル5M写真ClsC, so that member can only come from the other parsers. Matching is exact
        /// and case-sensitive; anything else, including null, gives 未定義.
        /// </summary>
        public static BasicMapClass ToDownloadClassCodeByXml(this String value){
            switch (value) {
                case "SurveyingReferencePoint":{
                        return BasicMapClass.測量の基準点;
                    }
                case "CoastLine":{
                        return BasicMapClass.海岸線;
                    }
                case "AdministrativeDistrict":{
                        return BasicMapClass.行政区画の境界線及び代表点;
                    }
                case "Road":{
                        return BasicMapClass.道路縁;
                    }
                case "Rail":{
                        return BasicMapClass.軌道の中心線;
                    }
                case "ElevationPoint":{
                        return BasicMapClass.標高点;
                    }
                case "ShoreLine":{
                        return BasicMapClass.水涯線;
                    }
                case "Building":{
                        return BasicMapClass.建築物の外周線;
                    }
                case "Municipalities":{
                        return BasicMapClass.市町村の町若しくは字の境界線及び代表点;
                    }
                case "CityBlock":{
                        return BasicMapClass.街区の境界線及び代表点;
                    }
                // Inside this table the DEM identifiers are short: "5L" gives the laser 5m member,
                // "5P" the 5m class B member, and "10A" and "10B" the two 10m members.
                case "5L":{
                        return BasicMapClass.数値標高モデル5MレーザClsA;
                    }
                case "5P":{
                        return BasicMapClass.数値標高モデル5M写真ClsB;
                    }
                case "10A":{
                        return BasicMapClass.数値標高モデル10MClsA;
                    }
                case "10B":{
                        return BasicMapClass.数値標高モデル10MClsB;
                    }
                default:{
                        return BasicMapClass.未定義;
                    }
            }
        }
    }
}
