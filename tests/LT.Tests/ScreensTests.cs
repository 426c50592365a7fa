using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LTSettings;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// The screens of the menu and the team settings, each built as its caller builds it.
    /// </summary>
    [Collection("SelectedGame")]
    public class ScreensTests
    {
        private readonly CacheFixture _Cache;

        public ScreensTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        /// <summary>
        /// Shows a dialog modally, as its caller does, and runs the steps once it is on screen.
        /// </summary>
        private static DialogResult ShowDialog(Form Form, Action Steps)
        {
            Exception failed = null;
            Form.Shown += (s, e) =>
            {
                try { Steps(); }
                catch (Exception exc) { failed = exc; }
                // The form is closed here only on a failure; on success the steps close it
                // themselves.
                if (Form.Visible && failed != null) Form.Close();
            };
            DialogResult result = Form.ShowDialog();
            if (failed != null) throw new Exception("Dialog steps failed", failed);
            return result;
        }

        [Fact]
        public void GameOverview_ChoosingAClosedGameRaisesItsId()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            bool? fixedBefore = game.Spiel.bFixed;
            // The game is marked closed so it is listed as one; the old value is saved back in
            // finally.
            game.Spiel.bFixed = true;
            game.SaveLC(game.Spiel, null);
            try
            {
                var f = new frmGameOverview { FormName = "frmGameOverview" };
                int raised = 0;
                f.OnFormDataSaved += (s, e) => raised = ((frmGameOverview)s).SelectedSpielId;
                // The form is registered as its caller does, so the null from GetForm afterwards
                // shows it both closed and deregistered.
                Program.OpenForms.Add(f.FormName, f);
                f.Show();

                ListView list = Ctl<ListView>(f, "lvGames");
                // Each item's Tag holds the game id.
                ListViewItem item = list.Items.Cast<ListViewItem>().Single(x => (int)x.Tag == game.DORLERIXSpielId);
                item.Selected = true;
                Ctl<Button>(f, "btnOk").PerformClick();

                Assert.Equal(game.DORLERIXSpielId, raised);
                Assert.Null(Program.GetForm("frmGameOverview"));
            }
            finally
            {
                game.Spiel.bFixed = fixedBefore;
                game.SaveLC(game.Spiel, null);
            }
        }

        [Fact]
        public void GameSettings_SaveWritesSpectatorsAndOfficialsToTheCacheAndTheSelectedGame()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            int? zuschauerBefore = game.Spiel.Zuschauer;
            var f = new frmGameSettings { FormName = "frmGameSettings" };
            bool saved = false;
            f.OnFormDataSaved += (s, e) => saved = true;
            Program.OpenForms.Add(f.FormName, f);
            f.Show();
            try
            {
                // A null spectator count is shown as 0.
                Assert.Equal(zuschauerBefore ?? 0, (int)Ctl<NumericUpDown>(f, "numZuschauer").Value);
                Ctl<NumericUpDown>(f, "numZuschauer").Value = (zuschauerBefore ?? 0) + 7;
                // Row 5 is the timekeeper (ZN1) that the server assigns.
                Assert.Equal("Uhr Ueli", Ctl<DataTable>(f, "_dtFunktionaere").Rows[5]["FullName"]);
                // Row 0 is the first referee (SR1).
                f.SetFunktionaer(0, new vFunktionaere { DORLERIXFunktionaerId = 424242, Name = "Pfiff", Vorname = "Paul" });
                // The first team-staff row is renamed in the form's table, which the save writes
                // out.
                DataRow official = Ctl<DataTable>(f, "_dtOfficials").Rows[0];
                string officialBefore = (string)official["Name"];
                official["Name"] = officialBefore + " Jr.";
                Ctl<Button>(f, "btnSaveAndClose").PerformClick();

                Assert.True(saved);
                // A new context reads what the save wrote to the cache, not objects the form
                // holds.
                using (LTClientContext ctx = Objects.GetNewDataContext())
                {
                    Assert.Equal((zuschauerBefore ?? 0) + 7, ctx.lc_CurrentSpiel.First(x => x.DORLERIXSpielId == game.DORLERIXSpielId).Zuschauer);
                    var sr1 = ctx.lc_CurrentSpielFunktionaere.First(x => x.DORLERIXSpielId == game.DORLERIXSpielId && x.DORLERIXFunktionId == (int)DORLERIXFunktion.SR1);
                    Assert.Equal(424242, sr1.DORLERIXFunktionaerId);
                    Assert.Equal("Pfiff", sr1.strName);
                }
                Assert.Contains(Program.ObjectModel.SelectedGame.Funktionaere, x => x.Funktion == (int)DORLERIXFunktion.SR1 && x.Name == "Pfiff");
                // The selected game, which the livestream line-up reads, carries the renamed official.
                Assert.Contains(Program.ObjectModel.SelectedGame.LC_TeamStaff, x => x.Name == officialBefore + " Jr.");
            }
            finally
            {
                using (LTClientContext ctx = Objects.GetNewDataContext())
                {
                    // " Jr." is four characters long, so "Muster Jr." goes back to "Muster".
                    ctx.lc_CurrentSpielTeamStaff.Where(x => x.DORLERIXSpielId == game.DORLERIXSpielId && x.Name.EndsWith(" Jr.")).ToList().ForEach(x => x.Name = x.Name.Substring(0, x.Name.Length - 4));
                    ctx.lc_CurrentSpiel.First(x => x.DORLERIXSpielId == game.DORLERIXSpielId).Zuschauer = zuschauerBefore;
                    ctx.lc_CurrentSpielFunktionaere.Where(x => x.DORLERIXSpielId == game.DORLERIXSpielId && x.DORLERIXFunktionId == (int)DORLERIXFunktion.SR1).ToList().ForEach(x => ctx.lc_CurrentSpielFunktionaere.DeleteObject(x));
                    ctx.SaveChanges();
                }
                // The selected game is reloaded so that memory matches the restored cache.
                Program.ObjectModel.SelectedGame.LoadSpielDetails();
            }
        }

        [Fact]
        public void TeamSettings_SaveWritesTicksAndShirtNumbersToTheCacheAndCloses()
        {
            // A fresh game is used so that unticking a player leaves the shared one unchanged; it
            // is restored in finally.
            Program.ObjectModel.SetSelectedGame(_Cache.NewGame().DORLERIXSpielId);
            try
            {
                vSpiel game = Program.ObjectModel.SelectedGame;
                var f = new frmTeamSettings { FormName = "frmTeamSettings" };
                bool saved = false;
                f.OnFormDataSaved += (s, e) => saved = true;
                Program.OpenForms.Add(f.FormName, f);
                f.Show();

                // Columns: 0 player id, 1 shirt number, 4 ticked (Einsatz).
                DataGridView grid = Ctl<DataGridView>(f, "dGHeim");
                DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().ToArray();
                rows.Single(r => (int)r.Cells[0].Value == CacheFixture.TeamHeimId * 10 + 1).Cells[1].Value = 77;
                // The first row, current since the opening, unticked as a click does: an edit of the current cell.
                int unticked = (int)rows[0].Cells[0].Value;
                grid.CurrentCell = rows[0].Cells[4];
                grid.BeginEdit(false);
                grid.CurrentCell.Value = false;
                Ctl<Button>(f, "btnSaveAndClose").PerformClick();

                Assert.True(saved);
                Assert.Null(Program.GetForm("frmTeamSettings"));
                using (LTClientContext ctx = Objects.GetNewDataContext())
                {
                    var heim = ctx.lc_CurrentSpielTeamSpieler.Where(x => x.DORLERIXSpielId == game.DORLERIXSpielId && x.DORLERIXTeamId == CacheFixture.TeamHeimId).ToList();
                    Assert.Equal(77, heim.Single(x => x.DORLERIXSpielerId == CacheFixture.TeamHeimId * 10 + 1).sDressNr);
                    // An unticked player is left out of the saved line-up.
                    Assert.DoesNotContain(heim, x => x.DORLERIXSpielerId == unticked);
                }
            }
            finally
            {
                Program.ObjectModel.SetSelectedGame(CacheFixture.GameId);
            }
        }

        [Fact]
        public void ClosedScreen_NoLongerFollowsTheConnectionChange()
        {
            // The connection monitor raises the change on its own thread; a closed screen's
            // Invoke would throw there and end the program.
            var f = new frmPersonalOptions();
            f.Show();
            f.Close();
            // The field name must match Program exactly. The field is null when no handler is
            // attached, which counts as an empty list.
            var handlers = (Delegate)typeof(Program).GetField("OnWebSerivceConnectionChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain(handlers?.GetInvocationList() ?? new Delegate[0], h => h.Target == f);
        }

        [Fact]
        public void AddPlayer_PickedRosterPlayerIsRaisedAsKaderlisteRow()
        {
            using var online = CacheFixture.GoOnline();
            vSpiel game = Program.ObjectModel.SelectedGame;
            var f = new frmAddPlayer(game.TeamHeimId, game.TeamHeimName, true, false, false);
            // The dialog drops the row from its list once the event has run: a copy is kept.
            DataRow picked = null;
            // Clone copies only the schema; ImportRow then copies the picked row into it.
            f.OnPlayerSelected += (s, e) => { DataTable copy = ((DataRowView)s).Row.Table.Clone(); copy.ImportRow(((DataRowView)s).Row); picked = copy.Rows[0]; };
            using var posting = new PostToForm(f);
            ShowDialog(f, () =>
            {
                DataGridView grid = Ctl<DataGridView>(f, "DGKaderliste");
                // The grid fills only once it is enabled and has rows.
                WaitFor(() => grid.Enabled && grid.Rows.Count > 0);
                Assert.True(grid.Rows.Count > 0);
                int spielerId = (int)((DataRowView)grid.Rows[0].DataBoundItem)["SpielerId"];
                // The current cell picks the row that Add takes.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ctl<Button>(f, "btnAdd").PerformClick();

                Assert.NotNull(picked);
                Assert.Equal(spielerId, (int)picked["SpielerId"]);
                Assert.Equal(game.TeamHeimId, (int)picked["TeamId"]);
                foreach (string column in new[] { "SpielerFullname", "GebDatum", "Vorname", "Name", "PassNr", "SpielerPersonId" })
                    Assert.True(picked.Table.Columns.Contains(column), column);
                // The added player is dropped from the roster list.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (int)((DataRowView)r.DataBoundItem)["SpielerId"] == spielerId);
                Ctl<Button>(f, "btnClose").PerformClick();
            });
        }

        [Fact]
        public void AddPlayerManuell_SavedPlayerReachesTheCache()
        {
            using var online = CacheFixture.GoOnline();
            vSpiel game = Program.ObjectModel.SelectedGame;
            var f = new frmAddPlayerManuell(game.TeamGastId, game.TeamGastName, false, false);
            DialogResult result = ShowDialog(f, () =>
            {
                Ctl<TextBox>(f, "txtName").Text = "Handmann";
                Ctl<TextBox>(f, "txtVorname").Text = "Hans";
                Ctl<NumericUpDown>(f, "numDressNr").Text = "77";
                Ctl<Button>(f, "btnSave").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // The shirt number is checked on the server through the manual player's table.
            Assert.Equal(77, Convert.ToInt32(online.Server.Query("SELECT sDressNr FROM tblTeamSpieler JOIN tblSpielerManuell ON ManuellSpielerId = DORLERIXSpielerId WHERE strName = @p0", "Handmann").Rows[0][0]));
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                Assert.Contains(ctx.tblSpielerManuell.ToList(), x => x.strName == "Handmann" && x.strVorname == "Hans");
            }
        }

        [Fact]
        public void Profile_SaveWritesTheLoginToTheCache()
        {
            var login = Program.ObjectModel.LoggedInUser.LCLogin;
            int modeBefore = login.MatchUhrModus;
            using var online = CacheFixture.GoOnline();
            var f = new frmPersonalSettings();
            try
            {
                DialogResult result = ShowDialog(f, () =>
                {
                    // A wrong old password is told, and the dialog stays open to type it again.
                    TextBox oldPassword = Ctl<TextBox>(f, "txtPasswordOld");
                    oldPassword.Text = "falsch";
                    // Queued before the click, this closes the message box from within its own
                    // modal loop; the click does not return until the box is closed.
                    f.BeginInvoke(new Action(() => { WaitFor(() => Message() != null); Message().Close(); }));
                    Ctl<Button>(f, "btnSaveAndClose").PerformClick();
                    // None means the dialog stayed open.
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    oldPassword.Text = "";
                    ComboBox mode = Ctl<ComboBox>(f, "drpMatchUhr");
                    // Picks the next mode, wrapping: with 3 items index 2 becomes 0.
                    mode.SelectedIndex = (mode.SelectedIndex + 1) % mode.Items.Count;
                    Ctl<Button>(f, "btnSaveAndClose").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.NotEqual(modeBefore, login.MatchUhrModus);
                using (LTClientContext ctx = Objects.GetNewDataContext())
                {
                    Assert.Equal(login.MatchUhrModus, ctx.lc_tblSysLogins.First(x => x.LoginId == login.LoginId).MatchUhrModus);
                }
            }
            finally
            {
                // The saved mode is written back even when an assert failed.
                login.MatchUhrModus = modeBefore;
                Program.ObjectModel.SaveLoggedInUser(false);
            }
        }
    }
}
