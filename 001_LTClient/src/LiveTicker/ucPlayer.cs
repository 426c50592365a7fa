/*
 * Shows one player of a team as a panel row: the dress number, the name with a goal tally, and
 * boxes for a warning, up to three 2min penalties, a disqualification, a remaining MTO attack
 * count, goalkeeper and top scorer. Actions come in through DoAction and DoSpecialAction. These
 * update the player's vSpieler entity, the vSpielerStrafen penalty object and the vSpielerMTO
 * object, then save and redraw through ReValidate. The parent ucTeam is told of 2min and MTO state
 * through its special collections, and of goalkeeper and top scorer changes. ClockTicked drives
 * the 2min countdown, and SyncActionLog rebuilds the state from the selected game's action log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Library;
using LT.Library.Events;

namespace LT.Client.LiveTicker;

/// <summary>
/// Built from the player's vSpieler entity, its owning ucTeam and the elapsed seconds at creation.
/// The constructor loads penalties from the action log at once, so a parent team is required.
/// </summary>
internal class ucPlayer : Panel, IPlayerStaffControl
{
	/// <summary>
	/// Set by SetControlEnabledAcordingAction and SetControlEnabled. When it is false, clicks on
	/// the number button are ignored; clicks on the name button are not gated by it.
	/// </summary>
	private bool m_bControlEnabled = true;

	private vSpieler m_SpielerEinsatzEntity;

	/// <summary>
	/// Replaced on every load by setStrafenObject, which also hooks its team-2min event to the
	/// parent's team panel.
	/// </summary>
	private vSpielerStrafen m_StrafenObject;

	/// <summary>
	/// Created empty in the constructor so HasRemainAngriff and RemainingAngriffCount can be read
	/// before any MTO is loaded.
	/// </summary>
	private vSpielerMTO m_MTOObject;

	private Button[] _l2minbuttons;

	private Color _TPColor = Color.FromArgb(0, 255, 255);

	/// <summary>
	/// The effective background, including the top scorer and 7m overlays; the click flash restores
	/// it.
	/// </summary>
	private Color _backColor;

	/// <summary>
	/// The base color last given to ControlBackColor, without overlays.
	/// </summary>
	private Color _initbackColor;

	private bool m_bIsDisabled;

	/// <summary>
	/// Name and number clicks raise OnPlayerOrStaffClicked only while this is true; it is cleared
	/// while the player is disqualified.
	/// </summary>
	private bool m_bIsClickEnabled;

	/// <summary>
	/// Gates btnTW_Clicked; it is false during an active 2min or a disqualification.
	/// </summary>
	private bool m_bIsTWClickEnabled;

	internal ucTeam m_ParentTeam;

	private bool IsIn7mEvent;

	private Color _Previous7mColor;

	private IContainer components;

	private Button btnNumber;

	private Button btnName;

	private System.Windows.Forms.Timer tiButtonClick;

	private Button btn2Min;

	private Button btnTS;

	private Button btnTW;

	private Button btnGelb;

	private Button btn2min1;

	private Button btn2min2;

	private Button btn2min3;

	private Button btnMTO;

	public Guid ControlId { get; set; }

	public event PlayerOrStaffClickedEventHandler OnPlayerOrStaffClicked;

	public event PlayerInsideControlClicked OnGoalKeeperClicked;

	/// <summary>
	/// 0 when no entity is set; also used as the id for the penalty object, the MTO lookup and the
	/// last entry lookup.
	/// </summary>
	public int PlayerStaffId
	{
		get
		{
			if (m_SpielerEinsatzEntity != null)
			{
				return m_SpielerEinsatzEntity.DORLERIXSpielerId;
			}
			return 0;
		}
	}

	/// <summary>
	/// 0 both when no MTO object is set and when it has no MTO recorded.
	/// </summary>
	internal int LastMTOTime => m_MTOObject?.LastMTO ?? 0;

	public bool HasActive2Min(int TotalSeconds)
	{
		return m_StrafenObject.Is2minActive(TotalSeconds);
	}

	/// <summary>
	/// True while a 2min runs at that second, or when the player is disqualified at that second.
	/// </summary>
	public bool IsOutOfGame(int TotalSeconds)
	{
		if (!m_StrafenObject.Is2minActive(TotalSeconds))
		{
			return m_StrafenObject.IsDisqualifiziert(TotalSeconds);
		}
		return true;
	}

	public int Anz2Min => m_StrafenObject.Anzahl2min;

	public int RemainingMTOAttacks
	{
		get
		{
			if (m_MTOObject != null)
			{
				if (!m_MTOObject.HasRemainAngriff)
				{
					return 0;
				}
				return m_MTOObject.RemainingAngriffCount;
			}
			return 0;
		}
	}

	/// <summary>
	/// Built lazily. Index i is the box for the i-th entry of Zeit2min, which the
	/// direct-disqualification text in ReValidate relies on.
	/// </summary>
	private Button[] L2MinButtons
	{
		get
		{
			if (_l2minbuttons == null)
			{
				_l2minbuttons = new Button[3] { btn2min1, btn2min2, btn2min3 };
			}
			return _l2minbuttons;
		}
	}

	public int TeamId
	{
		get
		{
			if (m_ParentTeam == null)
			{
				return 0;
			}
			return m_ParentTeam.m_iTeamId;
		}
	}

	internal bool IsTW
	{
		get
		{
			if (m_SpielerEinsatzEntity == null)
			{
				return false;
			}
			return m_SpielerEinsatzEntity.IsTW;
		}
		// The private setters write straight to the entity, so they need a non-null entity.
		private set
		{
			m_SpielerEinsatzEntity.IsTW = value;
		}
	}

	internal bool IsDefaultTW
	{
		get
		{
			if (m_SpielerEinsatzEntity == null)
			{
				return false;
			}
			return m_SpielerEinsatzEntity.IsDefaultTW;
		}
		private set
		{
			m_SpielerEinsatzEntity.IsDefaultTW = value;
		}
	}

	internal bool IsTopScorer
	{
		get
		{
			if (m_SpielerEinsatzEntity == null)
			{
				return false;
			}
			return m_SpielerEinsatzEntity.IsTopScorer;
		}
		private set
		{
			m_SpielerEinsatzEntity.IsTopScorer = value;
		}
	}

	private int Max2min => 2;

	public long? LastActionEntryId { get; set; }

	private void SaveLCData()
	{
		m_SpielerEinsatzEntity.SaveLCStatistik();
	}

	/// <summary>
	/// Called with the clock's total elapsed seconds; it refreshes the countdown text and
	/// visibility of btn2Min.
	/// </summary>
	public void ClockTicked(int ClockElapsedTotal)
	{
		check2minStatus(ClockElapsedTotal);
		btn2Min.Invalidate();
	}

	/// <summary>
	/// Enabled false still enables the TW button. In every case SetControlEnabled then applies the
	/// final flag to the name button, taking disqualification into account.
	/// </summary>
	public void SetControlEnabledAcordingAction(bool Enabled, int TotalSeconds, int? ActionId)
	{
		m_bControlEnabled = Enabled;
		if (Enabled)
		{
			// While a 2min runs, the listed action ids lock this row (3 and 5 are the 7m miss and
			// save). MedicalTO is not in this list, so an MTO can still be recorded.
			if (m_StrafenObject.Is2minActive(TotalSeconds))
			{
				switch (ActionId)
				{
				case (int)ActionButtonTyp.Torwart:
				case (int)ActionButtonTyp.Penalty:
				case (int)ActionButtonTyp.Fehler:
				case 3:
				case (int)ActionButtonTyp.Parade:
				case 5:
				case (int)ActionButtonTyp.Tor:
				case (int)ActionButtonTyp.Tor7m:
				case (int)ActionButtonTyp.Technischer_Fehler:
				case (int)ActionButtonTyp.Verwarnung:
				case (int)ActionButtonTyp.Zeitstrafe2p2:
					m_bControlEnabled = false;
					break;
				case (int)ActionButtonTyp.MedicalTO:
					m_bControlEnabled = Enabled;
					break;
				default:
					m_bControlEnabled = Enabled;
					break;
				}
				btnTW.Enabled = false;
			}
			else
			{
				// With no active 2min, the TW button is enabled only for a 7m (Penalty).
				btnTW.Enabled = false;
				if (ActionId == (int)ActionButtonTyp.Penalty)
				{
					btnTW.Enabled = true;
				}
			}
			// A pending MTO attack count locks the row for the listed ids, including MedicalTO. This
			// can override the value chosen in the 2min switch above.
			if (m_MTOObject.HasRemainAngriff)
			{
				switch (ActionId)
				{
				case (int)ActionButtonTyp.Torwart:
				case (int)ActionButtonTyp.Penalty:
				case (int)ActionButtonTyp.Fehler:
				case 3:
				case (int)ActionButtonTyp.Parade:
				case 5:
				case (int)ActionButtonTyp.Tor:
				case (int)ActionButtonTyp.Tor7m:
				case (int)ActionButtonTyp.Technischer_Fehler:
				case (int)ActionButtonTyp.MedicalTO:
				case (int)ActionButtonTyp.Zeitstrafe2p2:
					m_bControlEnabled = false;
					break;
				default:
					m_bControlEnabled = Enabled;
					break;
				}
			}
		}
		else
		{
			btnTW.Enabled = true;
		}
		SetControlEnabled(TotalSeconds, ActionId);
	}

	/// <summary>
	/// A player who is not disqualified gets the name button in bold dark blue when enabled and in
	/// regular black otherwise.
	/// </summary>
	public void SetControlEnabled(int TotalSeconds, int? ActionId)
	{
		if (!m_StrafenObject.IsDisqualifiziert(TotalSeconds))
		{
			btnName.Enabled = m_bControlEnabled;
			if (m_bControlEnabled)
			{
				btnName.Font = new Font(btnName.Font.FontFamily, btnName.Font.Size, FontStyle.Bold);
				btnName.ForeColor = Color.DarkBlue;
			}
			else
			{
				btnName.Font = new Font(btnName.Font.FontFamily, btnName.Font.Size, FontStyle.Regular);
				btnName.ForeColor = Color.Black;
			}
			return;
		}
		// A disqualified player gets the name button back only for a 2min (Zeitstrafe), while a
		// 2min is still active, with fewer than 4 of them and no direct disqualification.
		if (!m_StrafenObject.IsDirektDisqualifikation && m_StrafenObject.Is2minActive(TotalSeconds) && m_StrafenObject.Anzahl2min < 4 && ActionId == (int)ActionButtonTyp.Zeitstrafe)
		{
			m_bControlEnabled = true;
			btnName.Enabled = true;
			m_bIsClickEnabled = true;
			return;
		}
		// Any other disqualified case: the name button stays usable only when no action is pending
		// (ActionId null or 0).
		m_bControlEnabled = false;
		if (ActionId.GetValueOrDefault() == 0)
		{
			btnName.Enabled = true;
		}
		else
		{
			btnName.Enabled = false;
		}
	}

	public string PlayerStaffDressNrOrDescriptor => DressNr.ToString();

	public int DressNr
	{
		get
		{
			if (m_SpielerEinsatzEntity == null)
			{
				return 0;
			}
			return m_SpielerEinsatzEntity.DressNr;
		}
	}

	public string SpielerFullName
	{
		get
		{
			if (m_SpielerEinsatzEntity == null)
			{
				return "";
			}
			return m_SpielerEinsatzEntity.FullName ?? "";
		}
	}

	internal vSpieler SpielerEinsatzEntity
	{
		get
		{
			return m_SpielerEinsatzEntity;
		}
		// A null value keeps the old button texts.
		set
		{
			m_SpielerEinsatzEntity = value;
			if (m_SpielerEinsatzEntity != null)
			{
				btnName.Text = m_SpielerEinsatzEntity.FullName ?? "";
				btnNumber.Text = m_SpielerEinsatzEntity.DressNr.ToString();
			}
		}
	}

	/// <summary>
	/// The setter stores the base color, then applies the overlays with 7m last, so it wins.
	/// Example: White for a top scorer in a 7m event gives LemonChiffon; without the 7m it gives
	/// the cyan top scorer color.
	/// </summary>
	internal Color ControlBackColor
	{
		get
		{
			return BackColor;
		}
		set
		{
			_initbackColor = value;
			_backColor = value;
			if (IsTopScorer)
			{
				_backColor = _TPColor;
			}
			if (IsIn7mEvent)
			{
				_backColor = Color.LemonChiffon;
			}
			BackColor = _backColor;
		}
	}

	/// <summary>
	/// Switching on saves the current effective color and shows LemonChiffon. Switching off
	/// restores the saved color and resets the saved slot to the base color.
	/// </summary>
	internal void Toggle7mSelected(bool On)
	{
		IsIn7mEvent = On;
		if (IsIn7mEvent)
		{
			_Previous7mColor = _backColor;
			_backColor = Color.LemonChiffon;
		}
		else
		{
			_backColor = _Previous7mColor;
			_Previous7mColor = _initbackColor;
		}
		BackColor = _backColor;
	}

	/// <summary>
	/// Order matters here: the parent is set before setStrafenObject reads its team id,
	/// InitializeComponent runs before the button texts are set, and m_MTOObject exists before
	/// ReValidate reads it. ReloadMTO is left false, so MTO data stays empty until SetMTOObject or
	/// a sync.
	/// </summary>
	internal ucPlayer(vSpieler SE, ucTeam parent, int TotalElapsedTicks)
	{
		ControlId = Guid.NewGuid();
		m_MTOObject = new vSpielerMTO();
		m_SpielerEinsatzEntity = SE;
		m_ParentTeam = parent;
		InitializeComponent();
		btnName.Text = SpielerFullName;
		btnNumber.Text = PlayerStaffDressNrOrDescriptor;
		setStrafenObject();
		loadMTOAndStrafen(TotalElapsedTicks, false);
	}

	private void setStrafenObject()
	{
		// A new penalty object is created on each call, so only the current one forwards team 2min
		// events.
		m_StrafenObject = new vSpielerStrafen(SpielerOrStaffStrafenType.spieler, PlayerStaffId, m_ParentTeam.m_iTeamId);
		m_StrafenObject.On2MinForTeamRaised += m_StrafenObject_On2MinForTeamRaised;
	}

	private void m_StrafenObject_On2MinForTeamRaised(vSpielerStrafen.v2min v2MinStrafe, int CurrentTotalElapsedSeconds)
	{
		m_ParentTeam.Add2MinToTeamPanel(v2MinStrafe, CurrentTotalElapsedSeconds);
	}

	/// <summary>
	/// Compares the pending attack state before and after the swap. It registers the row in the
	/// cMTO collection when attacks remain and removes it when they have just run out. The button
	/// is redrawn only on a change or when called for a delete.
	/// </summary>
	public void SetMTOObject(vSpielerMTO objMTO, bool FromDelete)
	{
		bool hasRemainAngriff = m_MTOObject.HasRemainAngriff;
		m_MTOObject = objMTO;
		if (objMTO.HasRemainAngriff)
		{
			m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.cMTO);
		}
		if (hasRemainAngriff && !m_MTOObject.HasRemainAngriff)
		{
			m_ParentTeam.RemovePlayerFromSpecialCollection(ControlId, SpecialCollectionType.cMTO);
		}
		if (hasRemainAngriff != m_MTOObject.HasRemainAngriff || FromDelete)
		{
			reloadMTOButton();
		}
	}

	/// <summary>
	/// Returns the action code actually applied, which can differ from the one passed in. After the
	/// action-specific branch, the penalty state is copied into the entity, saved and redrawn.
	/// </summary>
	public int DoAction(int ActionButtonSequence, int TotalSeconds)
	{
		int retAction = ActionButtonSequence;
		bool is2minAllreadyRaised = false;
		// A warning after GelbErhalten or any recorded 2min is turned into a 2min, so it runs the
		// 2min branch below. The returned retAction tells the caller which action was actually
		// applied.
		if (retAction == (int)ActionButtonTyp.Verwarnung)
		{
			if (m_StrafenObject.GelbErhalten || m_StrafenObject.Anzahl2min > 0)
			{
				retAction = (int)ActionButtonTyp.Zeitstrafe;
			}
			else
			{
				m_StrafenObject.ZeitGelb = TotalSeconds;
			}
		}
		// Example: Verwarnung for a player who already has a 2min arrives here as Zeitstrafe, so a
		// 2min is recorded and no new warning time is set.
		if (retAction == (int)ActionButtonTyp.Zeitstrafe)
		{
			is2minAllreadyRaised = true;
			set2min(TotalSeconds);
		}
		// is2minAllreadyRaised is set only by the 2min branch, so one call never records both a
		// 2min and a DoB/DmB penalty.
		if ((retAction == (int)ActionButtonTyp.DoB || retAction == (int)ActionButtonTyp.DmB) && !is2minAllreadyRaised)
		{
			// The second argument is true only for DmB. Both codes also add a 2min entry through
			// set2min.
			m_StrafenObject.SetDirectDisqualification(TotalSeconds, retAction != (int)ActionButtonTyp.DoB);
			set2min(TotalSeconds);
		}
		if (retAction == (int)ActionButtonTyp.Zeitstrafe2p2)
		{
			set2min(TotalSeconds, Is2p2: true);
		}
		if (retAction == (int)ActionButtonTyp.Tor)
		{
			// Goal counters feed the name text built in ReValidate and RefreshText.
			m_SpielerEinsatzEntity.AnzFeldTore++;
		}
		if (retAction == (int)ActionButtonTyp.Tor7m)
		{
			m_SpielerEinsatzEntity.Anz7mTore++;
		}
		if (retAction == (int)ActionButtonTyp.Technischer_Fehler)
		{
			m_SpielerEinsatzEntity.AnzTF++;
		}
		if (retAction == (int)ActionButtonTyp.TopScorer)
		{
			// Pressing TopScorer on the current top scorer clears the mark. Otherwise the team resets
			// the previous top scorer before this row is marked.
			if (m_ParentTeam.SelectedTopScorerId == m_SpielerEinsatzEntity.DORLERIXSpielerId)
			{
				IsTopScorer = false;
				ControlBackColor = _initbackColor;
			}
			else
			{
				m_ParentTeam.ResetTopScorer(this, TotalSeconds);
				IsTopScorer = true;
				BackColor = _TPColor;
				_backColor = _TPColor;
			}
		}
		// Toggles the goalkeeper mark. A new goalkeeper becomes the default only if the team has
		// none, and removing the mark also clears the default; the team then reconciles all
		// goalkeepers.
		if (retAction == (int)ActionButtonTyp.Torwart)
		{
			IsTW = !IsTW;
			if (IsTW && !m_ParentTeam.DefaultGoalkeeperSet)
			{
				IsDefaultTW = true;
			}
			if (!IsTW)
			{
				IsDefaultTW = false;
			}
			m_ParentTeam.ResetTW(this, TotalSeconds, false, false);
		}
		if (retAction == (int)ActionButtonTyp.MedicalTO)
		{
			setMTO(TotalSeconds);
		}
		// These lines run for every action, so the entity's warning, 2min count and
		// disqualification flags always match the penalty object before the save.
		bool isDisqualifiziert = m_StrafenObject.IsDisqualifiziert(TotalSeconds);
		m_SpielerEinsatzEntity.bVerwarnung = m_StrafenObject.ZeitGelb.HasValue;
		m_SpielerEinsatzEntity.Anz2min = m_StrafenObject.Anzahl2min;
		m_SpielerEinsatzEntity.bDisqualifikation = isDisqualifiziert;
		m_bIsClickEnabled = !isDisqualifiziert;
		m_bIsTWClickEnabled = !isDisqualifiziert;
		SaveLCData();
		ReValidate(TotalSeconds);
		return retAction;
	}

	/// <summary>
	/// Only Angriff is handled. An attack time is recorded only if it is not earlier than the last
	/// MTO (none recorded counts as 0), but the count is recalculated and the button redrawn either
	/// way.
	/// </summary>
	public void DoSpecialAction(int ActionButtonSequence, int TotalSeconds)
	{
		if (ActionButtonSequence == (int)ActionButtonTyp.Angriff)
		{
			if (m_MTOObject.LastMTO.GetValueOrDefault() <= TotalSeconds)
			{
				m_MTOObject.AngriffTimes.Add(TotalSeconds);
			}
			m_MTOObject.Recalculate();
			reloadMTOButton();
		}
	}

	/// <summary>
	/// A width of 0 hides the box. A count of 0 also takes the row out of the team's cMTO
	/// collection.
	/// </summary>
	private void reloadMTOButton()
	{
		if (m_MTOObject.RemainingAngriffCount > 0)
		{
			btnMTO.Width = 48;
			btnMTO.Text = m_MTOObject.RemainingAngriffCount.ToString();
		}
		else
		{
			btnMTO.Width = 0;
			m_ParentTeam.RemovePlayerFromSpecialCollection(ControlId, SpecialCollectionType.cMTO);
		}
		btnMTO.Invalidate();
	}

	/// <summary>
	/// The row is registered in the team's c2min collection before the penalty is recorded. A
	/// default goalkeeper who gets a 2min loses the default, and the team is told.
	/// </summary>
	private void set2min(int TotalSeconds, bool Is2p2 = false)
	{
		m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.c2min);
		m_StrafenObject.Add2min(TotalSeconds, SpielerFullName, Is2p2);
		if (IsDefaultTW)
		{
			IsDefaultTW = false;
			m_ParentTeam.DefaultTWIsOut(this, TotalSeconds);
		}
	}

	private void setMTO(int TotalSeconds)
	{
		m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.cMTO);
		m_MTOObject.AddMTO(TotalSeconds);
	}

	/// <summary>
	/// This row becomes the default goalkeeper only if its ControlId matches the given id;
	/// otherwise its default mark is cleared. The whole row is then redrawn.
	/// </summary>
	internal void ResetTW(Guid CurrentGKGuid, int TotalSeconds)
	{
		IsDefaultTW = ControlId == CurrentGKGuid;
		SaveLCData();
		ReValidate(TotalSeconds);
	}

	/// <summary>
	/// Same rule as ResetTW, but only the TW button is redrawn, with its layout suspended.
	/// </summary>
	internal void ResetTWFromTWButtonClick(Guid CurrentGKGuid)
	{
		IsDefaultTW = ControlId == CurrentGKGuid;
		SaveLCData();
		ReValidateTwButton(Invalidate: true, ControlLayout: true);
	}

	/// <summary>
	/// Clears the top scorer mark and recomputes the background from the base color, keeping a 7m
	/// overlay if one is active.
	/// </summary>
	internal void ResetTS(int TotalSeconds)
	{
		IsTopScorer = false;
		ControlBackColor = _initbackColor;
		SaveLCData();
		ReValidate(TotalSeconds);
	}

	/// <summary>
	/// Re-reads the entity from the selected game by player and team id; if none is found, nothing
	/// changes. The team 2min entries of the current penalty object are removed from the team panel
	/// before the penalties are reloaded into a new object, and the MTO state is reloaded too.
	/// </summary>
	public void SyncActionLog(int TotalElapsedSeconds)
	{
		int playerStaffId = PlayerStaffId;
		vSpieler spieler = Program.ObjectModel.SelectedGame.Spieler.Where((vSpieler x) => x.DORLERIXSpielerId == playerStaffId && x.DORLERIXTeamId == m_ParentTeam.m_iTeamId).FirstOrDefault();
		if (spieler != null)
		{
			m_SpielerEinsatzEntity = spieler;
			List<Guid> list = (from x in m_StrafenObject.Zeit2min
				where x.Is2MinForTeam
				select x.EntryId).ToList();
			if (list.Count > 0)
			{
				m_ParentTeam.Remove2MinFromTeamPanel(list, TotalElapsedSeconds);
			}
			loadMTOAndStrafen(TotalElapsedSeconds, fromSync: true, ReloadMTO: true);
		}
	}

	public void ReValidate(int TotalSeconds)
	{
		ReValidate(Invalidate: true, TotalSeconds);
	}

	/// <summary>
	/// Layout is suspended while boxes are resized, since each box's visibility comes from its
	/// width (48 shown, 0 hidden).
	/// </summary>
	public void ReValidate(bool Invalidate, int TotalSeconds)
	{
		SuspendLayout();
		Bitmap image = null;
		if (m_StrafenObject.GelbErhalten)
		{
			btnGelb.Width = 48;
			btnGelb.Text = m_StrafenObject.ZeitGelbText;
		}
		else
		{
			btnGelb.Width = 0;
		}
		if (m_MTOObject.RemainingAngriffCount > 0)
		{
			btnMTO.Width = 48;
			btnMTO.Text = m_MTOObject.RemainingAngriffCount.ToString();
		}
		else
		{
			btnMTO.Width = 0;
		}
		btn2min1.Width = 0;
		btn2min2.Width = 0;
		btn2min3.Width = 0;
		Button button = null;
		// Only the first three 2min entries get a box; later entries are not shown.
		for (int i = 0; i < m_StrafenObject.Zeit2min.Count; i++)
		{
			button = null;
			switch (i)
			{
			case 0:
				button = btn2min1;
				break;
			case 1:
				button = btn2min2;
				break;
			case 2:
				button = btn2min3;
				break;
			}
			if (button != null)
			{
				button.Width = 48;
				// The box shows the 2min time and, on a second line, a resource text that differs
				// for a 2+2 penalty.
				button.Text = m_StrafenObject.GetZeit2minText(i) + Environment.NewLine + (m_StrafenObject.Zeit2min[i].Is2p2Min ? ResManager.Instance.GetText("txt0269") : ResManager.Instance.GetText("txt0270"));
			}
		}
		if (m_StrafenObject.IsDirektDisqualifikation && m_StrafenObject.Anzahl2min > 0)
		{
			// The direct-disqualification text reuses the slot of the last 2min shown (Anzahl2min - 1,
			// capped to the three boxes), so with Anzahl2min 0 this is skipped to avoid index -1.
			Button dd_btn = L2MinButtons[Math.Min(m_StrafenObject.Anzahl2min, L2MinButtons.Length) - 1];
			dd_btn.Width = 48;
			dd_btn.Text = m_StrafenObject.ZeitDirektDisqualifikationText + Environment.NewLine + (m_StrafenObject.IsDmB ? ResManager.Instance.GetText("txt0272") : ResManager.Instance.GetText("txt0271"));
		}
		// A disqualified player is shown in red, struck through and italic. Clicks are cleared,
		// and a goalkeeper loses the default mark.
		if (m_StrafenObject.IsDisqualifiziert(TotalSeconds))
		{
			btnName.ForeColor = Color.Red;
			btnNumber.ForeColor = Color.Red;
			btnName.Enabled = true;
			btnName.Font = new Font("Verdana", 12f, FontStyle.Italic | FontStyle.Strikeout);
			m_bIsClickEnabled = (m_bIsTWClickEnabled = false);
			if (IsTW)
			{
				IsDefaultTW = false;
			}
		}
		else
		{
			m_bIsClickEnabled = (m_bIsTWClickEnabled = true);
			btnName.Font = new Font("Verdana", 12f);
			btnNumber.ForeColor = Color.Black;
			btnName.ForeColor = Color.Black;
		}
		btnNumber.Image = image;
		ReValidateTwButton(Invalidate);
		btnTS.Visible = IsTopScorer;
		// Example: 3 field goals and 2 7m goals show as "FullName (5|2)", the total followed by
		// the 7m goals.
		if (m_SpielerEinsatzEntity.AnzFeldTore > 0 || m_SpielerEinsatzEntity.Anz7mTore > 0)
		{
			btnName.Text = m_SpielerEinsatzEntity.FullName + " (" + (m_SpielerEinsatzEntity.AnzFeldTore + m_SpielerEinsatzEntity.Anz7mTore) + "|" + m_SpielerEinsatzEntity.Anz7mTore + ")";
		}
		else
		{
			btnName.Text = m_SpielerEinsatzEntity.FullName;
		}
		// Runs last, so during an active 2min it overrides the TW click flag set just above.
		check2minStatus(TotalSeconds);
		ResumeLayout();
		if (Invalidate)
		{
			this.Invalidate();
		}
	}

	/// <summary>
	/// The TW button is visible only for a goalkeeper. A default goalkeeper is highlighted unless
	/// the parent's NewEGStateIsOn is set.
	/// </summary>
	internal void ReValidateTwButton(bool Invalidate, bool ControlLayout = false)
	{
		if (ControlLayout)
		{
			btnTW.SuspendLayout();
		}
		if (IsTW)
		{
			btnTW.Visible = true;
			if (IsDefaultTW && !m_ParentTeam.NewEGStateIsOn)
			{
				btnTW.BackColor = Color.FromArgb(255, 192, 192);
			}
			else
			{
				btnTW.BackColor = SystemColors.Control;
			}
		}
		else
		{
			btnTW.Visible = false;
			btnTW.BackColor = SystemColors.Control;
		}
		if (ControlLayout)
		{
			btnTW.ResumeLayout();
		}
		if (Invalidate)
		{
			btnTW.Invalidate();
		}
	}

	/// <summary>
	/// When called from another thread, the call is re-run on the control's UI thread through
	/// Invoke.
	/// </summary>
	internal void RefreshText()
	{
		if (InvokeRequired)
		{
			Invoke((Action)RefreshText);
		}
		else if (m_SpielerEinsatzEntity.AnzFeldTore > 0 || m_SpielerEinsatzEntity.Anz7mTore > 0)
		{
			btnName.Text = m_SpielerEinsatzEntity.FullName + " (" + (m_SpielerEinsatzEntity.AnzFeldTore + m_SpielerEinsatzEntity.Anz7mTore) + "|" + m_SpielerEinsatzEntity.Anz7mTore + ")";
		}
		else
		{
			btnName.Text = m_SpielerEinsatzEntity.FullName;
		}
	}

	/// <summary>
	/// The text is the display end time from the team, followed by the remaining time. Example: end
	/// 1320, cap 1200, now 1150 gives a remaining time of 50 seconds, not 170. When no 2min is
	/// active, the click flags follow disqualification and the row leaves the c2min collection.
	/// </summary>
	private void check2minStatus(int TotalElapsedSeconds)
	{
		if (m_StrafenObject.Is2minActive(TotalElapsedSeconds))
		{
			int end2MinTotalElapsedTime = m_StrafenObject.GetEndOf2Min();
			btn2Min.Visible = true;
			int end2MinForDisplay = m_ParentTeam.Get2MinEndTimeforDisplay(end2MinTotalElapsedTime);
			btn2Min.Text = Helper.GetTimeStringFromSeconds(end2MinForDisplay);
			if (end2MinTotalElapsedTime > m_ParentTeam.m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen)
			{
				end2MinTotalElapsedTime = m_ParentTeam.m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen;
			}
			btn2Min.Text += Helper.GetTimeStringFromSeconds(end2MinTotalElapsedTime - TotalElapsedSeconds);
			m_bIsTWClickEnabled = false;
		}
		else
		{
			m_bIsClickEnabled = !m_StrafenObject.IsDisqualifiziert(TotalElapsedSeconds);
			m_bIsTWClickEnabled = m_bIsClickEnabled;
			btn2Min.Visible = false;
			m_ParentTeam.RemovePlayerFromSpecialCollection(ControlId, SpecialCollectionType.c2min);
		}
	}

	/// <summary>
	/// fromSync skips the last entry lookup. ReloadMTO is set only by SyncActionLog; ReValidate
	/// always runs last.
	/// </summary>
	private void loadMTOAndStrafen(int TotalElapsedSeconds, bool fromSync, bool ReloadMTO = false)
	{
		loadStrafenObjects(TotalElapsedSeconds);
		if (ReloadMTO)
		{
			loadMTO();
		}
		if (!fromSync)
		{
			LoadLastEntryId();
		}
		ReValidate(TotalElapsedSeconds);
	}

	private void loadStrafenObjects(int TotalElapsedSeconds)
	{
		setStrafenObject();
		// The action log manager fills the penalty object through a ref parameter, so the instance
		// may be replaced by the call.
		m_ParentTeam.m_SelectedSpiel.ActionLogManager.LoadStrafenForSpielerOrStaff(ref m_StrafenObject, SpielerFullName);
		if (m_StrafenObject.Is2minActive(TotalElapsedSeconds))
		{
			m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.c2min);
		}
	}

	/// <summary>
	/// The row joins or leaves the team's cMTO collection according to whether attacks remain.
	/// </summary>
	private void loadMTO()
	{
		m_MTOObject = new vSpielerMTO();
		m_MTOObject = m_ParentTeam.m_SelectedSpiel.ActionLogManager.GetMTOForSpielerOrStaff(PlayerStaffId, m_ParentTeam.m_iTeamId);
		if (m_MTOObject.HasRemainAngriff)
		{
			m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.cMTO);
		}
		else
		{
			m_ParentTeam.RemovePlayerFromSpecialCollection(this, SpecialCollectionType.cMTO);
		}
	}

	internal void LoadLastEntryId()
	{
		LastActionEntryId = Program.ObjectModel.SelectedGame.ActionLogManager.GetLastActionLogEntryIdForSpieler(m_ParentTeam.m_iTeamId, PlayerStaffId);
	}

	/// <summary>
	/// Only btnName and btnNumber pass, and btnNumber only while m_bControlEnabled is set. A click
	/// flashes the row LemonChiffon for one second through tiButtonClick before the event is
	/// raised.
	/// </summary>
	private void nameButton_Clicked(object sender, EventArgs e)
	{
		if ((sender != (object)btnNumber || !m_bControlEnabled) && sender != (object)btnName)
		{
			return;
		}
		if (m_bIsClickEnabled)
		{
			BackColor = Color.LemonChiffon;
			tiButtonClick.Interval = 1000;
			tiButtonClick.Enabled = true;
			tiButtonClick.Start();
			if (this.OnPlayerOrStaffClicked != null)
			{
				this.OnPlayerOrStaffClicked(this, PlayerStaffId);
			}
		}
	}

	/// <summary>
	/// Ends the flash by restoring the effective background, so top scorer and 7m colors come back.
	/// </summary>
	private void tiButtonClick_Tick(object sender, EventArgs e)
	{
		tiButtonClick.Stop();
		tiButtonClick.Enabled = false;
		BackColor = _backColor;
	}

	/// <summary>
	/// Raised only while TW clicks are allowed.
	/// </summary>
	private void btnTW_Clicked(object sender, EventArgs e)
	{
		if (m_bIsTWClickEnabled)
		{
			OnGoalKeeperClicked(this);
		}
	}

	/// <summary>
	/// components owns tiButtonClick, so disposing it also disposes the timer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Dock layout depends on the order of Controls.Add below: btnName, docked Fill, takes the
	/// space left by the other buttons. The penalty, warning and MTO boxes start with width 0, so
	/// they stay hidden until ReValidate widens them.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		btnNumber = new Button();
		btnName = new Button();
		tiButtonClick = new System.Windows.Forms.Timer(components);
		btn2Min = new Button();
		btnTW = new Button();
		btnTS = new Button();
		btnGelb = new Button();
		btn2min1 = new Button();
		btn2min2 = new Button();
		btn2min3 = new Button();
		btnMTO = new Button();
		SuspendLayout();
		btnNumber.Cursor = Cursors.Hand;
		btnNumber.Dock = DockStyle.Left;
		btnNumber.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnNumber.ImageAlign = ContentAlignment.BottomLeft;
		btnNumber.Location = new Point(0, 0);
		btnNumber.Name = "btnNumber";
		btnNumber.Size = new Size(45, 36);
		btnNumber.TabIndex = 0;
		btnNumber.Text = "[Nr]";
		btnNumber.UseVisualStyleBackColor = false;
		btnNumber.Click += nameButton_Clicked;
		btnName.Cursor = Cursors.Hand;
		btnName.Dock = DockStyle.Fill;
		btnName.Font = new Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnName.Location = new Point(45, 0);
		btnName.Name = "btnName";
		btnName.Size = new Size(27, 36);
		btnName.TabIndex = 0;
		btnName.Text = "[Name]";
		btnName.TextAlign = ContentAlignment.MiddleLeft;
		btnName.UseVisualStyleBackColor = false;
		btnName.Click += nameButton_Clicked;
		tiButtonClick.Tick += tiButtonClick_Tick;
		btn2Min.BackColor = Color.FromArgb(255, 255, 192);
		btn2Min.Dock = DockStyle.Right;
		btn2Min.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btn2Min.Location = new Point(144, 0);
		btn2Min.Name = "btn2Min";
		btn2Min.Size = new Size(56, 36);
		btn2Min.TabIndex = 0;
		btn2Min.TabStop = false;
		btn2Min.UseVisualStyleBackColor = false;
		btn2Min.Visible = false;
		btnTW.BackColor = SystemColors.Control;
		btnTW.BackgroundImageLayout = ImageLayout.None;
		btnTW.Dock = DockStyle.Right;
		btnTW.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnTW.Image = Properties.Resources.tw;
		btnTW.Location = new Point(108, 0);
		btnTW.Name = "btnTW";
		btnTW.Size = new Size(36, 36);
		btnTW.TabIndex = 0;
		btnTW.TabStop = false;
		btnTW.UseVisualStyleBackColor = false;
		btnTW.Visible = false;
		btnTW.Cursor = Cursors.Hand;
		btnTW.Click += btnTW_Clicked;
		btnTS.BackColor = Color.FromArgb(0, 255, 255);
		btnTS.BackgroundImageLayout = ImageLayout.None;
		btnTS.Dock = DockStyle.Right;
		btnTS.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnTS.Image = Properties.Resources.topscorer;
		btnTS.Location = new Point(72, 0);
		btnTS.Name = "btnTS";
		btnTS.Size = new Size(36, 36);
		btnTS.TabIndex = 0;
		btnTS.TabStop = false;
		btnTS.UseVisualStyleBackColor = false;
		btnTS.Visible = false;
		btnGelb.BackColor = Color.Yellow;
		btnGelb.Dock = DockStyle.Right;
		btnGelb.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnGelb.Location = new Point(72, 0);
		btnGelb.Name = "btnGelb";
		btnGelb.Size = new Size(0, 36);
		btnGelb.TabIndex = 0;
		btnGelb.TabStop = false;
		btnGelb.Text = "gelb";
		btnGelb.UseVisualStyleBackColor = false;
		btn2min1.BackColor = Color.Red;
		btn2min1.Dock = DockStyle.Right;
		btn2min1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btn2min1.Location = new Point(72, 0);
		btn2min1.Name = "btn2min1";
		btn2min1.Size = new Size(0, 36);
		btn2min1.TabIndex = 0;
		btn2min1.TabStop = false;
		btn2min1.Text = "2min1";
		btn2min1.UseVisualStyleBackColor = false;
		btn2min2.BackColor = Color.Red;
		btn2min2.Dock = DockStyle.Right;
		btn2min2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btn2min2.Location = new Point(72, 0);
		btn2min2.Name = "btn2min2";
		btn2min2.Size = new Size(0, 36);
		btn2min2.TabIndex = 0;
		btn2min2.TabStop = false;
		btn2min2.Text = "2min2";
		btn2min2.UseVisualStyleBackColor = false;
		btn2min3.BackColor = Color.Red;
		btn2min3.Dock = DockStyle.Right;
		btn2min3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btn2min3.Location = new Point(72, 0);
		btn2min3.Name = "btn2min3";
		btn2min3.Size = new Size(0, 36);
		btn2min3.TabIndex = 0;
		btn2min3.TabStop = false;
		btn2min3.Text = "2min3";
		btn2min3.UseVisualStyleBackColor = false;
		btnMTO.BackColor = Color.White;
		btnMTO.ForeColor = Color.Crimson;
		btnMTO.Dock = DockStyle.Right;
		btnMTO.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnMTO.Location = new Point(72, 0);
		btnMTO.Name = "btnMTO";
		btnMTO.Size = new Size(0, 36);
		btnMTO.TabIndex = 0;
		btnMTO.TabStop = false;
		btnMTO.Text = "white";
		btnMTO.UseVisualStyleBackColor = false;
		Controls.Add(btnName);
		Controls.Add(btnNumber);
		Controls.Add(btnMTO);
		Controls.Add(btnGelb);
		Controls.Add(btn2min1);
		Controls.Add(btn2min2);
		Controls.Add(btn2min3);
		Controls.Add(btnTS);
		Controls.Add(btnTW);
		Controls.Add(btn2Min);
		Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Size = new Size(200, 36);
		ResumeLayout(false);
	}
}
