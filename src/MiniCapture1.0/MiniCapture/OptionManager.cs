/*
 * Holds the four screenshot settings as process-wide static strings and moves them to and from an
 * XML file whose root element Option has one child element per setting. Initialize has to run
 * first: it fixes the file path and resets every setting to its default, and both LoadOption and
 * SaveOption use that path. LoadOption overlays only the elements it finds, while SaveOption
 * rewrites the whole file from the current values. The properties do no checking, so the allowed
 * values named in their summaries are kept only by the callers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MiniCapture
{
    /// <summary>
    /// 環境設定を config.xml に読み書きする
    /// </summary>
    static class OptionManager
    {
        /// <summary>
        /// Set only by Initialize. Before Initialize it is null: File.Exists(null) is false, so
        /// LoadOption does nothing, and XmlWriter.Create throws on a null path.
        /// </summary>
        private static string configPath;
        private static string screenshotAutosave;
        private static string screenshotFilename;
        private static string screenshotFoldername;
        private static string screenshotFiletype;

        /// <summary>
        /// 自動保存するかどうか（"yes" か "no"）
        /// </summary>
        public static string ScreenshotAutosave
        {
            get { return screenshotAutosave; }
            set { screenshotAutosave = value; }
        }
        /// <summary>
        /// 保存するファイル名の書式
        /// </summary>
        public static string ScreenshotFilename
        {
            get { return screenshotFilename; }
            set { screenshotFilename = value; }
        }
        /// <summary>
        /// 保存先のフォルダ（区切り文字で終わる）
        /// </summary>
        public static string ScreenshotFoldername
        {
            get { return screenshotFoldername; }
            set { screenshotFoldername = value; }
        }
        /// <summary>
        /// 保存形式（"jpg"、"bmp"、"png"）
        /// </summary>
        public static string ScreenshotFiletype
        {
            get { return screenshotFiletype; }
            set { screenshotFiletype = value; }
        }

        /// <summary>
        /// 設定ファイルのパスを覚えて、初期値を設定する
        /// </summary>
        /// <param name="path">設定ファイルのパス</param>
        public static void Initialize(string path)
        {
            configPath = path;
            screenshotAutosave = "no";
            screenshotFilename = "yyyymmdd_hhMMss";
            // The default folder is "screenshot" beside the executable, with a trailing separator
            // like every folder setting.
            screenshotFoldername = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "screenshot") + Path.DirectorySeparatorChar;
            screenshotFiletype = "png";
        }

        /// <summary>
        /// 設定ファイルを読み込む（無いときは初期値のまま）
        /// </summary>
        public static void LoadOption()
        {
            // A missing file keeps the current values, which are the defaults right after
            // Initialize. A malformed file makes Load throw before any setting is assigned, so the
            // values stay unchanged in that case too.
            if (!File.Exists(configPath)) return;
            XmlDocument doc = new XmlDocument();
            using (FileStream stream = File.OpenRead(configPath))
            {
                doc.Load(stream);
            }
            // Each setting keeps its current value when its element is absent, so a file holding
            // only some of the elements still loads.
            screenshotAutosave = ReadOption(doc, "ScreenshotAutosave", screenshotAutosave);
            screenshotFilename = ReadOption(doc, "ScreenshotFilename", screenshotFilename);
            screenshotFoldername = ReadOption(doc, "ScreenshotFoldername", screenshotFoldername);
            screenshotFiletype = ReadOption(doc, "ScreenshotFiletype", screenshotFiletype);
        }

        /// <summary>
        /// 設定ファイルに書き込む
        /// </summary>
        public static void SaveOption()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // Creates the file or overwrites an existing one; the folder holding it must already
            // exist.
            using (XmlWriter writer = XmlWriter.Create(configPath, settings))
            {
                writer.WriteStartElement("Option");
                writer.WriteElementString("ScreenshotAutosave", screenshotAutosave);
                writer.WriteElementString("ScreenshotFilename", screenshotFilename);
                writer.WriteElementString("ScreenshotFoldername", screenshotFoldername);
                writer.WriteElementString("ScreenshotFiletype", screenshotFiletype);
                writer.WriteEndElement();
            }
        }

        private static string ReadOption(XmlDocument doc, string name, string defaultValue)
        {
            // The indexer returns the first child element with that name, or null if there is
            // none; InnerText gives the element's text, which is empty for an empty element.
            XmlElement element = doc.DocumentElement[name];
            return element == null ? defaultValue : element.InnerText;
        }
    }
}
