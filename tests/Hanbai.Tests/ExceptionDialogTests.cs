/*
 * Shows an ExceptionDialog for an ApplicationException under the UI driver, closes it by its own
 * close button from a timer, then checks that it is hidden, its two message labels and the
 * exception text in its trace box.
 */
namespace Hanbai.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using SyveTec;
    using Xunit;

    public class ExceptionDialogTests
    {
        // ShowException shows the message and the exception's text, and returns when 閉じる closes it.
        [Fact]
        public void 例外を表示して閉じる()
        {
            ExceptionDialog shown = null;
            string trace = null;
            UiDriver.Run(() =>
            {
                // ShowException does not return until the dialog closes, so the close must come
                // from a timer started beforehand, polling every 50 ms until a visible
                // ExceptionDialog exists.
                Timer close = new Timer { Interval = 50 };
                close.Tick += delegate
                {
                    shown = Application.OpenForms.OfType<ExceptionDialog>().FirstOrDefault(f => f.Visible);
                    if (shown == null) return;
                    close.Stop();
                    // The trace box is read before the click, while the dialog is still shown.
                    trace = shown.Controls.Find("StackTraceBox", true)[0].Text;
                    ((Button)shown.Controls.Find("CloseButton", true)[0]).PerformClick();
                };
                close.Start();
                ExceptionDialog.ShowException(new ApplicationException("ヌルポインタです。"), "処理中にエラーが発生しました。");
                close.Dispose();
            });
            // The timer ran at least once with the dialog open, so a null here means ShowException
            // showed no dialog.
            Assert.NotNull(shown);
            Assert.False(shown.Visible);
            Assert.Equal("アプリケーション例外が発生しました。", shown.MainMessage.Text);
            Assert.Equal("処理中にエラーが発生しました。", shown.DetailMessage.Text);
            Assert.Contains("System.ApplicationException: ヌルポインタです。", trace);
        }
    }
}
