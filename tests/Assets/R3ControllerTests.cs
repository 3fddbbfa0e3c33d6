using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Tools;
using Xunit;

namespace Tests.Assets
{
    public class R3ControllerTests : IDisposable
    {
        public void Dispose() { R3Controller.Locked = false; R3Controller.Unlock(); }

        /// <summary>Sends a fake press; returns which event heard it ("pressed" or "locked") and its args.</summary>
        static (string Heard, R3InputEventArgs Args) Press(int controller, string button)
        {
            var got = new BlockingCollection<(string, R3InputEventArgs)>();
            EventHandler<R3InputEventArgs> pressed = (s, e) => got.Add(("pressed", e)), locked = (s, e) => got.Add(("locked", e));
            R3Controller.ButtonPressed += pressed;
            R3Controller.LockedFeedback += locked;
            try
            {
                R3Controller.FakeControllerData(controller, button);
                Assert.True(got.TryTake(out var heard, 5000), "no event");
                return heard;
            }
            finally { R3Controller.ButtonPressed -= pressed; R3Controller.LockedFeedback -= locked; }
        }

        [Fact]
        public void PressReachesButtonPressedAsControllerAndButton()
        {
            var (heard, args) = Press(21, "BUZZ");
            Assert.Equal(("pressed", 21, "BUZZ"), (heard, args.Controller, args.Button));
            Assert.Equal(new byte[] { 0, 0, 27 }, args.RawData);

            var fromBytes = new R3InputEventArgs(new byte[] { 0, 1, 52 });
            Assert.Equal((21, "A"), (fromBytes.Controller, fromBytes.Button));
            var unknown = new R3InputEventArgs(new byte[] { 0, 2, 0 });
            Assert.Equal((-1, "ERROR"), (unknown.Controller, unknown.Button));
        }

        [Fact]
        public void LocksSendPressesToLockedFeedbackUntilUnlock()
        {
            R3Controller.Locked = true;
            Assert.Equal("locked", Press(1, "A").Heard);
            R3Controller.Unlock();
            Assert.Equal("pressed", Press(1, "A").Heard);

            R3Controller.LockController(2);
            R3Controller.TimedControllerLock(4, 60);
            Assert.Equal(("locked", "pressed", "locked"), (Press(2, "B").Heard, Press(3, "B").Heard, Press(4, "B").Heard));
            R3Controller.Unlock(2);
            Assert.Equal(("pressed", "locked"), (Press(2, "B").Heard, Press(4, "B").Heard));

            R3Controller.TimedGlobalLock(60);
            Assert.Equal("locked", Press(3, "C").Heard);
            R3Controller.Unlock();
            Assert.Equal(("pressed", "pressed"), (Press(3, "C").Heard, Press(4, "C").Heard));
        }

        sealed class Heard : TraceListener
        {
            public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();
            public override void Write(string message) { }
            public override void WriteLine(string message) => Lines.Add(message);
        }

        [Fact]
        public void AHandlerThatThrowsIsReportedAndTheOthersStillHearThePress()
        {
            var reports = new Heard();
            EventHandler<R3InputEventArgs> faulty = (s, e) => throw new InvalidOperationException("handler fault");
            Trace.Listeners.Add(reports);
            R3Controller.ButtonPressed += faulty;
            try
            {
                Assert.Equal("pressed", Press(7, "A").Heard);
                Assert.True(reports.Lines.TryTake(out var report, 5000), "no report");
                Assert.Contains("handler fault", report);
            }
            finally { R3Controller.ButtonPressed -= faulty; Trace.Listeners.Remove(reports); }
        }

        [Fact]
        public void TimedLocksReleaseThemselves() => Tests.TriviaLadderPro.AppHost.Ui(() =>
        {
            var unlocked = new ConcurrentQueue<int>(); // each release as it happens
            EventHandler<int> heard = (s, controller) => unlocked.Enqueue(controller);
            R3Controller.OnUnlocked += heard;
            try
            {
                Application.DoEvents(); // gives this thread its message queue: Mono starts no WinForms timer on a thread without one
                R3Controller.TimedGlobalLock(1);
                R3Controller.TimedControllerLock(5, 1);
                Assert.True(R3Controller.IsPlayerLocked(6));
                var watch = Stopwatch.StartNew();
                while (!(unlocked.Contains(-1) && unlocked.Contains(5)) && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal(new[] { true, true }, new[] { unlocked.Contains(-1), unlocked.Contains(5) });
            }
            finally { R3Controller.OnUnlocked -= heard; }
        });

        [Fact]
        public void OpenWithoutReceiverFailsOnTheMissingHidLibrary()
        {
            var e = Assert.Throws<DllNotFoundException>(() => R3Controller.Open());
            Assert.Contains("hid", e.Message);
            R3Controller.Flash(3); // not open: the lights write nothing
        }
    }
}
