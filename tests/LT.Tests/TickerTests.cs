/*
 * Tests the live-ticker form by driving it as a user would, through its private controls, which
 * are found by field name, and through protected event methods called by reflection. Each test
 * builds a Ticker over a fresh game from the shared CacheFixture: that game is selected globally,
 * the form is registered and shown, and the test waits until the form's history has loaded.
 * Disposing the Ticker closes the form and selects the fixture's game again, so tests in the
 * "SelectedGame" collection leave the selection as they found it. Most tests first call KickOff,
 * then check the clock, the history table, the game's action log and the rows queued for the
 * ticker controller. The keyboard test saves a key mapping for the logged-in user and deletes it
 * from the database afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LiveTicker;
using LT.Client.LTSettings;
using LT.Client.Windows.Forms;
using LT.Controls.Form;
using LT.Library;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// The live ticker as the menu opens it over a new synced game, driven as a user clicks.
    /// </summary>
    [Collection("SelectedGame")]
    public class TickerTests
    {
        /// <summary>
        /// xUnit injects the same collection fixture into every class of the "SelectedGame"
        /// collection, and runs those classes one after another rather than in parallel.
        /// </summary>
        private readonly CacheFixture _Fixture;

        public TickerTests(CacheFixture Fixture)
        {
            _Fixture = Fixture;
        }

        /// <summary>
        /// A ticker over a new game; Dispose closes it and selects the shared game again.
        /// </summary>
        private sealed class Ticker : IDisposable
        {
            public readonly frmLiveTicker Form;
            public readonly vSpiel Game;

            public Ticker(CacheFixture Fixture)
            {
                // The new game is selected before the form is built, so ShowFormData loads this
                // game rather than the fixture's shared one.
                Program.ObjectModel.SetSelectedGame(Fixture.NewGame().DORLERIXSpielId);
                Game = Program.ObjectModel.SelectedGame;
                Form = new frmLiveTicker { FormName = "frmLiveTicker" };
                Program.OpenForms.Add(Form.FormName, Form);
                Form.Show();
                Form.ShowFormData();
                // The history loads asynchronously; the assertion after the wait fails the test if
                // the flag never became true.
                WaitFor(() => Ctl<bool>(Form, "m_bSpielVerlaufLoaded"));
                Assert.True(Ctl<bool>(Form, "m_bSpielVerlaufLoaded"));
            }

            /// <summary>
            /// Each property looks its control up again on every access instead of caching it.
            /// </summary>
            public ucTeam Home => Ctl<ucTeam>(Form, "ucTeamHome");
            public ucTeam Away => Ctl<ucTeam>(Form, "ucTeamAway");
            public ucClock Clock => Ctl<ucClock>(Form, "ucClock1");
            public DataTable History => Ctl<DataTable>(Form, "m_dtSpielVerlauf");

            public void Press(string ActionButton)
            {
                // Action buttons live inside the ucActionButtons control and are found there by
                // name.
                Click(Ctl<cActionButton>(Ctl<ucActionButtons>(Form, "ucActionButtons1"), ActionButton));
            }

            public static void Click(Control Target)
            {
                // Control has no public click method, so the protected OnClick is invoked by
                // reflection, which raises Click as a real click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { EventArgs.Empty });
            }

            public static void Click(ucPlayer Player)
            {
                Ctl<Button>(Player, "btnName").PerformClick();
            }

            public void ClickClock()
            {
                DigitalDisplay display = Ctl<DigitalDisplay>(Clock, "digitalDisplay1");
                // A left mouse-down on the digital display toggles the clock; KickOff and the
                // timeout test rely on this when they assert on ClockRunning.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(display, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                // A started clock resets the player statistics in a background task; a user's
                // next click comes after it (the clock's own timer does not tick meanwhile).
                if (Clock.ClockRunning)
                    System.Threading.Thread.Sleep(500);
            }

            /// <summary>
            /// Goalkeeper button, then the first player of each team; then the clock is started.
            /// </summary>
            public void KickOff()
            {
                // For each team in turn, the goalkeeper action is armed and then that team's first
                // player is clicked; the clock only becomes enabled once both are set.
                foreach (ucTeam team in new[] { Home, Away })
                {
                    Press("btnTorWart");
                    Click(team.m_PlayerCollection[0]);
                }
                Assert.True(Clock.Enabled);
                ClickClock();
                Assert.True(Clock.ClockRunning);
            }

            public ucPlayer FieldPlayer(ucTeam Team, int Index = 1)
            {
                // Index is 1-based over the players that are not the default goalkeeper, so Index
                // 1 gives the first field player; ElementAt throws if there are too few.
                return Team.m_PlayerCollection.Where(x => !x.IsDefaultTW).ElementAt(Index - 1);
            }

            /// <summary>The ticks the ticker controller still has to send for the current segment.</summary>
            public DataRow[] TicksToSend()
            {
                return ActionLogManagerStatic.GetSpielverlaufForLTController(Game.DORLERIXSpielId, Game.LC_ActiveSpielPhase.PhaseId,
                    Game.LC_ActiveSpielPhase.iCurrentSegment, 0, TicksInSegmentType.Current_Segment, true).Rows.Cast<DataRow>().ToArray();
            }

            public void Dispose()
            {
                // The form closes first, then the shared game is selected again, so later tests
                // see CacheFixture.GameId.
                Form.Close();
                Program.ObjectModel.SetSelectedGame(CacheFixture.GameId);
            }
        }

        [Fact]
        public void Goal_ChangesScoreAndHistoryAndQueuesTheTick()
        {
            // The using block disposes the Ticker even when an assertion throws.
            using (var t = new Ticker(_Fixture))
            {
                t.KickOff();
                ucPlayer scorer = t.FieldPlayer(t.Home);

                // A booking takes two steps: the action button arms the action, then a click on
                // the player books it.
                t.Press("btnTor");
                Ticker.Click(scorer);

                Assert.Equal(1, t.Clock.ToreHeim);
                Assert.Equal(1, t.Game.ToreHeim);
                // LastActionEntryId links the player to its history row; Single fails if there is
                // no matching row or more than one.
                DataRow row = t.History.Rows.Cast<DataRow>().Single(x => (long)x["EntryId"] == scorer.LastActionEntryId);
                Assert.Equal(scorer.PlayerStaffId, (int)row["DORLERIXSpielerId"]);
                Assert.Equal("1:0", row["Resultat"]);
                DataRow tick = t.TicksToSend().Single(x => (long)x["EntryId"] == scorer.LastActionEntryId);
                // The tick carries the goal's ActionId 8, the same one the keyboard test binds for
                // the goal, and the opposing team's goalkeeper.
                Assert.Equal(8, (int)tick["ActionID"]);
                Assert.Equal(t.Away.SelectedGoalkeeperId, (int)tick["DORLERIXTorhueterId"]);

                // Another game chosen: the open ticker, shown again as the menu does it, shows that game.
                Program.ObjectModel.SetSelectedGame(_Fixture.NewGame().DORLERIXSpielId);
                // Calling ShowFormData again on the open form must reload it for the newly
                // selected game, which has no history yet.
                t.Form.ShowFormData();
                WaitFor(() => t.History.Rows.Count == 0);
                Assert.Equal(Program.ObjectModel.SelectedGame.DORLERIXSpielId, Ctl<vSpiel>(t.Form, "m_SelectedSpiel").DORLERIXSpielId);
                Assert.Empty(t.History.Rows);
            }
        }

        [Fact]
        public void TwoMinutes_ShowsTheTimerIsLoggedAndRunsOut()
        {
            using (var t = new Ticker(_Fixture))
            {
                t.KickOff();
                ucPlayer player = t.FieldPlayer(t.Away);

                t.Press("btn2min");
                Ticker.Click(player);

                Button timer = Ctl<Button>(player, "btn2Min");
                Assert.True(timer.Visible);
                Assert.StartsWith("02:0", timer.Text);
                Assert.Contains(t.Game.ActionLogManager.GetActionLogForSpielerLC(t.Away.m_iTeamId, player.PlayerStaffId), x => x.b2Min == true);
                // 64 is the same ActionId the keyboard test binds for the two-minute suspension.
                Assert.Equal(64, (int)t.TicksToSend().Single(x => (long)x["EntryId"] == player.LastActionEntryId)["ActionID"]);

                // More suspensions than boxes, then a disqualification with report, entered as
                // corrections: the last box shows the disqualification.
                var phase = t.Game.LC_ActiveSpielPhase;
                // These actions are written straight into the action log at second 30 (TimeSpan
                // ticks), not through the UI, so the boxes are refreshed by hand below.
                ucTeamStaff official = t.Home.m_StaffCollection[0];
                ucPlayer field = t.FieldPlayer(t.Home, 2);
                foreach (var (id, actions) in new[] { (official.PlayerStaffId, "b2Min,b2Min,bDmB"), (field.PlayerStaffId, "b2Min,b2Min,b2Min,bDmB") })
                    foreach (string action in actions.Split(','))
                        t.Game.ActionLogManager.DoAction(Helper.GetActionButtonSequenceIdFromActionLCID(action), id, t.Home.m_iTeamId, -1,
                            phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, TimeSpan.FromSeconds(30).Ticks);
                // SyncActionLog rebuilds each person's boxes from the log as of second 30.
                official.SyncActionLog(30);
                field.SyncActionLog(30);
                // The official has two suspensions, so the disqualification falls in box 2; the
                // field player has three, so it falls in box 3.
                Assert.EndsWith(ResManager.Instance.GetText("txt0272"), Ctl<Button>(official, "btn2min2").Text);
                Assert.EndsWith(ResManager.Instance.GetText("txt0272"), Ctl<Button>(field, "btn2min3").Text);

                // The clock stopped and set on: the penalty runs to its second 120, then out.
                t.ClickClock();
                Button minuteUp = Ctl<Button>(t.Clock, "btnMUp");
                minuteUp.PerformClick();
                minuteUp.PerformClick();
                Assert.True(timer.Visible);
                Ctl<Button>(t.Clock, "btnSUp").PerformClick();
                Assert.False(timer.Visible);
            }
        }

        [Fact]
        public void Timeout_StopsTheClockAndIsLogged()
        {
            using (var t = new Ticker(_Fixture))
            {
                t.KickOff();

                // The timeout button belongs to the team control, not to the shared action bar.
                Ticker.Click(Ctl<cActionButton>(t.Home, "btnTO"));

                Assert.False(t.Clock.ClockRunning);
                Assert.True(t.Clock.InTimeout);
                // While one team's timeout runs, the other team cannot call one.
                Assert.False(t.Away.TimeOutPossible);
                Assert.Contains(t.Game.ActionLogManager.GetActionLogForTeam(t.Home.m_iTeamId), x => x.bTO == true);
                // While the timeout runs, a click on the clock does not start it.
                t.ClickClock();
                Assert.False(t.Clock.ClockRunning);
            }
        }

        [Fact]
        public void ActionButtons_EnableThePlayersAloneForAGoalAndTheOfficialsTooForAWarning()
        {
            using (var t = new Ticker(_Fixture))
            {
                t.KickOff();
                Button official = Ctl<Button>(t.Home.m_StaffCollection[0], "btnName");

                t.Press("btnTor");
                Assert.True(Ctl<Button>(t.FieldPlayer(t.Home), "btnName").Enabled);
                Assert.False(official.Enabled);
                t.Press("btnTor");

                t.Press("btnV");
                Assert.True(official.Enabled);
            }
        }

        [Fact]
        public void ScoreAtATime_CountsFieldAnd7mGoalsUpToThatSecond()
        {
            using (var t = new Ticker(_Fixture))
            {
                t.KickOff();
                t.Press("btnTor");
                Ticker.Click(t.FieldPlayer(t.Home));
                // The home goal falls near second 0. The clock is stopped and set one minute on
                // before it is restarted, so the away 7m goal comes at second 60 or later. A query
                // at second 59 therefore gives 1:0, and one at the current time gives 1:1.
                t.Clock.Stop();
                Ctl<Button>(t.Clock, "btnMUp").PerformClick();
                t.ClickClock();
                // 7m: the shooter first, then the outcome.
                t.Press("btn7m");
                Ticker.Click(t.FieldPlayer(t.Away, 2));
                t.Press("btnTor");

                Assert.Equal(1, t.Clock.ToreGast);
                t.Game.ActionLogManager.GetResultatForTime(59, out int heim, out int gast);
                Assert.Equal((1, 0), (heim, gast));
                t.Game.ActionLogManager.GetResultatForTime(t.Clock.TotalElapsedSeconds, out heim, out gast);
                Assert.Equal((1, 1), (heim, gast));
            }
        }

        [Fact]
        public void KeysOfTheKeySetUp_DoTheirActions_AlsoWithShift()
        {
            // Raises the protected OnKeyDown by reflection, as a real key press would.
            Action<Control, Keys> press = (target, key) => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { new KeyEventArgs(key) });
            // The user presses G in the field of "Tor" and Shift+2 in that of "2 Minuten", and saves.
            using (var setUp = new frmConfigureKeyboardKeys())
            {
                setUp.Show();
                var fields = Ctl<Panel>(setUp, "pKeyboardMapping").Controls.OfType<LTTextboxAssignment>().ToList();
                // One field for each of the 24 actions.
                Assert.Equal(24, fields.Select(x => x.ActionId).Distinct().Count());
                // ActionId 8 is the goal field and 64 the two-minute field.
                press(fields.Single(x => x.ActionId == 8), Keys.G);
                press(fields.Single(x => x.ActionId == 64), Keys.Shift | Keys.D2);
                // Saving writes the mapping for the logged-in user, which the finally block
                // removes again.
                Ctl<Button>(setUp, "btnSaveAndClose").PerformClick();
            }
            try
            {
                using (var t = new Ticker(_Fixture))
                {
                    // The key set-up's button lies above the finish button, which covers it on a narrow screen.
                    Control keys = Ctl<Button>(t.Form, "btnDefineKeyboardSettings");
                    // In WinForms a lower child index is higher in the z-order, so the key set-up
                    // button is drawn above the finish button.
                    Assert.True(keys.Parent.Controls.GetChildIndex(keys) < keys.Parent.Controls.GetChildIndex(Ctl<Button>(t.Form, "btnFinishSegment")));
                    t.KickOff();
                    ucPlayer scorer = t.FieldPlayer(t.Home), player = t.FieldPlayer(t.Away);

                    // The key arms the goal action just as its button would; the click on the
                    // player then books it.
                    press(t.Form, Keys.G);
                    Ticker.Click(scorer);
                    // Without a key or button, a click books nothing (not the goal again).
                    Ticker.Click(player);
                    press(t.Form, Keys.Shift | Keys.D2);
                    Ticker.Click(player);

                    Assert.Equal(1, t.Clock.ToreHeim);
                    // Ordering by EntryId gives the booking order, and exactly these two entries
                    // must exist.
                    Assert.Equal(new[] { "bFeldTor", "b2Min" }, t.History.Rows.Cast<DataRow>().OrderBy(x => (long)x["EntryId"]).Select(x => (string)x["ActionLCID"]));
                    // The action button's tooltip shows the key assigned to it.
                    Assert.Equal("Shift + 2", Ctl<ToolTip>(t.Form, "m_ToolTip").GetToolTip(Ctl<cActionButton>(Ctl<ucActionButtons>(t.Form, "ucActionButtons1"), "btn2min")));
                }
            }
            finally
            {
                // The saved mapping is deleted even when the test fails, so it does not carry over
                // into later tests or Ticker instances.
                _Fixture.Exec("delete from lc_tblSysLoginsActionKeyboardMapping where LoginId = @p0", Program.ObjectModel.LoggedInUser.LoginId.ToString());
            }
        }
    }
}
