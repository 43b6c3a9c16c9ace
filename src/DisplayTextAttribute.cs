/*
 * Holds a fixed display string for an enum member; it is read back by reflection, so
 * Attribute.GetCustomAttribute on the field of ResultCode.Error yields "Error".
 */
using System;

namespace DemDownloader.Class
{
    /// <summary>
    /// 列挙値の表示文字列
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayTextAttribute : Attribute
    {
        private readonly string _text;

        /// <summary>
        /// DisplayTextAttributeのコンストラクタ
        /// </summary>
        public DisplayTextAttribute(string text)
        {
            _text = text;
        }
        /// <summary>
        /// 表示文字列
        /// </summary>
        public string Text
        {
            get { return _text; }
        }
    }
}
