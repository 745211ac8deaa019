using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AudioSoundRecorder;
using Xunit;

// The program's windows share one display and Application.OpenForms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpectrumEnhanced.Tests
{
    // Drives the program's windows as a user does, under the X display that the tests run on.
    internal static class Ui
    {
        private static readonly string s_strRoot = Path.Combine(Path.GetTempPath(), "SpectrumEnhanced.Tests");

        static Ui()
        {
            if (Directory.Exists(s_strRoot))
                Directory.Delete(s_strRoot, true);
        }

        // A new input devices folder: each entry is a device, a channel and the channel's file.
        public static string Devices(params (string strDevice, string strChannel, byte[] file)[] channels)
        {
            string strFolder = Path.Combine(s_strRoot, Guid.NewGuid().ToString());
            Directory.CreateDirectory(strFolder);
            foreach (var channel in channels)
            {
                Directory.CreateDirectory(Path.Combine(strFolder, channel.strDevice));
                File.WriteAllBytes(Path.Combine(strFolder, channel.strDevice, channel.strChannel + ".wav"), channel.file);
            }
            return strFolder;
        }

        // A quarter of a second of 16-bit PCM stereo at 11025 Hz, each channel holding one value.
        public static byte[] Wave(short nLeft, short nRight)
        {
            const int nFrames = 2756;
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write("RIFF".ToCharArray());
            writer.Write(36 + nFrames * 4);
            writer.Write("WAVEfmt ".ToCharArray());
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)2);
            writer.Write(11025);
            writer.Write(11025 * 4);
            writer.Write((short)4);
            writer.Write((short)16);
            writer.Write("data".ToCharArray());
            writer.Write(nFrames * 4);
            for (int i = 0; i < nFrames; i++)
            {
                writer.Write(nLeft);
                writer.Write(nRight);
            }
            return stream.ToArray();
        }

        // Starts the main window as the program does, with the given input devices folder.
        public static FormMain Start(string strDevices)
        {
            Environment.SetEnvironmentVariable("RECORDER_INPUT_DEVICES", strDevices);
            FormMain form = new FormMain();
            form.Show();
            Wait(100);
            return form;
        }

        // Records from the selected channel for the given time.
        public static void Record(FormMain form, int nMs)
        {
            Find<Button>(form, "CommandStartRecording").PerformClick();
            Wait(nMs);
            Find<Button>(form, "CommandStopRecording").PerformClick();
        }

        public static T Find<T>(Control parent, string strName) where T : Control
        {
            return (T)parent.Controls.Find(strName, true).Single();
        }

        // The left and right VU bars.
        public static GraphicBar[] Bars(FormMain form)
        {
            return form.Controls.OfType<GraphicBar>().OrderBy(bar => bar.Left).ToArray();
        }

        public static void Wait(int nMs)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < nMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        // The time that a label shows after its "…: " as mm:ss.fff, in ms.
        public static int Ms(Label label)
        {
            return (int)TimeSpan.ParseExact(label.Text.Substring(label.Text.IndexOf(": ") + 2), @"mm\:ss\.fff", null).TotalMilliseconds;
        }

        // Runs open, which shows a modal window, and act on that window once it is shown; act
        // must close it. Fails when no such window opens.
        public static void WhenOpen<T>(Action open, Action<T> act) where T : Form
        {
            WhenOpen(open, form => form is T, form => act((T)form));
        }

        // Runs open and returns the text of the message box it shows, which is then closed.
        public static string Message(Action open)
        {
            string strText = null;
            WhenOpen(open, form => form.GetType().Name == "MessageBoxForm", form =>
            {
                strText = (string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                form.Close();
            });
            return strText;
        }

        // Runs open and acts on the first shown window that match picks; act must close it.
        public static void WhenOpen(Action open, Func<Form, bool> match, Action<Form> act)
        {
            Exception failure = null;
            bool bOpened = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                bOpened = true;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(bOpened, "no window opened");
        }
    }
}
