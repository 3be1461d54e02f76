/*
 * Drives MainForm through reflection: it calls MainForm's private event handlers with made-up
 * event arguments, reads its private controls, then checks the results on screen, in
 * OptionManager's static settings, in files and on the clipboard. Each test gets a new instance,
 * so the constructor gives it a fresh temporary folder that holds both the config file and the
 * autosave target. Parallel runs are switched off for the assembly because OptionManager, ETC and
 * the clipboard are shared by the whole process. Dialog tests queue their actions with WhenShown
 * or BeginInvoke, because the dialog's modal loop blocks the handler under test until the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyboardMouseCapture;
using MiniCapture;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniCapture.Tests
{
    /// <summary>
    /// ミニキャプチャーの機能ごとのテストと、それを支える規則のテスト
    /// </summary>
    public class MiniCaptureTests : IDisposable
    {
        /// <summary>
        /// Random temporary folder for this test. It ends with a separator because the tests and
        /// the settings build file paths by plain concatenation, as in folder + "config.xml".
        /// </summary>
        private string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Field initializers run before the constructor body, so this form is built before
        /// OptionManager is re-initialized below. The constructor's settings therefore win over
        /// whatever MainForm's constructor put into OptionManager.
        /// </summary>
        private MainForm form = new MainForm();

        public MiniCaptureTests()
        {
            Directory.CreateDirectory(folder);
            // Resets all four settings to their defaults and points the config file into the
            // temporary folder. The file itself is not created here, and the options test relies
            // on that.
            OptionManager.Initialize(folder + "config.xml");
            OptionManager.ScreenshotFoldername = folder;
            // A name with no date parts, so autosaved files get fixed names such as shot.png.
            OptionManager.ScreenshotFilename = "shot";
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete also removes any shots and config.xml written during the test.
            Directory.Delete(folder, true);
        }

        private T Field<T>(object target, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, so
            // this line throws NullReferenceException; a wrong T throws InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private void Call(string name, object e)
        {
            // Invokes a private handler of the shared form with a null sender, so it only suits
            // handlers that ignore the sender. Exceptions thrown inside come back wrapped in
            // TargetInvocationException.
            typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        private void Key(string handler, Keys key)
        {
            // Fakes a key event with scan code 55, the value PressedKeyIsShown expects to see
            // after the key code.
            Call(handler, new KeybordCapture.KeybordCaptureEventArgs((int)key, 55));
        }

        /// <summary>
        /// ダイアログが開いたら、そのモーダル ループの中で action を実行する
        /// </summary>
        private void WhenShown(Form dialog, MethodInvoker action)
        {
            EventHandler handler = null;
            // The handler removes itself, so it acts only on the first visibility change and not
            // on the one when the dialog closes. BeginInvoke posts the action so it runs after
            // ShowDialog has entered its modal loop, which is the only message loop running while
            // the tested handler waits.
            handler = delegate { dialog.VisibleChanged -= handler; dialog.BeginInvoke(action); };
            dialog.VisibleChanged += handler;
        }

        private Size Shot()
        {
            // Size of the image currently shown; this throws if nothing has been captured yet.
            return Field<PictureBox>(form, "screenshotPicture").Image.Size;
        }

        [Fact]
        public void StartShowsTheMainWindowAndUsesConfigBesideTheProgram()
        {
            using (MainForm started = new MainForm())
            {
                Assert.Equal("ミニキャプチャー v0.3.1", started.Text);
                Assert.Equal(3, Field<MenuStrip>(started, "mainMenuStrip").Items.Count);
                Assert.True(Field<NotifyIcon>(started, "trayIcon").Visible);
            }
            // Read after a second MainForm was constructed. Constructing it is expected to point
            // OptionManager at config.xml beside the executable, replacing the temporary path set
            // in this class's constructor.
            string configPath = (string)typeof(OptionManager).GetField("configPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(Path.GetDirectoryName(Application.ExecutablePath) + "\\config.xml", configPath);
        }

        [Fact]
        public void PressedKeyIsShown()
        {
            Key("KeybordCapture_KeyDown", Keys.A);
            // The expected text is the key name, its numeric code in parentheses, then the scan
            // code: A is 65 and the scan code is 55.
            Assert.Equal("A(65) 55", Field<ToolStripStatusLabel>(form, "statusLabelInputKey").Text);
        }

        [Fact]
        public void PrintScreenShowsTheWholeScreen()
        {
            // Autosave is still "no" from Initialize, so the capture only appears on screen: Save
            // becomes usable but the folder stays empty.
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Shot());
            Assert.True(Field<ToolStripMenuItem>(form, "mainMenuItemSave").Enabled);
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void ControlPrintScreenShowsTheRectangleUntilControlIsReleased()
        {
            ETC.CaptureRectangle = new Rectangle(10, 20, 30, 40);
            // Holding left Ctrl makes PrintScreen capture ETC.CaptureRectangle, so the shot is 30
            // by 40. After the key-up, the same key captures the whole primary screen again, so
            // MainForm has to remember the Ctrl state between events.
            Key("KeybordCapture_KeyDown", Keys.LControlKey);
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Assert.Equal(new Size(30, 40), Shot());
            Key("KeybordCapture_KeyUp", Keys.LControlKey);
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Shot());
        }

        [Theory]
        [InlineData("jpg", new byte[] { 0xFF, 0xD8 })]
        [InlineData("bmp", new byte[] { (byte)'B', (byte)'M' })]
        [InlineData("png", new byte[] { 0x89, (byte)'P' })]
        public void AutosaveWritesTheFiletypeAndNumbersTakenNames(string filetype, byte[] magic)
        {
            OptionManager.ScreenshotAutosave = "yes";
            OptionManager.ScreenshotFiletype = filetype;
            // Two captures with a fixed name: the first writes shot.ext, and the second finds that
            // name taken and writes shot_1.ext. The first two bytes are the usual signatures of
            // JPEG, BMP and PNG files, which shows the chosen format was really written and not
            // only the extension.
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Assert.Equal(magic, File.ReadAllBytes(folder + "shot." + filetype).Take(2));
            Assert.True(File.Exists(folder + "shot_1." + filetype));
        }

        [Fact]
        public void SaveWritesTheFormatOfTheChosenFilter()
        {
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            SaveFileDialog saveDialog = Field<SaveFileDialog>(form, "saveDialog");
            saveDialog.FileName = folder + "saved.bmp";
            // FilterIndex counts from 1, and the test expects filter 2 to write a BMP file.
            saveDialog.FilterIndex = 2;
            // Showing the form creates its window handle, which BeginInvoke needs.
            form.Show();
            // Queued before the dialog opens, this runs inside the dialog's modal loop and presses
            // the AcceptButton of the last opened form, which is expected to be the save dialog.
            form.BeginInvoke((MethodInvoker)delegate { Application.OpenForms[Application.OpenForms.Count - 1].AcceptButton.PerformClick(); });
            Call("mainMenuItemSave_Click", EventArgs.Empty);
            Assert.Equal(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(folder + "saved.bmp").Take(2));
        }

        [Fact]
        public void SetRectangleStoresTheClientAreaOfTheClosedForm()
        {
            CaptureRectangleForm rectangleForm = Field<CaptureRectangleForm>(form, "captureRectangleForm");
            // The Load handler has to move the form to this point.
            ETC.CaptureFormLocation = new Point(50, 60);
            Size clientSize = Size.Empty;
            // The client size is read while the dialog is open. Closing a dialog shown with
            // ShowDialog hides it without disposing it, so PointToScreen still works in the
            // assertion below.
            WhenShown(rectangleForm, delegate { clientSize = rectangleForm.ClientSize; rectangleForm.Close(); });
            Call("mainMenuItemSetRectangle_Click", EventArgs.Empty);
            Assert.Equal(new Point(50, 60), rectangleForm.Location);
            Assert.Equal(new Rectangle(rectangleForm.PointToScreen(Point.Empty), clientSize), ETC.CaptureRectangle);
        }

        [Fact]
        public void ResetRectangleTakesTheMainClientArea()
        {
            form.Location = new Point(100, 120);
            ETC.CaptureRectangle = new Rectangle(10, 20, 30, 40);
            // The handler is expected to replace the rectangle with the main form's client area in
            // screen coordinates, whatever the rectangle held before.
            Call("mainMenuItemResetRectangle_Click", EventArgs.Empty);
            Assert.Equal(form.RectangleToScreen(form.ClientRectangle), ETC.CaptureRectangle);
        }

        [Fact]
        public void OptionsOkStoresAndSavesWhileCancelChangesNothing()
        {
            OptionForm optionForm = Field<OptionForm>(form, "optionForm");
            // Cancel after typing: the name stays "shot" and no config.xml appears, since only the
            // OK handler saves.
            WhenShown(optionForm, delegate { Field<TextBox>(optionForm, "textBoxFilename").Text = "x"; Field<Button>(optionForm, "buttonCancel").PerformClick(); });
            Call("mainMenuItemOption_Click", EventArgs.Empty);
            Assert.Equal("shot", OptionManager.ScreenshotFilename);
            Assert.False(File.Exists(folder + "config.xml"));

            WhenShown(optionForm, delegate
            {
                Field<CheckBox>(optionForm, "checkBoxAutosave").Checked = true;
                Field<TextBox>(optionForm, "textBoxFoldername").Text = folder + "sub";
                Field<ComboBox>(optionForm, "comboBoxFiletype").SelectedItem = "bmp";
                // The folder is typed without a trailing separator; the OK handler adds one.
                Field<Button>(optionForm, "buttonOK").PerformClick();
            });
            Call("mainMenuItemOption_Click", EventArgs.Empty);
            // Re-initializing first resets every setting to its default, so the values asserted
            // below can only come from the saved file.
            OptionManager.Initialize(folder + "config.xml");
            OptionManager.LoadOption();
            Assert.Equal("yes", OptionManager.ScreenshotAutosave);
            // Still "shot" and not the "x" typed before Cancel, because the dialog's fields are
            // refilled from the current settings before it is shown again.
            Assert.Equal("shot", OptionManager.ScreenshotFilename);
            Assert.Equal(folder + "sub" + Path.DirectorySeparatorChar, OptionManager.ScreenshotFoldername);
            Assert.Equal("bmp", OptionManager.ScreenshotFiletype);
        }

        [Fact]
        public void CopyPutsTheShotOnTheClipboardOnlyWhenThereIsOne()
        {
            Clipboard.SetText("前のテキスト");
            // No capture exists yet, so copying leaves the earlier text in place.
            Call("mainMenuItemCopy_Click", EventArgs.Empty);
            Assert.Equal("前のテキスト", Clipboard.GetText());
            Key("KeybordCapture_KeyDown", Keys.PrintScreen);
            Call("mainMenuItemCopy_Click", EventArgs.Empty);
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void VersionShowsNameAndVersionAndOkCloses()
        {
            InfoForm info = Field<InfoForm>(form, "programInfo");
            string text = null;
            WhenShown(info, delegate
            {
                // The window title and both labels, joined together.
                text = info.Text + Field<Label>(info, "labelProgramName").Text + Field<Label>(info, "labelVersion").Text;
                Field<Button>(info, "buttonOK").PerformClick();
            });
            Call("mainMenuItemVersion_Click", EventArgs.Empty);
            Assert.Equal("バージョン情報ミニキャプチャーバージョン 0.3.1", text);
        }

        [Fact]
        public void TrayClickShowsTheHiddenWindow()
        {
            form.Show();
            // Hidden after being shown once, so its window handle already exists.
            form.Hide();
            Call("trayIcon_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }

        [Fact]
        public void ExitRemovesTheTrayIcon()
        {
            form.Show();
            Call("mainMenuItemExit_Click", EventArgs.Empty);
            Assert.False(Field<NotifyIcon>(form, "trayIcon").Visible);
            Assert.Empty(Application.OpenForms);
            Application.DoEvents(); // 終了のメッセージを次のテストに残さない
        }

        [Fact]
        public void MousePositionIsShown()
        {
            // The arguments are button, clicks, x, y and wheel delta; the label shows "x,y delta",
            // here 5,7 2.
            Call("screenshotPicture_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 7, 2));
            Assert.Equal("5,7 2", Field<ToolStripStatusLabel>(form, "statusLabelMouse").Text);
        }

        [Fact]
        public void ConvertFileNameFillsEveryDatePart()
        {
            DateTime before = DateTime.Now;
            // Here mm is the month and MM the minute, the opposite of .NET format strings, and hh
            // is the hour on a 24-hour clock. No part is zero-padded, so the result is compared
            // with the .NET pattern yyyy-M-d-H-m-s.
            string name = ETC.ConvertFileName("yyyy-mm-dd-hh-MM-ss");
            DateTime after = DateTime.Now;
            // Either timestamp is accepted, in case a second boundary passes during the call.
            Assert.Contains(name, new string[] { before.ToString("yyyy-M-d-H-m-s"), after.ToString("yyyy-M-d-H-m-s") });
        }

        [Fact]
        public void LoadOptionKeepsDefaultsWithoutConfig()
        {
            // Points at a config path that does not exist yet, so LoadOption returns early and the
            // defaults set by Initialize remain.
            OptionManager.Initialize(folder + "config.xml");
            OptionManager.LoadOption();
            Assert.Equal("no", OptionManager.ScreenshotAutosave);
            Assert.Equal("yyyymmdd_hhMMss", OptionManager.ScreenshotFilename);
            Assert.EndsWith("screenshot" + Path.DirectorySeparatorChar, OptionManager.ScreenshotFoldername);
            Assert.Equal("png", OptionManager.ScreenshotFiletype);
        }
    }
}
