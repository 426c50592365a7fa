-- Schema of the client cache (LTClientCache.sdf, an SQLite file): the 35 tables of the
-- LTClientEntities model (SyncClient/LTClientModel.ssdl). The build turns this script into
-- Resources/LTClientCache_Install.sdf (LTClientCache.targets), which LTInstaller copies.

CREATE TABLE lc_tblSysLogins (
	LoginId uniqueidentifier NOT NULL,
	LoginName nvarchar,
	PasswordHashed nvarchar,
	strName nvarchar,
	strVorname nvarchar,
	bActive bit,
	MatchUhrModus int,
	LogLivestream bit,
	LiveTickerLightSetting int,
	DisplayGoalKeeperInOwnSection bit,
	LicenseTextAndValidity nvarchar,
	LeagueIdsJoinedString nvarchar,
	LastOnlineLogin datetime,
	EmailP nvarchar,
	EmailG nvarchar,
	VenueIdFilterJoinedString nvarchar,
	ImageData blob,
	ImageHeight float,
	ImageWidth float,
	ImageMimeType nvarchar,
	DSEConfirmed bit,
	Sex nvarchar,
	LTORoleId int,
	PersonId int,
	PRIMARY KEY (LoginId)
);

CREATE TABLE lc_tblSysSyncClient (
	ClientId uniqueidentifier NOT NULL,
	HostName nvarchar,
	bInitLoadDone bit,
	dtInitLoadDone datetime,
	PRIMARY KEY (ClientId)
);

CREATE TABLE lc_tblSysSyncClientHistory (
	ClientId uniqueidentifier,
	EntryId uniqueidentifier NOT NULL,
	dlc datetime,
	UserId uniqueidentifier,
	DownloadChangesApplied int,
	bUploaded bit,
	PRIMARY KEY (EntryId)
);

CREATE TABLE __syncArticles (
	TableName nvarchar NOT NULL,
	SentAnchor blob,
	ReceivedAnchor blob,
	ClientId uniqueidentifier,
	PRIMARY KEY (TableName)
);

CREATE TABLE __syncSubscriptions (
	ClientId uniqueidentifier NOT NULL,
	ServerId uniqueidentifier,
	MachineId uniqueidentifier,
	PRIMARY KEY (ClientId)
);

CREATE TABLE __syncTransactions (
	SyncBsn integer NOT NULL,
	PRIMARY KEY (SyncBsn)
);

CREATE TABLE tblFarbe (
	sFarbeId smallint NOT NULL,
	strPictureLink nvarchar,
	strFarbe_de nvarchar,
	strFarbe_fr nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (sFarbeId)
);

CREATE TABLE tblFunktionaer (
	DORLERIXPersonId int NOT NULL,
	DORLERIXFunktionaerId int NOT NULL,
	strName nvarchar,
	strVorname nvarchar,
	sdtGeburtGruendung datetime,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	DORLERIXFunktion nvarchar NOT NULL,
	PRIMARY KEY (DORLERIXPersonId, DORLERIXFunktionaerId, DORLERIXFunktion)
);

CREATE TABLE tblGruppeRunde (
	sGruppeRundeId int NOT NULL,
	strGruppeRunde_de nvarchar,
	strGruppeRunde_fr nvarchar,
	LigaGruppeId nvarchar,
	CupRundeId int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	strGruppeKurz_de nvarchar,
	strGruppeKurz_fr nvarchar,
	PRIMARY KEY (sGruppeRundeId)
);

CREATE TABLE tblLigaCup (
	sLigaCupId int NOT NULL,
	DORLERIXLigaId int,
	CupBezId int,
	strLigabezeichnung_de nvarchar,
	strLigabezeichnung_fr nvarchar,
	strLigaAbkuerzung_de nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	strWBBezeichnung_de nvarchar,
	strWBBezeichnung_fr nvarchar,
	strWebBannerName nvarchar,
	strLigaAbkuerzung_fr nvarchar,
	bLiga bit,
	bCup bit,
	bNati bit,
	PRIMARY KEY (sLigaCupId)
);

CREATE TABLE tblPosition (
	PositionId int NOT NULL,
	Position_de nvarchar,
	Text_de nvarchar,
	Position_fr nvarchar,
	Text_fr nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (PositionId)
);

CREATE TABLE tblSpiel (
	DORLERIXSpielId int NOT NULL,
	Spielnummer int,
	sSaisonId smallint,
	sdtSpieldatumzeit datetime,
	sSpieltypId smallint,
	sSpielstatusId smallint,
	strSpieltyp_de nvarchar,
	strSpieltyp_fr nvarchar,
	lTeamA int,
	lTeamB int,
	sGruppeRundeId int,
	sLigaCupId int,
	sRundeNr smallint,
	lSportanlageId int,
	strSportanlage nvarchar,
	lOrganisationsId int,
	sToreAHZ int,
	sToreBHZ int,
	sToreASchluss int,
	sToreBSchluss int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	strSportanlageOrt nvarchar,
	lSportanlageMaxCap int,
	bAllowGastspieler bit,
	bAllowLivetickerLight bit,
	bAllowTopScorer bit,
	bAllowEmptyGoal bit,
	bAllowMTO bit,
	bSHVLSDefaultChecked bit,
	PRIMARY KEY (DORLERIXSpielId)
);

CREATE TABLE tblTeam (
	DORLERIXTeamId int NOT NULL,
	DORLERIXVereinId int,
	DORLERIXLigaId smallint,
	DORLERIXSaisonId smallint,
	strTeamName nvarchar,
	strTeamShortName nvarchar,
	strVereinName nvarchar,
	sLigaCupId smallint,
	sLeibSP smallint,
	sLeibTW smallint,
	sHoseSP smallint,
	sHoseTW smallint,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	imgTeamKlein blob,
	imgTeamGross blob,
	bTeamManagedByDORLERIX bit,
	bIsNatiTeam bit,
	PRIMARY KEY (DORLERIXTeamId)
);

CREATE TABLE tblTeamSpieler (
	DORLERIXTeamId int NOT NULL,
	DORLERIXSpielerId int NOT NULL,
	sPositionId int,
	sDressNr int,
	bStammKader bit,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (DORLERIXTeamId, DORLERIXSpielerId)
);

CREATE TABLE lc_CurrentSpielFunktionaere (
	DORLERIXSpielId int NOT NULL,
	DORLERIXFunktionId int NOT NULL,
	DORLERIXFunktionaerId int,
	strFunktionGroup nvarchar,
	strName nvarchar,
	strVorname nvarchar,
	bManuell bit,
	dtLastSync datetime,
	PRIMARY KEY (DORLERIXSpielId, DORLERIXFunktionId)
);

CREATE TABLE lc_CurrentSpielLivestreamSettings (
	DORLERIXSpielId int NOT NULL,
	InterfaceTenantId int NOT NULL,
	Enabled bit,
	LogAPIRequestAndResponse bit,
	PRIMARY KEY (DORLERIXSpielId, InterfaceTenantId)
);

CREATE TABLE lc_CurrentSpielTeamSpieler (
	DORLERIXSpielId int NOT NULL,
	DORLERIXSpielerId int NOT NULL,
	DORLERIXTeamId int NOT NULL,
	sPositionid int,
	sDressNr int,
	strName nvarchar,
	strVorname nvarchar,
	bVerwarnung bit,
	bDisqualifikation bit,
	Anz2min int,
	Anz7mTore int,
	AnzFeldTore int,
	AnzTF int,
	bIsTW bit,
	i2minStartTotalElapsed int,
	i2minStrafeSeconds int,
	PositionId int,
	GeburtGruendung datetime,
	WurfHand nvarchar,
	DORLERIXLizenzNr int,
	DORLERIXPersonId int,
	bTopScorer bit,
	bGastSpieler bit,
	bIsTWDefault bit,
	PRIMARY KEY (DORLERIXSpielId, DORLERIXSpielerId, DORLERIXTeamId)
);

CREATE TABLE lc_CurrentSpielTeamStaff (
	DORLERIXSpielId int NOT NULL,
	DORLERIXTeamId int NOT NULL,
	i2minStartTotalElapsed int,
	i2minStrafeSeconds int,
	bVerwarnung bit,
	StaffId int NOT NULL,
	Name nvarchar,
	Anz2min int,
	ActionLogEvents nvarchar,
	bDisqualifikation bit,
	iIndex int,
	PRIMARY KEY (DORLERIXSpielId, DORLERIXTeamId, StaffId)
);

CREATE TABLE tblEinsatzFunktionaer (
	DORLERIXSpielId int NOT NULL,
	SR1Id int,
	SR2Id int,
	Insp1Id int,
	Insp2Id int,
	Del1Id int,
	Del2Id int,
	ZN1Id int,
	ZN2Id int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	bManuell bit,
	PRIMARY KEY (DORLERIXSpielId)
);

CREATE TABLE lc_CurrentSpiel (
	DORLERIXSpielId int NOT NULL,
	Spielnummer int,
	sSaisonId int,
	sdtSpieldatumzeit datetime,
	LigaCupId int,
	TeamHeim nvarchar,
	TeamGast nvarchar,
	Halle nvarchar,
	LoginId uniqueidentifier,
	Zuschauer int,
	bVerlaengerung bit,
	b7m bit,
	MatchUhrModus int,
	ToreHeim int,
	ToreGast int,
	iAnzVerlaengerung int,
	iAnzSegmentProVerlaengerung int,
	iAnzMinProSegmentProVerlaengerung int,
	bStarted bit,
	bFinished bit,
	bFixed bit,
	TeamHeimARGB int,
	TeamGastARGB int,
	bTeamReverse bit,
	bTeamHeimFCW bit,
	bTeamGastFCW bit,
	bSelected bit,
	iAnzSegment int,
	iAnzMinProSegment int,
	dtLastSync datetime,
	SpielInfoWeb nvarchar,
	AnlassLong nvarchar,
	AnlassShort nvarchar,
	SpielInfoWebId int,
	bMKInitDone bit,
	iLiveTickerLightSetting int,
	bTeamHeimEG bit,
	bTeamGastEG bit,
	PRIMARY KEY (DORLERIXSpielId)
);

CREATE TABLE tblSpieler (
	DORLERIXPersonId int NOT NULL,
	DORLERIXSpielerId int NOT NULL,
	DORLERIXLizenzNr int,
	strName nvarchar,
	strVorname nvarchar,
	sdtGeburtGruendung datetime,
	strWurfhand_de nvarchar,
	strWurfhand_fr nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (DORLERIXPersonId, DORLERIXSpielerId)
);

CREATE TABLE lc_CurrentSpielPhasen (
	DORLERIXSpielId int NOT NULL,
	PhaseId int NOT NULL,
	PhaseTypeId int,
	iAnzSegmente int,
	iMinProSegment int,
	iCurrentSegment int,
	lElapsedTicksInSegment integer,
	lElapsedTicksInPhase integer,
	iToreHeim nvarchar,
	iToreGast nvarchar,
	bPhaseStarted bit,
	bPhaseFinished bit,
	bPhaseConfirmed bit,
	bSegmentStarted bit,
	bSegmentFinished bit,
	bSegmentConfirmed bit,
	iAnzTimeOutPerSegment int,
	PRIMARY KEY (DORLERIXSpielId, PhaseId)
);

CREATE TABLE lc_CurrentActionLog (
	EntryId integer NOT NULL,
	DORLERIXSpielId int NOT NULL,
	DORLERIXTeamId int,
	DORLERIXSpielerId int,
	DORLERIXTorhueterId int,
	bTO bit,
	b7mTor bit,
	b7mParade bit,
	b7mFehler bit,
	bFeldTor bit,
	bFeldParade bit,
	bFeldFehler bit,
	bTF bit,
	bVerwarnung bit,
	b2Min bit,
	bDisq bit,
	iSpielPhaseTypeId int,
	iSpielPhaseId int,
	iSpielPhaseSegmentId int,
	iSecondsInSegment int,
	iSecondsInPhase int,
	iSecondsTotal int,
	SyncClientId uniqueidentifier,
	bFixed bit,
	bLT bit,
	dtEntry datetime,
	ToreHeim int,
	ToreGast int,
	bIsWebAction bit,
	bDmB bit,
	bDoB bit,
	bAngriff bit,
	bMTO bit,
	b2min2 bit,
	bEGOn bit,
	bEGOff bit,
	PRIMARY KEY (EntryId, DORLERIXSpielId)
);

CREATE TABLE tblActionLogImage (
	lcActionId nvarchar NOT NULL,
	Bild blob,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (lcActionId)
);

CREATE TABLE tblActionLogText (
	lcActionId nvarchar NOT NULL,
	LanId int NOT NULL,
	TextKurz nvarchar,
	TextLang nvarchar,
	TextLiveTicker nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (lcActionId, LanId)
);

CREATE TABLE lc_LTController (
	LoginId uniqueidentifier NOT NULL,
	DORLERIXSpielId int NOT NULL,
	sLTSessionKey nvarchar,
	dtSessionKeyValidDue datetime,
	bLiveTickerEnabled bit,
	dtTickerMin datetime,
	dtTickerMax datetime,
	PRIMARY KEY (LoginId, DORLERIXSpielId)
);

CREATE TABLE tblSysConfiguration (
	configType nvarchar NOT NULL,
	configSection nvarchar NOT NULL,
	configParam nvarchar NOT NULL,
	configValue nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (configType, configSection, configParam)
);

CREATE TABLE tblSpielLivestreamInterface (
	DORLERIXSpielId int NOT NULL,
	bDorreMex bit,
	bAsport bit,
	bNEP bit,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	bRED bit,
	PRIMARY KEY (DORLERIXSpielId)
);

CREATE TABLE tblSpielerManuell (
	ManuellSpielerId int NOT NULL,
	strName nvarchar,
	strVorname nvarchar,
	sdtGeburtGruendung datetime,
	strWurfhand_de nvarchar,
	strWurfhand_fr nvarchar,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (ManuellSpielerId)
);

CREATE TABLE lc_UpdateServerActionLog (
	EntryId integer NOT NULL,
	DORLERIXSpielId int NOT NULL,
	bRemove bit,
	bReloadTW bit,
	bReloadSpieler bit,
	PRIMARY KEY (EntryId, DORLERIXSpielId)
);

CREATE TABLE tblSpielInfoText (
	InfoId int NOT NULL,
	strInfo_de nvarchar,
	strInfo_fr nvarchar,
	SortIndex int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (InfoId)
);

CREATE TABLE tblTeamSpielerEinsatz (
	DORLERIXSpielId int NOT NULL,
	DORLERIXTeamId int NOT NULL,
	DORLERIXSpielerId int NOT NULL,
	sDressNr int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId)
);

CREATE TABLE tblTeamStaffEinsatz (
	DORLERIXSpielId int NOT NULL,
	DORLERIXTeamId int NOT NULL,
	iOfficialRank smallint NOT NULL,
	strName nvarchar,
	bIsLizTrainer bit,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	PRIMARY KEY (DORLERIXSpielId, DORLERIXTeamId, iOfficialRank)
);

CREATE TABLE tblHalle (
	DORLERIXHalleId int NOT NULL,
	DORLERIXVereinId int,
	strVereinName nvarchar,
	strHalleName nvarchar,
	lKategorieNr int,
	__sysChangeTxBsn integer,
	__sysInsertTxBsn integer,
	__sysTrackingContext uniqueidentifier,
	sHalleKategorieId smallint,
	bAktiv bit,
	PRIMARY KEY (DORLERIXHalleId)
);

CREATE TABLE lc_tblSysLoginsActionKeyboardMapping (
	LoginId uniqueidentifier NOT NULL,
	ActionLCID nvarchar,
	ActionId int,
	KeyDataId int NOT NULL,
	LastSyncDateTime datetime,
	Control bit,
	Shift bit,
	KeyValue int,
	PRIMARY KEY (LoginId, KeyDataId)
);
