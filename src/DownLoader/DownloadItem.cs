/*
 * Holds one download job: the map category and class it belongs to, its mesh code, where to fetch
 * it, its size and its processing state. The constructor runs Init, which gives each item a fresh
 * Guid and starting values, so no string property begins as null. Every property has a public
 * setter and none checks the others. Keeping MapType consistent with BasicMapClassCode or
 * NumericalMapClassCode is up to whoever sets them.
 */
using System;
using DemDownloader.Class.Define;
namespace DemDownloader.Class.DownLoader{
    public class DownloadItem{
        public DownloadItem(){
            Init();
        }
        private void Init()
        {
            // A new Guid on every construction means two items with identical fields still have
            // different PrimaryId values.
            this.PrimaryId=Guid.NewGuid();
            this.MapType=MapClass.None;
            this.MeshCode="";
            this.BasicMapClassCode=BasicMapClass.未定義;
            this.NumericalMapClassCode=NumericalMapClass.未定義;
            this.ClassName="";
            this.DownloadAddress="";
            this.FileSize=0;
            // Each item starts as UnProcessed, with FileSize 0 until a caller sets the real size.
            this.DownloadState=JobStateClass.UnProcessed;
            // -1 is outside any zero-based position, so it marks an item that has not been given
            // an index yet.
            this.Index=-1;
            this.SearchResutlFiles="";

        }
        public Guid PrimaryId{ get; set; }
        public int Index{ get; set; }
        public string SearchResutlFiles{ get; set; }
        public string MeshCode{ get; set; }
        public MapClass MapType{ get; set; }
        public BasicMapClass BasicMapClassCode{ get; set; }
        public NumericalMapClass NumericalMapClassCode{ get; set; }
        public string ClassName{ get; set; }
        public string DownloadAddress{ get; set; }
        public int FileSize{ get; set; }
        public JobStateClass DownloadState{ get; set; }
    }
}
