/*
 * Holds the capture rectangle and the capture form's screen position as static state that any form
 * can read or set, and expands date-time tokens in a file-name pattern.
 */
using System;

namespace MiniCapture {
    class ETC {
        private static System.Drawing.Point captureFormLocation;
        private static System.Drawing.Rectangle captureRectangle;
        public static System.Drawing.Rectangle CaptureRectangle {
            get { return captureRectangle; }
            set { captureRectangle = value; }
        }
        public static System.Drawing.Point CaptureFormLocation {
            get { return captureFormLocation; }
            set { captureFormLocation = value; }
        }
        
        /// <summary>
        /// 保存するファイルのファイル名を置換して返す
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>置換した後の文字列</returns>
        public static string ConvertFileName(string fileName) {
            // 変数置き換え
            fileName = fileName.Replace("yyyy", DateTime.Now.Year.ToString());
            // Replace is case-sensitive, so lowercase "mm" (month) and uppercase "MM" (minute)
            // stay distinct. Values are not zero-padded and the hour is 0–23, so month 3, day 4
            // turns "mmdd" into "34".
            fileName = fileName.Replace("mm", DateTime.Now.Month.ToString());
            fileName = fileName.Replace("dd", DateTime.Now.Day.ToString());
            fileName = fileName.Replace("hh", DateTime.Now.Hour.ToString());
            fileName = fileName.Replace("MM", DateTime.Now.Minute.ToString());
            fileName = fileName.Replace("ss", DateTime.Now.Second.ToString());

            return fileName;
        }
    }
}
