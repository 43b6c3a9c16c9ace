/*
 * Holds download settings (the target, selected mesh codes, a list of polyline points, an output
 * root path, and the map view's center and zoom) and saves or restores them as a single binary
 * file. Serialize writes the whole object graph with BinaryFormatter. DeSerialize reads it back
 * through a nested binder, which accepts only types from this assembly and a fixed set of core
 * value, string and generic-collection types. Any other type named in the stream throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DemDownloader.Class.Remote;

namespace DemDownloader.Class
{
    /// <summary>
    /// Because BinaryFormatter stores the private fields below by name, renaming, removing or
    /// retyping any of them can stop previously saved files from loading.
    /// </summary>
    [Serializable]
    public class DownloadConfiguration
    {
        private DownloadTargetClass _downloadTarget;
        private List<string> _selectedMeshs;
        private List<PointD> _polyLinePoints;
        private string _downloadRootPath;
        /// <summary>
        /// Init does not set this or the center, so a new instance starts with zoom 0 and a default
        /// center until they are assigned.
        /// </summary>
        private Double _mapZoomRate;
        private PointD _mapCenter;

        /// <summary>
        /// DownloadConfigurationsのコンストラクタ
        /// </summary>
        public DownloadConfiguration()
        {
            // BinaryFormatter does not run this constructor when restoring an object, so objects
            // from DeSerialize take every field value, including any null, from the file rather
            // than from Init.
            Init();
        }
        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Init()
        {
            // Init gives the target, both lists and the root path non-null starting values, with
            // the root path an empty string rather than null.
            _downloadTarget = new DownloadTargetClass();
            _selectedMeshs = new List<string>();
            _polyLinePoints = new List<PointD>();
            _downloadRootPath = "";
        }
        /// <summary>
        /// 表示地図の中心
        /// </summary>
        public PointD MapCenter 
        {
            get { return _mapCenter; }
            set { _mapCenter = value; } 
        }
        /// <summary>
        /// 表示地図の拡大倍率
        /// </summary>
        public Double MapZoomRate
        {
            get { return _mapZoomRate; }
            set { _mapZoomRate = value; }
        }
        /// <summary>
        /// ダウンロード対象データ
        /// </summary>
        public DownloadTargetClass DownloadTarget
        {
            get { return _downloadTarget; }
            set { _downloadTarget = value; }
        }
        /// <summary>
        /// 選択メッシュ
        /// </summary>
        public List<string> SelectedMeshs
        {
            get { return _selectedMeshs; }
            set { _selectedMeshs = value; }
        }
        /// <summary>
        /// 指示線
        /// </summary>
        public List<PointD> PolyLinePoints
        {
            get { return _polyLinePoints; }
            set { _polyLinePoints = value; }
        }
        /// <summary>
        /// ダウンロードルートパス
        /// </summary>
        public string DownloadRootPath
        {
            get { return _downloadRootPath; }
            set { _downloadRootPath = value; }
        }
        /// <summary>
        /// シリアライズ
        /// </summary>
        public static void Serialize(DownloadConfiguration info, string path)
        {
            // FileStreamオブジェクトの作成
            using FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);

            // シリアライズオブジェクトの作成
            BinaryFormatter formatter = new BinaryFormatter();

            // ファイルへシリアル化
            formatter.Serialize(fs, info);

            // ファイルを閉じる(Serialize が例外を投げたときは using が閉じる)
            fs.Close();
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        public static DownloadConfiguration DeSerialize(string path)
        {
            // FileStreamオブジェクトの作成
            using FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);

            // デシリアライズオブジェクトの作成
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder must be set before Deserialize runs. Every type name in the stream passes
            // through BindToType, and the first rejected type aborts the whole read with a
            // SerializationException.
            formatter.Binder = new ConfigurationBinder();

            // ファイルからデシリアライズ
            object savedData = formatter.Deserialize(fs);

            //ファイルを閉じる
            fs.Close();

            // The cast throws InvalidCastException if the file's root object is some other allowed
            // type, such as a bare List<string>.
            return (DownloadConfiguration)savedData;
        }

        /// <summary>
        /// デシリアライズ可能な型を制限する
        /// </summary>
        private sealed class ConfigurationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unresolvable name yield null instead of throwing, so
                // unknown types get the same rejection as disallowed ones.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);

                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }

                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type, so PointD[] passes or fails exactly as
                // PointD does, and nested arrays recurse down to the innermost element.
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }

                // Delegate types are refused even when declared in this assembly, so this test has
                // to stay ahead of the assembly test below.
                if (typeof(Delegate).IsAssignableFrom(type))
                {
                    return false;
                }

                // Each type argument must pass on its own, and then the generic type itself faces
                // the tests below. For example, List<string> passes because string passes and
                // List<> sits in System.Collections.Generic in the core library.
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                }

                if (type.Assembly == typeof(DownloadConfiguration).Assembly)
                {
                    return true;
                }

                // From the core library, only primitives, enums, string, the listed value types,
                // Nullable<T> and the generic collections are accepted; anything else there, such
                // as plain object, is refused.
                if (type.Assembly == typeof(object).Assembly)
                {
                    return type.IsPrimitive
                        || type.IsEnum
                        || type == typeof(string)
                        || type == typeof(decimal)
                        || type == typeof(DateTime)
                        || type == typeof(TimeSpan)
                        || type == typeof(Guid)
                        || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                        || type.Namespace == "System.Collections.Generic";
                }

                // Types from any other assembly are refused.
                return false;
            }
        }
    }
}
