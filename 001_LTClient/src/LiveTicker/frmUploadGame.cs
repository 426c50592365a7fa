/*
 * Collects the attendance count and a yes/no confirmation, then uploads the selected game's ticks,
 * summary tables and status to the server on a BackgroundWorker, showing progress and, on failure,
 * an error text with links. The constructor subscribes to the controller's verify-load event and
 * triggers it. The first completion runs loadStatusAndDefaults, which either shows the
 * missing-info panel or shows the sync panel and starts uploadGame when online. doSync runs off
 * the UI thread and reaches the controls through the Invoke-based helpers. bw_RunWorkerCompleted
 * then closes the form or fixes the game depending on _Finish, and FormClosing blocks closing
 * while the worker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Library.Events;
using LT.Client.LiveTicker;
using static LT.Library.Helper;

namespace LT.Client.LiveTicker
{
    public partial class frmUploadGame : Form
    {
        /// <summary>
        /// Supplies the selected game and the live ticker controller; assigned in the constructor
        /// and read from both the UI thread and the worker thread.
        /// </summary>
        private LT.Client._LTObjectModel m_oModel = null;
        /// <summary>
        /// A new worker is created on each uploadGame call; FormClosing checks it to refuse closing
        /// while an upload runs.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// Only doSync takes this lock, so concurrent tick uploads from this form instance are
        /// serialized.
        /// </summary>
        object objLock = new object();

        #region Properties

        /// <summary>
        /// In the code shown, this is only ever set to false, in btnOffline_Click.
        /// </summary>
        internal Boolean ProcessSucceeded { 
            get;
            set; 
        }

        /// <summary>
        /// Set to true by loadStatusAndDefaults when the game is neither finished nor fixed, and
        /// never reset here. It selects current-segment ticks and the Pause status in doSync.
        /// </summary>
        internal Boolean HZMode { get; set; }

        /// <summary>
        /// Filled in doSync from TotalMaxElapsedSeconds and passed to both SendSpielStatus and
        /// SyncGame.
        /// </summary>
        private int? TotalSeconds { get; set; }

        #endregion

        #region ctor

        /// <summary>
        /// Finish chooses what a successful upload does: false closes the form with OK, true fixes
        /// the game and leaves the form open.
        /// </summary>
        public frmUploadGame(_LTObjectModel omod,
                              Boolean Finish)
        {
            this.InitializeComponent();

            this.m_oModel = omod;
            this._Finish = Finish;

            // Overrides the designer's client height with the constant c_Height.
            this.Height = c_Height;

            // loadLables reads m_oModel.SelectedGame, so the model has to be assigned before this
            // call.
            loadLables();
            
            // The handler is attached before VerfiyLoaded is called, so a completion raised during
            // that call can still reach it, as long as both refer to the same controller. The
            // event comes from the passed model, while the call goes through Program.ObjectModel.
            this.m_oModel.LiveTickerController.LiveTickerControllerVerfiyLoadCompleted += new EventHandler(LiveTickerController_LiveTickerControllerVerfiyLoadCompleted);
            Program.ObjectModel.LiveTickerController.VerfiyLoaded();

             // Removed again in frmUploadGame_FormClosed; the InvokeIsOnline call below sets the
             // initial status image.
             Program.OnWebSerivceConnectionChanged += new WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
             FormClosed += new FormClosedEventHandler(frmUploadGame_FormClosed);
             InvokeIsOnline(Program.IsOnline);
        }

        /// <summary>
        /// The m_bLoaded guard lets only the first completion run loadStatusAndDefaults, so
        /// repeated events cannot start a second upload.
        /// </summary>
        void LiveTickerController_LiveTickerControllerVerfiyLoadCompleted(object sender, EventArgs e)
        {
            if (m_bLoaded == false)
            {
                m_bLoaded = true;
                loadStatusAndDefaults();
            }
        }


        #endregion

        /// <summary>
        /// Load all lables
        /// </summary>
        private void loadLables()
        {
            // Replaces the title assigned from the program settings in the designer.
            this.Text = ResManager.Instance.GetText("txt0174");

            // Applies ResManager text to the Label controls under pContent and again under
            // pMissingInfo, which sits inside pContent.
            ResManager.Instance.SetControlText(this.pContent, typeof(System.Windows.Forms.Label));
            ResManager.Instance.SetControlText(this.pMissingInfo, typeof(System.Windows.Forms.Label));

            // Both answers start cleared, and checkAllInfos needs one of them checked before OK is
            // enabled.
            radYes.Checked = false;
            radNo.Checked = false;

            // Example: an attendance of 1200 gives "1200"; 0 or less gives an empty box, which
            // checkAllInfos treats as missing.
            txtZuschauer.Text = m_oModel.SelectedGame.Spiel.Zuschauer > 0 ? m_oModel.SelectedGame.Spiel.Zuschauer.ToString() : "";
        }

        /// <summary>
        /// Checks if all values required before the sync are present
        /// </summary>
        private void checkAllInfos()
        {
            // Starts from not-ready; only a positive attendance combined with a checked answer
            // sets both back to true.
            _allInfosPresent = false;
            btnMissingOk.Enabled = false;

            int iZuschauer = 0;
            // TryParse yields 0 on failure, so empty or overflowing text such as "99999999999"
            // counts as missing attendance.
            Int32.TryParse(txtZuschauer.Text, out iZuschauer);
            // Reveals the attendance fields; nothing here hides them again, so once shown they
            // stay visible.
            if (iZuschauer == 0)
            {
                lblZuschauerMissgin.Visible = true;
                txtZuschauer.Visible = true;
                lblZuschauerTItle.Visible = true;
            }

            // Example: "250" with Yes checked enables OK; "250" with neither answer checked leaves
            // it disabled.
            if (iZuschauer > 0)
            {
                if (radNo.Checked || radYes.Checked)
                {
                    _allInfosPresent = true;
                    btnMissingOk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// If control is loaded and all lables for all protocol events are loadet
        /// </summary>
        Boolean m_bLoaded = false;

        /// <summary>
        /// Loads all game details and defines what to do before syncing
        /// </summary>
        private void loadStatusAndDefaults()
        {
            // Refreshes _allInfosPresent from the current inputs before the panel choice below.
            checkAllInfos();

            //Check if game is masked as them HZ1 or HZ2
            if (!m_oModel.SelectedGame.Spiel.bFinished.GetValueOrDefault())
            {
                // GetValueOrDefault treats null as false, so a game with unset flags also enters
                // HZ mode.
                if (!m_oModel.SelectedGame.Spiel.bFixed.GetValueOrDefault())
                {
                    HZMode = true;
                }
            }

            //if completey
            if (_allInfosPresent || HZMode)
            {
                // In HZ mode, the sync panel appears even without attendance or confirmation. A
                // game that is already fixed matches neither branch below, so the panel shows but
                // no upload starts.
                pSync.Visible = true;
                pMissingInfo.Visible = false;

                // For a finished but not fixed game, online starts the upload at once. Offline
                // shows another text and enables the button so the user can leave.
                if (m_oModel.SelectedGame.Spiel.bFinished.GetValueOrDefault() 
                    && !m_oModel.SelectedGame.Spiel.bFixed.GetValueOrDefault())
                {
                    if (Program.IsOnline)
                    {
                        lblDBSync.Text = ResManager.Instance.GetText("txt0175");
                        btnOffline.Enabled = false;
                        uploadGame();
                    }
                    else
                    {
                        lblDBSync.Text = ResManager.Instance.GetText("txt0181");
                        btnOffline.Enabled = true;
                    }
                }
                else if (!m_oModel.SelectedGame.Spiel.bFinished.GetValueOrDefault()
                         && !m_oModel.SelectedGame.Spiel.bFixed.GetValueOrDefault())
                {
                    // Same online/offline handling for a game still in progress, which is the HZ
                    // mode case.
                    if (Program.IsOnline)
                    {
                        lblDBSync.Text = ResManager.Instance.GetText("txt0175");
                        btnOffline.Enabled = false;
                        uploadGame();
                    }
                    else
                    {
                        lblDBSync.Text = ResManager.Instance.GetText("txt0181");
                        btnOffline.Enabled = true;
                    }
                }
            }
            else
            {
                // Reached only when infos are missing and HZMode is false, so this check always
                // passes here.
                if (!_allInfosPresent)
                {
                    pSync.Visible = false;
                    pMissingInfo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Detaches the static event so a closed form no longer receives connection changes.
        /// </summary>
        private void frmUploadGame_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        /// <summary>
        /// May be raised on a non-UI thread; InvokeIsOnline marshals the call to the form's thread.
        /// </summary>
        private void Program_OnWebSerivceConnectionChanged(Boolean Connected)
        {
            InvokeIsOnline(Connected);
        }

        /// <summary>
        /// Shows the online status image for <strong>value</strong> in thread-safe manner.
        /// </summary>
        public void InvokeIsOnline(bool value)
        {
            // Off the UI thread, the method re-invokes itself synchronously through Invoke and
            // returns. The inner call then runs on the UI thread with InvokeRequired false.
            if (this.InvokeRequired)
            {
                Action<bool> actionDelegate = InvokeIsOnline;
                this.Invoke(actionDelegate, new object[] { value });
                return;
            }
            if (value)
            {
                imgOnlineStatus.Image = Properties.Resources.web_ok;        
            }
            else
            {
                imgOnlineStatus.Image = Properties.Resources.web_offline;
            }
           
        }

        /// <summary>
        /// Sets <strong>value</strong> to the <strong>Enabled</strong> property of the control in thread-safe manner.
        /// </summary>
        public void InvokeIsEnabled(Control InvokeControl, bool value)
        {
            // Same marshalling pattern as InvokeIsOnline, but keyed on the target control's own
            // thread.
            if (InvokeControl.InvokeRequired)
            {
                Action<Control, bool> actionDelegate = InvokeIsEnabled;
                InvokeControl.Invoke(actionDelegate, new object[] { InvokeControl, value });
                return;
            }
            InvokeControl.Enabled = value;
         }

        private void uploadGame()
        {
            // Disabled while the upload runs; bw_RunWorkerCompleted enables it again.
            btnOffline.Enabled = false;

            // Started from the UI thread, so the Windows Forms context raises RunWorkerCompleted
            // back on the UI thread.
            _bw = new BackgroundWorker();
            _bw.DoWork += new DoWorkEventHandler(doSync);
            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            _bw.RunWorkerAsync();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled whatever the result, so the user can always dismiss the form afterwards.
            btnOffline.Enabled = true;

            // Not finishing: success closes with OK; failure sets None and keeps the form open for
            // btnOffline.
            if (_Finish == false)
            {
                if ((Boolean)e.Result == true)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                if ((Boolean)e.Result == true)
                {
                    // In finish mode, success fixes the game and the form stays open showing the
                    // completion text.
                    m_oModel.SelectedGame.FixGame();
                }
            }
        }

        private void doSync(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; every progress update is marshalled through Invoke.
            updateSyncProgress(20, "txt0215", false);

            //Upload SpielEvents
            try
            {
                // Failures in the tick upload are swallowed, so summaries and status are still
                // sent afterwards.
                lock (objLock)
                {
                    //Check Quality of data
                    Boolean fastSending = m_oModel.IsActionLogQualitySuficient();
                    
                    // HZ mode sends only the current segment's ticks, otherwise all segments; the
                    // quality check picks the sending mode.
                    m_oModel.LiveTickerController.SendMissingTicks(HZMode ? TicksInSegmentType.Current_Segment : TicksInSegmentType.All_Segments, fastSending);
                }
            }
            catch
            {
            }

           //Sending statistik summary
            Boolean result = false;
            // Errors from here on show the ERROR text, attempt the PDF and yield false.
            try
            {
                // Statistics are reset before the summary tables are built from the action log.
                m_oModel.SelectedGame.ActionLogManager.ResetSpielerAndTorStatistik();

                updateSyncProgress(30, "txt0187", false);
                System.Threading.Thread.Sleep(500);

                // Each table gets a fixed TableName before all five are handed to SyncGame.
                DataTable dtSpielerSummary = m_oModel.SelectedGame.ActionLogManager.GetActionLogSummaryForSpieler(false);
                    dtSpielerSummary.TableName = "_dtSpielerSummary";

                DataTable dtTWSummary = m_oModel.SelectedGame.ActionLogManager.GetActionLogSummaryForTorwart();
                    dtTWSummary.TableName = "_dtTWSummary";

                // Only the game summary receives the finish flag.
                DataTable dtSpielSummary = m_oModel.SelectedGame.ActionLogManager.GetActionLogSummaryForSpiel(_Finish);
                    dtSpielSummary.TableName = "_dtSpielSummary";

                DataTable dtFunkSummary = m_oModel.SelectedGame.ActionLogManager.GetActionLogSummaryForFunktionaere();
                    dtFunkSummary.TableName = "_dtFunkSummary";

                DataTable dtStaffSumary = m_oModel.SelectedGame.ActionLogManager.GetActionLogSummaryForStaff();
                    dtStaffSumary.TableName = "_dtStaffSumary";

                updateSyncProgress(60, "txt0175", false);

                //Sende Spielstand

                try
                {
                    // Uses the active phase, else the phase with the highest PhaseId. With no
                    // phases it stays null: SendSpielStatus then fails silently and SyncGame
                    // throws into the catch below.
                    SyncClient.lc_CurrentSpielPhasen oCurrentSpielPhase = null;

                    if (m_oModel.SelectedGame.HasActivePhase)
                    {
                        oCurrentSpielPhase = m_oModel.SelectedGame.LC_ActiveSpielPhase;
                    }
                    else
                    {
                        //Get latest phase
                        oCurrentSpielPhase = m_oModel.SelectedGame.SpielPhasen.OrderByDescending(x => x.PhaseId).FirstOrDefault();
                    }

                    TotalSeconds = m_oModel.SelectedGame.TotalMaxElapsedSeconds;


                    try
                    {
                        // HZ mode reports Pause, otherwise Beendet; failures are ignored so the
                        // sync still runs.
                        m_oModel.SendSpielStatus(HZMode ? SpielStatus.Pause : SpielStatus.Beendet, oCurrentSpielPhase.PhaseTypeId,
                                                   oCurrentSpielPhase.iCurrentSegment, TotalSeconds, null, null);
                    }
                    catch
                    {
                    }

                    //Notify LivestreamService, sendung complete
                    try
                    {
                        // Failure here is ignored as well.
                        Program.LiveStreamDataServiceController.SendComplete();
                    }
                    catch
                    {
                    }


                    // radYes.Checked passes the confirmation answer; result is true only when
                    // SyncGame returns true.
                    result = m_oModel.SyncGame(oCurrentSpielPhase.PhaseTypeId, oCurrentSpielPhase.iCurrentSegment, dtSpielSummary,
                                                dtSpielerSummary, dtTWSummary, dtStaffSumary, dtFunkSummary,
                                                _Finish, TotalSeconds, radYes.Checked == true ? true : false);

                    if (result)
                    {
                        updateSyncProgress(100, "txt0180", false);
                    }
                    else
                    {
                        // createPDF runs on the worker thread before the error is shown, so the
                        // file exists before its link is drawn. The extra text appears only when
                        // the controller is not open.
                        updateSyncProgress(100, "txt0214", true, !m_oModel.LiveTickerController.IsOpen ? "txt0185" : "", createPDF());
                    }
                }
                catch (Exception ex2)
                {
                    // Although progress is reported as 0, the error flag is what resets the bar.
                    updateSyncProgress(0, "ERROR", true, ex2.Message, createPDF());
                    result = false;
                }

            }
            catch(Exception ex )
            {
                updateSyncProgress(0, "ERROR", true, ex.Message, createPDF());
                result = false;
            }
            // Holds the last status for 500 ms before the completion handler runs.
            System.Threading.Thread.Sleep(500);

           // Read as a Boolean in bw_RunWorkerCompleted.
           e.Result = result;
        }

        /// <summary>
        /// Returns true only when the report is built and written; any exception returns false, and
        /// the error text then omits the file link.
        /// </summary>
        private Boolean createPDF()
        {
            try
            {
                //Create pdf bytes
                byte[] pdf =  LT.Client.Reports.PDF.Factory.CreateReport(ReportType.Spielbericht, m_oModel.SelectedGame);

                // Writes to the user's Desktop folder, the same path lblErrorLinkTxt_LinkClicked
                // checks.
                String sPdfPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // FileMode.Create overwrites an earlier report for the same game; the file gets the
                // name that the error text shows and links (outputPdfFileName).
                System.IO.FileStream fs = new System.IO.FileStream(String.Format("{0}\\{1}", sPdfPath, outputPdfFileName), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                fs.Write(pdf, 0, pdf.Length);
                fs.Close();
                
                return true;
            }
            catch (Exception exPDF)
            {
                return false;   
            }
            
        }

        /// <summary>
        /// Sets status text and text above progress bar to show status of sync progress
        /// </summary>
        /// <param name="PercentCompleted"></param>
        /// <param name="Text"></param>
        /// <param name="Error"></param>
        /// <param name="ErroText"></param>
        void updateSyncProgress(int PercentCompleted, String Text, Boolean Error, String ErroText = "", Boolean PdfCreated = false)
        {

            // Marshals the whole update to the UI thread when called from the worker.
            if (this.InvokeRequired)
            {
                Action<int, String, Boolean, String, Boolean> actionDelegate = updateSyncProgress;
                this.Invoke(actionDelegate, new object[] {PercentCompleted , Text , Error , ErroText, PdfCreated });
                return;
            }

            // Clamps to Maximum, which keeps its default of 100 here; for example, 120 would
            // become 100.
            if (PercentCompleted < progBar.Maximum)
            {
                progBar.Value = PercentCompleted;
            }
            else
            {
                progBar.Value = progBar.Maximum;
            }

            // Any error empties the bar, whatever percentage was passed.
            if (Error == true)
            {
                progBar.Value = 0;
            }
            
            if (Error)
            {
                // Red bold text; a new Font is created on each error call.
                lblDBSync.ForeColor = Color.Red;
                lblDBSync.Font = new Font(lblDBSync.Font.Name, lblDBSync.Font.SizeInPoints, FontStyle.Bold);

                // An ErroText starting with "txt" is treated as a resource key; exception messages
                // pass through unchanged.
                if (ErroText.StartsWith("txt"))
                {
                    ErroText = ResManager.Instance.GetText(ErroText);
                }

                // Example: ("ERROR", message) gives the txt0203 text, a blank line, then the
                // message. Any other Text is itself a resource key.
                lblDBSync.Text = ResManager.Instance.GetText(Text.Contains("ERROR") ? "txt0203": Text) + Environment.NewLine + Environment.NewLine + ErroText;
                setSubStatusText("");

                // The link block is built only in finish mode.
                if (_Finish)
                {
                    // The default is the txt0346 text; with a PDF, it is replaced by txt0334 plus
                    // the file name, and txt0335 is appended in both cases.
                    String  sLink = ResManager.Instance.GetText("txt0346");  //Fehler Link
                    if (PdfCreated)
                    {
                        sLink = String.Format("{0}" + Environment.NewLine + Environment.NewLine + "{1}", ResManager.Instance.GetText("txt0334"), outputPdfFileName + Environment.NewLine);
                    }

                    sLink = String.Format("{0}" + Environment.NewLine + "{1}", sLink, ResManager.Instance.GetText("txt0335"));

                    lblErrorLinkTxt.Text = sLink;
                    // The mail link spans the first occurrence of the fixed address in the
                    // composed text, so one of the resource texts has to contain it.
                    lblErrorLinkTxt.Links.Add(sLink.IndexOf("reports@league.example"), "reports@league.example".Length, "mail");

                    lblErrorLinkTxt.Visible = true;

                    if (PdfCreated)
                    {
                        // The file link spans the file name and is tagged "file" for
                        // lblErrorLinkTxt_LinkClicked.
                        lblErrorLinkTxt.Links.Add(sLink.IndexOf(outputPdfFileName), outputPdfFileName.Length, "file");
                    }
                }
            }
            else
            {
                // At 100 without error, the final text moves to the link label and its links are
                // cleared, so clicking does nothing. Lower percentages only update the sub status.
                if (PercentCompleted == 100)
                {
                    setSubStatusText("");
                    lblErrorLinkTxt.Text = ResManager.Instance.GetText(Text);
                    lblErrorLinkTxt.Visible = true;
                    lblErrorLinkTxt.Links.Clear();
                }
                else
                {
                    setSubStatusText(ResManager.Instance.GetText(Text));
                }
            }

        }

        /// <summary>
        /// File name/path of exported spielbericht
        /// </summary>
        string outputPdfFileName
        {
            get
            {
                // Empty when no model or game is present.
                if (m_oModel == null || m_oModel.SelectedGame == null)
                {
                    return "";
                }

                // Example: a txt0349 text of "Report" and game number 4711 give "Report_4711.pdf".
                return String.Format("{0}_{1}.pdf", ResManager.Instance.GetText("txt0349"), m_oModel.SelectedGame.SpielNummer.ToString());
            }
        }

        void setSubStatusText(String Text)
        {
            if (this.InvokeRequired)
            {
                Action<String> actionDelegate = setSubStatusText;
                this.Invoke(actionDelegate, new object[] { Text });
                return;
            }

            // Texts longer than 30 characters are cut: a 45-character text becomes its first 30
            // characters plus "....".
            int MAXLENGTH = 30;
            lblSyncProgress.Text = Text.Length > MAXLENGTH ? Text.Substring(0, MAXLENGTH) + "...." : Text;
        }

        #region Event Handler

        private void btnOffline_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it: OK when online,
            // Cancel when offline.
            this.ProcessSucceeded = false;

            if (Program.IsOnline)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void frmUploadGame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also cancels a close caused by setting DialogResult while the worker is still busy.
            if (_bw != null && _bw.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void btnMissingOk_Click(object sender, EventArgs e)
        {
            int Zuschauer = 0;
            // Same parse as checkAllInfos; the button is only enabled above 0, so the message box
            // is a fallback.
            Int32.TryParse(txtZuschauer.Text, out Zuschauer);

            if (Zuschauer == 0)
            {
                MessageBox.Show(this, ResManager.Instance.GetText("txt0120"), ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Without an active phase, the phase with the highest PhaseId becomes active
                // before saving.
                if (!m_oModel.SelectedGame.HasActivePhase)
                {
                    //Get latest phase
                    m_oModel.SelectedGame.LC_ActiveSpielPhase = m_oModel.SelectedGame.SpielPhasen.OrderByDescending(x => x.PhaseId).FirstOrDefault();
                }

                //Save two game infos
                m_oModel.SelectedGame.Spiel.Zuschauer = Zuschauer;

                // Save failures are swallowed, and the panel choice below still runs on the
                // in-memory values.
                m_oModel.SelectedGame.SaveLC();
            }
            catch
            {

            }

            // With attendance and an answer now present, this shows the sync panel and may start
            // the upload.
            loadStatusAndDefaults();
      
        }

        private void txtZuschauer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as backspace are accepted; pasted text is not
            // filtered here, and TryParse handles it.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void lblErrorLinkTxt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Links without data, such as those on the success text, are ignored.
            if (e.Link.LinkData != null)
            {
                //Mail
                if (e.Link.LinkData.ToString() == "mail")
                {
                    // txt0347 is a format string with five placeholders, filled with game number,
                    // date, league, home team and guest team, and passed to Process.Start.
                    System.Diagnostics.Process.Start(String.Format(ResManager.Instance.GetText("txt0347"), m_oModel.SelectedGame.SpielNummer, m_oModel.SelectedGame.DatumZeit.ToString("dd.MM.yyy HH:mm"), m_oModel.SelectedGame.LigaCupShort, m_oModel.SelectedGame.TeamHeimName, m_oModel.SelectedGame.TeamGastName));
                }

                //File
                else if (e.Link.LinkData.ToString() == "file")
                {
                    // Checks the same desktop path createPDF wrote; if the file is there, the
                    // Desktop folder is opened rather than the file.
                    System.IO.FileInfo fi = new System.IO.FileInfo(String.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop), outputPdfFileName));

                    if (fi.Exists)
                    {
                       System.Diagnostics.Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Set once in the constructor and read by both the worker and the completion handler.
        /// </summary>
        private Boolean _Finish;
        /// <summary>
        /// Written only by checkAllInfos.
        /// </summary>
        private Boolean _allInfosPresent;
        
        //Height of form
        private const int c_Height = 268;

        /// <summary>
        /// Set in frmUploadGame_Shown; radio clicks that arrive before the form is shown are
        /// ignored.
        /// </summary>
        private Boolean _isControlFullyLoaded = false;

        #region Event Handler

        private void frmUploadGame_Shown(object sender, EventArgs e)
        {
            this._isControlFullyLoaded = true;
        }

        private void radYesNo_Click(object sender, EventArgs e)
        {

            if (this._isControlFullyLoaded)
            {
                // The designer sets AutoCheck to false, so this handler does the checking itself
                // and keeps exactly one answer checked.
                if (sender == radYes)
                {
                    radYes.Checked = true;
                    radNo.Checked = false;
                }
                if (sender == radNo)
                {
                    radYes.Checked = false;
                    radNo.Checked = true;
                }

                // Re-evaluates whether OK may be enabled after the answer changes.
                checkAllInfos();
            }
        }

        private void txtZuschauer_TextChanged(object sender, EventArgs e)
        {
            // Each edit re-evaluates; emptying the box reveals the attendance fields and disables
            // OK.
            checkAllInfos();
        }
        #endregion
    }
}
