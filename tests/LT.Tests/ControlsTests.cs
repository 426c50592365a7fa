using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LiveTicker;
using LT.Client.Windows.Forms;
using LT.Controls.Form;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// The match clock (DigitalDisplay) on a time source that the test moves forward.
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// Replaces the wall clock with a counter that moves only in Pass, so elapsed time and
        /// events are exact.
        /// </summary>
        private class SteppedClock : DigitalDisplay
        {
            private long _Now = 0;

            protected override long CurrentTicks
            {
                get { return _Now; }
            }

            /// <summary>
            /// Lets the given time pass and runs the timer's tick path.
            /// </summary>
            public void Pass(double Seconds)
            {
                // E.g. 30.4 s adds 304,000,000 ticks.
                _Now += (long)(Seconds * TimeSpan.TicksPerSecond);
                // The same update the running timer makes, called once per Pass.
                UpdateClock();
            }
        }

        [Fact]
        public void ClockCountsUpToItsBoundAndFinishes()
        {
            using (SteppedClock clock = new SteppedClock { Minutes = 1, ClockDirection = ClockDirection.Up })
            {
                int ticks = 0, finished = 0;
                clock.OnTimeTick += (s, e) => ticks++;
                clock.OnTimeFinished += (s, e) => finished++;

                clock.Start();
                // 30.4 s shows as 30 whole seconds.
                clock.Pass(30.4);
                Assert.Equal(30, clock.ElapsedSeconds);
                Assert.Equal("00:30", clock.Text);
                Assert.True(clock.Runnging);
                Assert.Equal(0, finished);

                // 30.4 + 40 = 70.4 s overshoots the one-minute bound; the clock stops at exactly
                // 60 s.
                clock.Pass(40);
                Assert.Equal(clock.TicksMax, clock.ElapsedTicks);
                Assert.Equal(60L * TimeSpan.TicksPerSecond, clock.TicksMax);
                Assert.Equal("01:00", clock.Text);
                Assert.True(clock.Finished);
                Assert.False(clock.Runnging);
                Assert.Equal(1, finished);
                // One tick event per Pass, also for the pass that finishes.
                Assert.Equal(2, ticks);

                // A finished clock does not start again.
                clock.Start();
                Assert.False(clock.Runnging);
            }
        }

        [Fact]
        public void StopAndStartKeepTheElapsedTime()
        {
            using (SteppedClock clock = new SteppedClock { Minutes = 30 })
            {
                // Started stays true after Stop; only Runnging goes false.
                Assert.False(clock.Started);
                clock.Start();
                clock.Pass(10);
                clock.Stop();
                Assert.True(clock.Started);
                Assert.False(clock.Runnging);
                Assert.Equal(10L * TimeSpan.TicksPerSecond, clock.ElapsedTicks);

                // Time passing while stopped does not count.
                clock.Pass(100);
                Assert.Equal(10L * TimeSpan.TicksPerSecond, clock.ElapsedTicks);

                clock.Start();
                clock.Pass(5);
                // 10 + 5 = 15 s; the 100 s while stopped are left out.
                Assert.Equal(15, clock.ElapsedSeconds);

                // Set while running (a correction): counting goes on from the new value.
                clock.ElapsedTicks = 60L * TimeSpan.TicksPerSecond;
                clock.Pass(2);
                clock.Stop();
                // 60 + 2 = 62 s.
                Assert.Equal(62L * TimeSpan.TicksPerSecond, clock.ElapsedTicks);
            }
        }

        [Fact]
        public void ImageComboBoxSelectsByItemTag()
        {
            using (ImageComboBox box = new ImageComboBox())
            {
                Font font = new Font(FontFamily.GenericSansSerif, 8.25f);
                box.Items.Add(new ImageComboItem("Alle", font, Color.Black));
                box.Items.Add(new ImageComboItem("Tor", font, Color.Black, 0, "bFeldTor"));
                box.Items.Add(new ImageComboItem("Parade", font, Color.Black, 1, "bFeldParade"));

                // Selection goes by the item's Tag, not its text; "Parade" is the third item.
                box.SelectedValue = "bFeldParade";
                Assert.Equal(2, box.SelectedIndex);
                Assert.Equal("bFeldParade", ((ImageComboItem)box.SelectedItem).Tag);

                // An unknown tag clears the selection.
                box.SelectedValue = "unknown";
                Assert.Equal(-1, box.SelectedIndex);
            }
        }
    }

    /// <summary>
    /// The ticker's clock control over the selected game.
    /// </summary>
    [Collection("SelectedGame")]
    public class TickerControlsTests
    {
        [Fact]
        public void ClockControlRunsAndIsSetAsTheTickerDoesIt()
        {
            // The game is shared through the collection; its Started flag is put back in finally
            // since the start key sets it.
            vSpiel game = Program.ObjectModel.SelectedGame;
            bool startedBefore = game.Started;
            using (Form form = new Form())
            using (ucClock clock = new ucClock())
            {
                int startStop = 0, ticks = 0, changed = 0, reset = 0;
                clock.OnClockStartStop += (s, e) => startStop++;
                clock.OnClockTick += (s, e) => ticks++;
                clock.OnClockTimeChanged += (s, e) => changed++;
                clock.OnClockResetToZero += (s, e) => reset++;
                form.Controls.Add(clock);
                form.Show();
                try
                {
                    clock.InitClockSettings();
                    Assert.Equal(LT.Library.Helper.SpielStatus.Bereit, clock.ClockSpielStatus);

                    // The start/stop key acts as a click on the display; the clock runs on its timer.
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockStart);
                    Assert.True(clock.TimeRunning);
                    Assert.True(game.Started);
                    // Ticks come from the control's real timer, so the test waits for one.
                    WaitFor(() => ticks > 0);
                    Assert.True(ticks > 0);
                    // The nudge keys do nothing while the clock runs.
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockMinuteUp);
                    Assert.Equal(0, changed);
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockStart);
                    Assert.False(clock.TimeRunning);
                    Assert.True(clock.ClockStarted);
                    // One start/stop event for each press of the start key.
                    Assert.Equal(2, startStop);

                    // Setting the time: whole seconds plus one minute, then back below zero, which resets.
                    long whole = clock.ElapsedTicks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond;
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockMinuteUp);
                    Assert.Equal(whole + 60 * TimeSpan.TicksPerSecond, clock.ElapsedTicks);
                    Assert.Equal(1, changed);
                    // From just over a minute, two steps down go below zero; the clock then resets
                    // to 0, fires one reset and is no longer started.
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockMinuteDown);
                    clock.ProcessActionKey((int)ActionButtonTyp.ClockMinuteDown);
                    Assert.Equal(0, clock.ElapsedTicks);
                    Assert.Equal(1, reset);
                    Assert.False(clock.ClockStarted);
                    Assert.Equal(LT.Library.Helper.SpielStatus.Bereit, clock.ClockSpielStatus);
                }
                finally
                {
                    game.Started = startedBefore;
                }
            }
        }
    }
}
