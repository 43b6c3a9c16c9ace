/*
 * Loads a download request from an XML file into a communication timeout and three parts: proxy
 * settings, download settings (mesh size, folder, mesh codes) and BasicMapUser credentials.
 * DecodeXml resets the parts with Init, reads each value by XPath through ReadXmlElement, and
 * counts each required value that is missing or empty. It returns false if that count is above
 * zero or if anything throws, and whatever was filled in stays readable either way. Proxy values
 * are read in a nested order: the IE flag only when UseProxy is on, server, port and auth flag
 * only when the IE proxy is off, and ID and password only when auth is on. After each call the
 * file is deleted unless the DelReqXml app setting is "0".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;//Link to XML用
using System.Xml.XPath;//XPath用

using System.Configuration;//appSettings用
using System.IO;

namespace DemDownloader.Class
{
    [Serializable]
    public class RequestRecord
    {
        /// <summary>
        /// 体裁要求記録ファイルの名前
        /// </summary>
        public const string DefaultFileName = "request.xml";

        public RequestRecord()
        {
            Init();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Init()
        {
            // Init replaces the three part objects rather than clearing them, so references taken
            // from Proxy, Download or BasicMapUser before a DecodeXml call keep the old values;
            // the timeout is not touched here.
            _proxyField = new RequestProxy();
            _downloadField = new RequestDownload();
            _basicMapUserField = new RequestBasicMapUser();       
        }

        /// <summary>
        /// 指定したパス（XPath書式）の値を返す
        /// </summary>
        /// <param name="elemObj">xml要素</param>
        /// <param name="elementPath">XPath書式・記法に従った文字列</param>
        /// <returns></returns>
        public string ReadXmlElement(XElement elemObj, string elementPath)
        {
            string ret = "";

            // XPathSelectElement returns the first match in document order, and a path starting
            // with // may match anywhere in the loaded document.
            XElement item = elemObj.XPathSelectElement(elementPath);

            if (item != null)
            {
                // Value joins the text of all descendant nodes, so an element with child elements
                // yields their combined text.
                ret = item.Value;
            }

            // Missing and empty elements both give "", so callers cannot tell them apart.
            return ret;
        }

        /// <summary>
        /// 体裁要求記録ファイルを読み込むとともに
        /// 値を検査し、問題があればfalseを返す.
        /// </summary>
        /// <param name="xmlFileName">ファイル名/フルパス</param>
        /// <returns>読み込みの成否</returns>
        public bool DecodeXml(string xmlFileName)
        {
	        int xmlDataErrorCnt = 0;	// XMLデータ内容エラーの数
            bool ret = true;

            Init();

            try
            {
                // A missing or malformed file throws here and becomes a false result in the catch,
                // with every part at its Init defaults and TermTimeOutSec keeping whatever value
                // it had before the call.
                XElement rootElement = XElement.Load(xmlFileName);

                // タイムアウト値
                _termTimeOutSec = 100;		// 通信タイムアウト値の初期値

                string value = ReadXmlElement(rootElement, "//TimeOut");

                // An absent TimeOut is not an error and leaves 100. A non-numeric value such as
                // "abc" also falls back to 100, while "30" gives 30 seconds.
                if (value.Length > 0)
                {
                    int iValue;
                    if(!int.TryParse(value, out iValue))
                    {
                        iValue = 100;
                    }

                    _termTimeOutSec = iValue;
                }

                // プロキシ使用フラグ
                value = ReadXmlElement(rootElement, "//Proxy//UseProxy");

                if (value.Length > 0)
                {
                    // Only the exact text "1" turns the flag on; "0", "true" or " 1" all give
                    // false.
                    _proxyField.UseProxy = value == "1" ? true : false;
                }
                else
                {
                    // A missing UseProxy counts an error and leaves the flag false, so the whole
                    // proxy block below is skipped and adds no further errors.
                    xmlDataErrorCnt++;
                }

                //プロキシを使用している場合
                if (_proxyField.UseProxy)
                {
                    //IEプロキシ使用フラグ
                    value = ReadXmlElement(rootElement, "//Proxy//UseIeProxy");

                    if (value.Length > 0)
                    {
                        _proxyField.UseIeProxy = value == "1" ? true : false;
                    }
                    else
                    {
                        // With UseIeProxy missing it stays false, so server, port and auth flag
                        // are still read and each counts an error if absent.
                        xmlDataErrorCnt++;
                    }

                    //IEプロキシを使用していない場合
                    if (!_proxyField.UseIeProxy)
                    {
                        //プロキシアドレス
                        value = ReadXmlElement(rootElement, "//Proxy//Server");

                        if (value.Length > 0)
                        {
                            _proxyField.Server = value;
                        }
                        else
                        {
                            xmlDataErrorCnt++;
                        }
                        //プロキシポート
                        value = ReadXmlElement(rootElement, "//Proxy//Port");

                        if (value.Length > 0)
                        {
                            int iValue;
                            if (!int.TryParse(value, out iValue))
                            {
                                // A non-numeric port becomes 8080 without counting an error,
                                // whereas an absent Port counts an error and leaves the
                                // constructor's -1.
                                iValue = 8080;
                            }

                            _proxyField.Port = iValue;

                        }
                        else
                        {
                            xmlDataErrorCnt++;
                        }
                        //プロキシ認証使用フラグ
                        value = ReadXmlElement(rootElement, "//Proxy//UseAuth");

                        if (value.Length > 0)
                        {
                            _proxyField.UseAuth = value == "1" ? true : false;
                        }
                        else
                        {
                            xmlDataErrorCnt++;
                        }

                        //プロキシ認証使用の場合
                        if (_proxyField.UseAuth)
                        {
                            //プロキシ認証ID
                            value = ReadXmlElement(rootElement, "//Proxy//Id");

                            // ID and password are required only when the auth flag read just above
                            // was exactly "1".
                            if (value.Length > 0)
                            {
                                _proxyField.Id = value;
                            }
                            else
                            {
                                xmlDataErrorCnt++;
                            }
                            //プロキシ認証PW
                            value = ReadXmlElement(rootElement, "//Proxy//Pw");

                            if (value.Length > 0)
                            {
                                _proxyField.Pw = value;
                            }
                            else
                            {
                                xmlDataErrorCnt++;
                            }
                        }
                    }
                }

                //BasicMapUser認証ID
                value = ReadXmlElement(rootElement, "//BasicMapUser//Id");

                if (value.Length > 0)
                {
                    _basicMapUserField.Id = value;
                }
                else
                {
                    // A missing BasicMapUser Id counts an error and leaves Id null, since
                    // RequestBasicMapUser sets no initial values. These credentials are required
                    // whatever the proxy settings are.
                    xmlDataErrorCnt++;
                }
                //BasicMapUser認証PW
                value = ReadXmlElement(rootElement, "//BasicMapUser//Pw");

                if (value.Length > 0)
                {
                    _basicMapUserField.Pw = value;
                }
                else
                {
                    xmlDataErrorCnt++;
                }

                //ダウンロードメッシュタイプ
                value = ReadXmlElement(rootElement, "//Download//MeshSize");

                if (value.Length > 0)
                {
                    // Unlike TimeOut and Port, Convert.ToInt32 throws on text such as "2k" or on
                    // overflow. That jumps to the catch, skips the remaining reads and makes the
                    // result false.
                    _downloadField.MeshSize = Convert.ToInt32(value);
                }
                else
                {
                    xmlDataErrorCnt++;
                }

                //ダウンロードフォルダ名
                value = ReadXmlElement(rootElement, "//Download//DlFolder");

                if (value.Length > 0)
                {
                    _downloadField.DlFolder = value;
                }
                else
                {
                    xmlDataErrorCnt++;
                }
                //ダウンロードメッシュコード
                _downloadField.MeshCodes.Clear();
                XElement meshCodesElement = rootElement.XPathSelectElement("//Download//MeshCodes");

                if (meshCodesElement != null)
                {

                    // Walks the direct children in order, skipping text and comment nodes, and
                    // stores each child element's trimmed text. An empty MeshCodes element gives
                    // an empty list without counting an error.
                    XNode current = meshCodesElement.FirstNode;

                    while (current != null)
                    {
                        XElement element = current as XElement;
                        if (element != null)
                        {
                            _downloadField.MeshCodes.Add(element.Value.Trim());
                        }
                        current = current.NextNode;

                    }
                }
                else
                {
                    // Only a completely missing MeshCodes element counts as an error.
                    xmlDataErrorCnt++;
                }

                //xmlのエラーがあった場合は戻り値=false
                if (xmlDataErrorCnt > 0)
                {
                    // The count itself is not exposed, so callers learn only that at least one
                    // value was missing.
                    ret = false;
                }
            }
            catch (System.Exception)
            {
                // Any load, XPath or conversion exception becomes a false result; the message is
                // dropped.
                ret = false;
            }
            finally
            {
	            // Runs after success and failure alike. The indexer returns null when DelReqXml is
	            // absent, which is not "0", so by default the file is deleted. An exception from
	            // File.Delete is not caught here and leaves the method.
	            if (ConfigurationManager.AppSettings["DelReqXml"] != "0")
	            {
		            File.Delete(xmlFileName);
	            }

            }


            return ret;
        }
        /// <summary>
        /// 通信タイムアウト値
        /// </summary>
        public int TermTimeOutSec
        {
            get { return _termTimeOutSec; }
            set { _termTimeOutSec = value; }
        }

        /// <summary>
        /// プロキシ情報
        /// </summary>
        public RequestProxy Proxy
        {
            get { return _proxyField; }
            set { _proxyField = value; }
        }

        /// <summary>
        /// ダウンロード情報
        /// </summary>
        public RequestDownload Download
        {
            get { return _downloadField; }
            set { _downloadField = value; }
        }

        /// <summary>
        /// baseMap認証情報
        /// </summary>
        public RequestBasicMapUser BasicMapUser
        {
            get { return _basicMapUserField; }
            set { _basicMapUserField = value; }
        }

        // 通信タイムアウト時間（秒）
        private int _termTimeOutSec;
        // プロキシ情報
        private RequestProxy _proxyField;
        // ダウンロード情報
        private RequestDownload _downloadField;
        //認証情報
        private RequestBasicMapUser _basicMapUserField;

    }
    /// <summary>
    /// Defaults mean no proxy. Port -1 marks a port that was never read, and the string fields
    /// start empty rather than null.
    /// </summary>
    [Serializable]
    public class RequestProxy
    {
        private bool _useProxyField;
        private bool _useIeProxyField;
        private bool _useAuthField;
        private string _server;
        private int _port;
        private string _idField;
        private string _pwField;

        public RequestProxy()
        {
            _useProxyField = false;
            _useIeProxyField = false;
            _useAuthField = false;
            _server = "";
            _port = -1;
            _idField = "";
            _pwField = "";

        }
        /// <summary>
        /// プロキシ使用フラグ
        /// </summary>
        public bool UseProxy
        {
            get { return _useProxyField; }
            set { _useProxyField = value; }
        }

        /// <summary>
        /// IEプロキシ使用フラグ
        /// </summary>
        public bool UseIeProxy
        {
            get { return _useIeProxyField; }
            set { _useIeProxyField = value; }
        }

        /// <summary>
        /// プロキシ認証使用フラグ
        /// </summary>
        public bool UseAuth
        {
            get { return _useAuthField; }
            set { _useAuthField = value; }
        }

        /// <summary>
        /// プロキシアドレス
        /// </summary>
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        /// <summary>
        /// プロキシポート
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// プロキシ認証ID
        /// </summary>
        public string Id
        {
            get { return _idField; }
            set { _idField = value; }
        }

        /// <summary>
        /// プロキシ認証PW
        /// </summary>
        public string Pw
        {
            get { return _pwField; }
            set { _pwField = value; }
        }
    }
    [Serializable]
    public class RequestDownload
    {
        private List<string> _meshCodesField;
        private int _meshSizeField;
        private string _dlFolderField;

        /// <summary>
        /// MeshSize 0 and an empty folder remain when their elements are absent, and DecodeXml
        /// counts each of those as an error.
        /// </summary>
        public RequestDownload()
        {
            _meshCodesField = new List<string>();
            _meshSizeField = 0;
            _dlFolderField = "";

        }
        /// <summary>
        /// ベクトルタイル要求に規定するダウンロードメッシュコードの配列。
        /// </summary>
        public List<string> MeshCodes
        {
            get { return _meshCodesField; }
            set { _meshCodesField = value; }
        }

        /// <summary>
        /// ベクトルタイル要求に規定する要求メッシュサイズ。
        /// </summary>
        public int MeshSize
        {
            get { return _meshSizeField; }
            set { _meshSizeField = value; }
        }

        /// <summary>
        /// ベクトルタイル要求に規定するダウンロード先。
        /// </summary>
        public string DlFolder
        {
            get { return _dlFolderField; }
            set { _dlFolderField = value; }
        }
    }
    /// <summary>
    /// BaseMap認証情報。
    /// </summary>
    [Serializable]
    public class RequestBasicMapUser
    {
        /// <summary>
        /// Both fields start null, because unlike RequestProxy this class has no constructor giving
        /// them empty strings.
        /// </summary>
        private string _idField;
        private string _pwField;

        /// <summary>
        /// ユーザーID。
        /// </summary>
        public string Id
        {
            get { return _idField; }
            set { _idField = value; }
        }

        /// <summary>
        /// パスワード。
        /// </summary>
        public string Pw
        {
            get { return _pwField; }
            set { _pwField = value; }
        }
    }

}
