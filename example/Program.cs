/*
 * Reads a request record file, prints its timeout, proxy, user, mesh size, download folder and
 * mesh codes, then copies the folder and mesh codes into a DownloadConfiguration, saves it to a
 * binary file and reads it back to show the round trip. The exit code is 1 when the request does
 * not decode and 0 otherwise; errors from saving or loading are not caught.
 */
using System;
using DemDownloader.Class;

namespace DemDownloader.Example
{
    /// <summary>
    /// 体裁要求記録ファイルを読み込み、ダウンロード設定を保存して読み戻す例
    /// </summary>
    class Program
    {
        /// <summary>
        /// 使い方: DemDownloader.Example [体裁要求記録ファイル] [設定ファイル]
        /// </summary>
        static int Main(string[] args)
        {
            // With no arguments the request path falls back to RequestRecord.DefaultFileName and
            // the configuration path to config.bin, both relative to the working directory.
            string requestPath = args.Length > 0 ? args[0] : RequestRecord.DefaultFileName;
            string configurationPath = args.Length > 1 ? args[1] : "config.bin";

            // 体裁要求記録ファイルの読み込み
            RequestRecord request = new RequestRecord();
            // After a successful read DecodeXml deletes the file unless the DelReqXml app setting
            // is 0, so rerunning on the same path can report invalid.
            bool valid = request.DecodeXml(requestPath);
            Console.WriteLine("Request file {0}: {1}", requestPath, valid ? "valid" : "invalid");
            if (!valid)
            {
                return 1;
            }
            Console.WriteLine("TermTimeOutSec: {0}", request.TermTimeOutSec);
            Console.WriteLine("Proxy: UseProxy={0} UseIeProxy={1} Server={2} Port={3} UseAuth={4} Id={5}",
                request.Proxy.UseProxy, request.Proxy.UseIeProxy, request.Proxy.Server,
                request.Proxy.Port, request.Proxy.UseAuth, request.Proxy.Id);
            Console.WriteLine("BasicMapUser: Id={0}", request.BasicMapUser.Id);
            Console.WriteLine("MeshSize: {0}", request.Download.MeshSize);
            Console.WriteLine("DlFolder: {0}", request.Download.DlFolder);
            foreach (string meshCode in request.Download.MeshCodes)
            {
                Console.WriteLine("MeshCode: {0}", meshCode);
            }

            // ダウンロード設定の保存と読み戻し
            DownloadConfiguration configuration = new DownloadConfiguration();
            configuration.DownloadRootPath = request.Download.DlFolder;
            configuration.SelectedMeshs.AddRange(request.Download.MeshCodes);
            DownloadConfiguration.Serialize(configuration, configurationPath);

            DownloadConfiguration loaded = DownloadConfiguration.DeSerialize(configurationPath);
            Console.WriteLine("Saved {0}, loaded DownloadRootPath: {1}", configurationPath, loaded.DownloadRootPath);
            foreach (string mesh in loaded.SelectedMeshs)
            {
                Console.WriteLine("Loaded mesh: {0}", mesh);
            }
            return 0;
        }
    }
}
