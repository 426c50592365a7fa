using System;
using System.Drawing;
using LT.Controls.Form;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// The match clock (LT.Controls.Form.DigitalDisplay), driven through its own tick path with a
    /// time source that the test moves forward.
    /// </summary>
    public class ControlsTests
    {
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
                _Now += (long)(Seconds * TimeSpan.TicksPerSecond);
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
                clock.Pass(30.4);
                Assert.Equal(30, clock.ElapsedSeconds);
                Assert.Equal("00:30", clock.Text);
                Assert.True(clock.Runnging);
                Assert.Equal(0, finished);

                clock.Pass(40);
                Assert.Equal(clock.TicksMax, clock.ElapsedTicks);
                Assert.Equal(60L * TimeSpan.TicksPerSecond, clock.TicksMax);
                Assert.Equal("01:00", clock.Text);
                Assert.True(clock.Finished);
                Assert.False(clock.Runnging);
                Assert.Equal(1, finished);
                Assert.Equal(2, ticks);

                // A finished clock does not start again.
                clock.Start();
                Assert.False(clock.Runnging);
            }
        }

        [Fact]
        public void ClockCountsDownShowingTheTimeLeft()
        {
            using (SteppedClock clock = new SteppedClock { Minutes = 1, ClockDirection = ClockDirection.Down })
            {
                int finished = 0;
                clock.OnTimeFinished += (s, e) => finished++;
                Assert.Equal("01:00", clock.Text);

                clock.Start();
                clock.Pass(0.5);
                Assert.Equal("01:00", clock.Text);
                clock.Pass(58.5);
                Assert.Equal("00:01", clock.Text);
                Assert.Equal(59, clock.ElapsedSeconds);
                clock.Pass(1);
                Assert.Equal("00:00", clock.Text);
                Assert.True(clock.Finished);
                Assert.Equal(1, finished);
            }
        }

        [Fact]
        public void LowerBoundIsAddedToTheShownTime()
        {
            // Second half of 30 minutes: the game time goes on from 30:00.
            using (SteppedClock clock = new SteppedClock { Minutes = 30, MinutesLowerBound = 30, ElapsedTicks = 125L * TimeSpan.TicksPerSecond })
            {
                Assert.Equal("32:05", clock.Text);
                Assert.Equal(1800, clock.SecondsMax);
            }
        }

        [Fact]
        public void StopAndStartKeepTheElapsedTime()
        {
            using (SteppedClock clock = new SteppedClock { Minutes = 30 })
            {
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
                Assert.Equal(15, clock.ElapsedSeconds);

                // Set while running (a correction): counting goes on from the new value.
                clock.ElapsedTicks = 60L * TimeSpan.TicksPerSecond;
                clock.Pass(2);
                clock.Stop();
                Assert.Equal(62L * TimeSpan.TicksPerSecond, clock.ElapsedTicks);
            }
        }

        [Fact]
        public void ResetOnZeroMakesTheClockUnstarted()
        {
            using (SteppedClock clock = new SteppedClock { Minutes = 1 })
            {
                clock.Start();
                clock.Pass(61);
                Assert.True(clock.Finished);
                clock.ElapsedTicks = 0;
                clock.ResetStatusOnZero();
                Assert.False(clock.Started);
                Assert.False(clock.Finished);
                clock.Start();
                Assert.True(clock.Runnging);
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

                box.SelectedValue = "bFeldParade";
                Assert.Equal(2, box.SelectedIndex);
                Assert.Equal("bFeldParade", ((ImageComboItem)box.SelectedItem).Tag);

                box.SelectedValue = "unknown";
                Assert.Equal(-1, box.SelectedIndex);
            }
        }
    }
}
