namespace DemDownloader.Class
{
    /// <summary>  
    /// 処理結果区分  
    /// </summary>  
    public enum ResultCode
    {
        /// <summary>  
        /// 正常終了  
        /// </summary>  
        [DisplayText("Ok")]
        Ok,
        /// <summary>  
        /// キャンセル  
        /// </summary>  
        [DisplayText("Cancel")]
        Cancel,
        /// <summary>  
        /// エラー  
        /// </summary>  
        [DisplayText("Error")]
        Error
    }
}
