// KeyboardMouseCapture ライブラリの代用品（スタブ）です。
// 本物は Windows のグローバルな低レベル キーボード フックで、どのアプリに押されたキーも拾います。
// そのフックは Mono では動かないため、この代用品は Application.AddMessageFilter で
// ミニキャプチャー自身のウィンドウに届いたキーだけを拾い、同じ KeyDown / KeyUp イベントを起こします。
using System;
using System.Windows.Forms;

namespace KeyboardMouseCapture
{
    public static class KeybordCapture
    {
        public static event EventHandler<KeybordCaptureEventArgs> KeyDown;
        public static event EventHandler<KeybordCaptureEventArgs> KeyUp;

        static KeybordCapture()
        {
            Application.AddMessageFilter(new KeybordMessageFilter());
        }

        /// <summary>
        /// 押されたキーの情報
        /// </summary>
        public class KeybordCaptureEventArgs : EventArgs
        {
            private int keyCode;
            private int scanCode;
            public KeybordCaptureEventArgs(int keyCode, int scanCode)
            {
                this.keyCode = keyCode;
                this.scanCode = scanCode;
            }
            public int KeyCode
            {
                get { return keyCode; }
            }
            public int ScanCode
            {
                get { return scanCode; }
            }
        }

        /// <summary>
        /// ウィンドウに届いたキーのメッセージからイベントを起こす
        /// </summary>
        private class KeybordMessageFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                EventHandler<KeybordCaptureEventArgs> handler;
                switch (m.Msg)
                {
                    case 0x0100: // WM_KEYDOWN
                    case 0x0104: // WM_SYSKEYDOWN
                        handler = KeyDown;
                        break;
                    case 0x0101: // WM_KEYUP
                    case 0x0105: // WM_SYSKEYUP
                        handler = KeyUp;
                        break;
                    default:
                        return false;
                }
                int keyCode = (int)m.WParam.ToInt64();
                // 低レベル フックは左の Ctrl を LControlKey として知らせる
                if (keyCode == (int)Keys.ControlKey) keyCode = (int)Keys.LControlKey;
                int scanCode = (int)((m.LParam.ToInt64() >> 16) & 0xFF);
                if (handler != null) handler(null, new KeybordCaptureEventArgs(keyCode, scanCode));
                return false;
            }
        }
    }
}
