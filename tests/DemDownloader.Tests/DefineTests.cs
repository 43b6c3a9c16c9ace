/*
 * Checks extension conversions between map kind enums and their codes, names and XML tags, and the
 * starting state of a new DownloadItem. Enum-to-string conversions throw for 未定義, while unknown
 * strings map to 未定義 or to an empty name.
 */
using System;
using DemDownloader.Class;
using DemDownloader.Class.Define;
using DemDownloader.Class.DownLoader;
using Xunit;

namespace DemDownloader.Tests
{
    /// <summary>
    /// 種別コードと名称の変換、ダウンロードジョブ
    /// </summary>
    public class DefineTests
    {
        [Fact]
        public void BasicMapClass_ConvertsToCodeAndNamesAndBack()
        {
            foreach (BasicMapClass value in Enum.GetValues<BasicMapClass>())
            {
                // 未定義 is skipped because its enum-to-string conversions throw, as the next test
                // shows.
                if (value == BasicMapClass.未定義)
                {
                    continue;
                }
                // Round trip: each defined member turns into its code string, and that code maps
                // back to the same member.
                Assert.Equal(value, value.ToStringValue().ToDownloadClassCode());
                Assert.NotEqual("", value.ToStringValue().ToDownloadNameValue());
            }
            Assert.Equal("05", BasicMapClass.行政区画の境界線及び代表点.ToStringValue());
            Assert.Equal("数値標高モデル 5mメッシュA", BasicMapClass.数値標高モデル5MレーザClsA.ToDownloadPathNameValue());
            Assert.Equal("数値標高モデル 5mメッシュ(写真B)", BasicMapClass.数値標高モデル5M写真ClsB.ToDownloadNameValue());
            Assert.Equal("海岸線", "02".ToDownloadNameValue());
            Assert.Equal("", "99".ToDownloadNameValue());
        }

        [Fact]
        public void BasicMapClass_未定義Throws()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => BasicMapClass.未定義.ToStringValue());
            Assert.Throws<ArgumentOutOfRangeException>(() => BasicMapClass.未定義.ToDownloadPathNameValue());
            Assert.Throws<ArgumentOutOfRangeException>(() => BasicMapClass.未定義.ToDownloadNameValue());
            // The reverse direction does not throw: the unknown code 99 maps to 未定義.
            Assert.Equal(BasicMapClass.未定義, "99".ToDownloadClassCode());
        }

        [Fact]
        public void XmlTagAndFlag_Convert()
        {
            Assert.Equal(BasicMapClass.道路縁, "Road".ToDownloadClassCodeByXml());
            Assert.Equal(BasicMapClass.数値標高モデル5M写真ClsB, "5P".ToDownloadClassCodeByXml());
            // XML tags use a separate vocabulary from the two-digit codes; an unrecognised tag
            // such as Unknown also gives 未定義.
            Assert.Equal(BasicMapClass.未定義, "Unknown".ToDownloadClassCodeByXml());
            Assert.Equal("1", true.ToNumberString());
            Assert.Equal("0", false.ToNumberString());
        }

        [Fact]
        public void DemType_ConvertsToCodeAndBack()
        {
            foreach (string code in new[] { "DEM5A", "DEM5B", "DEM5C", "DEM10A", "DEM10B" })
            {
                Assert.Equal(code, code.ToDownloadCode().ToDownloadCode());
            }
            Assert.Equal(DemType.Dem10MTopoMapB, "DEM10B".ToDownloadCode());
            // A code outside the five listed, such as DEM1A, gives DemType.None, and None converts
            // to an empty string.
            Assert.Equal(DemType.None, "DEM1A".ToDownloadCode());
            Assert.Equal("", DemType.None.ToDownloadCode());
            Assert.Equal("5mメッシュ(写真2)", DemType.Dem5MPictureC.ToDownloadName());
        }

        [Fact]
        public void MapKinds_HaveTheirLabels()
        {
            Assert.Equal("", MapClass.None.ToStringValue());
            Assert.Equal("基盤地図", MapClass.BasicMap.ToStringValue());
            Assert.Equal("国土数値", MapClass.NumericalMap.ToStringValue());
            Assert.Equal("土地利用細分メッシュ", NumericalMapClass.土地利用細分メッシュ.ToDownloadNameValue());
        }

        [Fact]
        public void DownloadItem_StartsAtSentinelsWithItsOwnGuid()
        {
            DownloadItem item = new DownloadItem();

            // A new item starts at sentinel values: Index -1, no map kind, undefined class and
            // unprocessed state.
            Assert.Equal(-1, item.Index);
            Assert.Equal(MapClass.None, item.MapType);
            Assert.Equal(BasicMapClass.未定義, item.BasicMapClassCode);
            Assert.Equal(JobStateClass.UnProcessed, item.DownloadState);
            // PrimaryId differs between two new instances, so each item gets its own identifier at
            // construction.
            Assert.NotEqual(item.PrimaryId, new DownloadItem().PrimaryId);
            DisplayTextAttribute text = (DisplayTextAttribute)Attribute.GetCustomAttribute(
                typeof(ResultCode).GetField(nameof(ResultCode.Error)), typeof(DisplayTextAttribute));
            Assert.Equal("Error", text.Text);
        }
    }
}
