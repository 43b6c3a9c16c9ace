/*
 * Saves a DownloadConfiguration to a temporary file and reads it back, checking that every set
 * value survives. Also checks that DeSerialize rejects a binary stream whose root object is not an
 * allowed type.
 */
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DemDownloader.Class;
using Xunit;

namespace DemDownloader.Tests
{
    /// <summary>
    /// ダウンロード設定の保存と読み込み
    /// </summary>
    public class DownloadConfigurationTests
    {
        [Fact]
        public void SerializeAndDeSerialize_KeepEveryValue()
        {
            DownloadConfiguration info = new DownloadConfiguration();
            info.MapCenter = new PointD(139.7, 35.6);
            info.MapZoomRate = 2.5;
            info.SelectedMeshs.Add("533945");
            info.SelectedMeshs.Add("533946");
            info.PolyLinePoints.Add(new PointD(1, 2));
            info.PolyLinePoints.Add(new PointD(3, 4));
            info.DownloadRootPath = "/tmp/dl";
            string path = Path.GetTempFileName();

            DownloadConfiguration.Serialize(info, path);
            DownloadConfiguration loaded = DownloadConfiguration.DeSerialize(path);

            Assert.Equal(new PointD(139.7, 35.6), loaded.MapCenter);
            Assert.Equal(2.5, loaded.MapZoomRate);
            // List equality compares element by element, so the order of the mesh codes and points
            // must be kept.
            Assert.Equal(info.SelectedMeshs, loaded.SelectedMeshs);
            Assert.Equal(info.PolyLinePoints, loaded.PolyLinePoints);
            Assert.Equal("/tmp/dl", loaded.DownloadRootPath);
            // DownloadTarget is never set here, yet it is not null after loading.
            Assert.NotNull(loaded.DownloadTarget);
            File.Delete(path);
        }

        [Fact]
        public void DeSerialize_RefusesATypeTheBinderDoesNotAllow()
        {
            string path = Path.GetTempFileName();
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                // GetTempFileName has already created an empty file, so FileMode.Create truncates
                // it before an ArrayList is written with a plain BinaryFormatter.
                new BinaryFormatter().Serialize(fs, new ArrayList { "533945" });
            }

            // DeSerialize must throw SerializationException rather than return the foreign object.
            Assert.Throws<SerializationException>(() => DownloadConfiguration.DeSerialize(path));
            File.Delete(path);
        }
    }
}
