-- Seed of the sync web service stand-in (SyncServer.exe). Run once at every start into a fresh
-- SQLite file. Dates are relative to the time of the start (local time), so the games are always
-- upcoming or running. Column types are those the client cache uses (SQL CE names that
-- System.Data.SQLite maps back to the same CLR types); GUIDs are text.
-- Part 1: the tables the client caches (tbl*), with the change-tracking columns the cache keeps.
-- Part 2: the stand-in's own tables (srv*): logins, configuration, and what the client sends.

CREATE TABLE tblHalle (DORLERIXHalleId int NOT NULL PRIMARY KEY, DORLERIXVereinId int NOT NULL, strVereinName nvarchar(100), strHalleName nvarchar(100), lKategorieNr int NOT NULL, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, sHalleKategorieId smallint NOT NULL, bAktiv bit NOT NULL);
CREATE TABLE tblLigaCup (sLigaCupId int NOT NULL PRIMARY KEY, DORLERIXLigaId int, CupBezId int, strLigabezeichnung_de nvarchar(100), strLigabezeichnung_fr nvarchar(100), strLigaAbkuerzung_de nvarchar(20), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, strWBBezeichnung_de nvarchar(100), strWBBezeichnung_fr nvarchar(100), strWebBannerName nvarchar(100), strLigaAbkuerzung_fr nvarchar(20), bLiga bit, bCup bit, bNati bit);
CREATE TABLE tblGruppeRunde (sGruppeRundeId int NOT NULL PRIMARY KEY, strGruppeRunde_de nvarchar(100), strGruppeRunde_fr nvarchar(100), LigaGruppeId nvarchar(20), CupRundeId int, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, strGruppeKurz_de nvarchar(20), strGruppeKurz_fr nvarchar(20));
CREATE TABLE tblFarbe (sFarbeId smallint NOT NULL PRIMARY KEY, strPictureLink nvarchar(200), strFarbe_de nvarchar(50), strFarbe_fr nvarchar(50), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier);
CREATE TABLE tblPosition (PositionId int NOT NULL PRIMARY KEY, Position_de nvarchar(10), Text_de nvarchar(50), Position_fr nvarchar(10), Text_fr nvarchar(50), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier);
CREATE TABLE tblTeam (DORLERIXTeamId int NOT NULL PRIMARY KEY, DORLERIXVereinId int, DORLERIXLigaId smallint, DORLERIXSaisonId smallint, strTeamName nvarchar(100), strTeamShortName nvarchar(20), strVereinName nvarchar(100), sLigaCupId smallint, sLeibSP smallint, sLeibTW smallint, sHoseSP smallint, sHoseTW smallint, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, imgTeamKlein blob, imgTeamGross blob, bTeamManagedByDORLERIX bit NOT NULL, bIsNatiTeam bit NOT NULL);
CREATE TABLE tblSpieler (DORLERIXPersonId int NOT NULL, DORLERIXSpielerId int NOT NULL, DORLERIXLizenzNr int, strName nvarchar(100), strVorname nvarchar(100), sdtGeburtGruendung datetime, strWurfhand_de nvarchar(20), strWurfhand_fr nvarchar(20), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, strGeschlecht nchar(1) NOT NULL DEFAULT 'M', strStatusLizenz_de nvarchar(50) NOT NULL DEFAULT 'Lizenz gültig', strStatusLizenz_fr nvarchar(50) NOT NULL DEFAULT 'Licence valable', PRIMARY KEY (DORLERIXPersonId, DORLERIXSpielerId));
CREATE TABLE tblTeamSpieler (DORLERIXTeamId int NOT NULL, DORLERIXSpielerId int NOT NULL, sPositionId int, sDressNr int, bStammKader bit, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, PRIMARY KEY (DORLERIXTeamId, DORLERIXSpielerId));
CREATE TABLE tblSpielerManuell (ManuellSpielerId int NOT NULL PRIMARY KEY, strName nvarchar(100), strVorname nvarchar(100), sdtGeburtGruendung datetime, strWurfhand_de nvarchar(20), strWurfhand_fr nvarchar(20), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier);
CREATE TABLE tblSpiel (DORLERIXSpielId int NOT NULL PRIMARY KEY, Spielnummer int, sSaisonId smallint, sdtSpieldatumzeit datetime, sSpieltypId smallint, sSpielstatusId smallint, strSpieltyp_de nvarchar(50), strSpieltyp_fr nvarchar(50), lTeamA int, lTeamB int, sGruppeRundeId int, sLigaCupId int, sRundeNr smallint, lSportanlageId int, strSportanlage nvarchar(100), lOrganisationsId int, sToreAHZ int, sToreBHZ int, sToreASchluss int, sToreBSchluss int, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, strSportanlageOrt nvarchar(100), lSportanlageMaxCap int, bAllowGastspieler bit, bAllowLivetickerLight bit, bAllowTopScorer bit, bAllowEmptyGoal bit, bAllowMTO bit, bSHVLSDefaultChecked bit);
CREATE TABLE tblTeamSpielerEinsatz (DORLERIXSpielId int NOT NULL, DORLERIXTeamId int NOT NULL, DORLERIXSpielerId int NOT NULL, sDressNr int, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, PRIMARY KEY (DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId));
CREATE TABLE tblTeamStaffEinsatz (DORLERIXSpielId int NOT NULL, DORLERIXTeamId int NOT NULL, iOfficialRank smallint NOT NULL, strName nvarchar(100), bIsLizTrainer bit NOT NULL, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, PRIMARY KEY (DORLERIXSpielId, DORLERIXTeamId, iOfficialRank));
CREATE TABLE tblFunktionaer (DORLERIXPersonId int NOT NULL, DORLERIXFunktionaerId int NOT NULL, strName nvarchar(100), strVorname nvarchar(100), sdtGeburtGruendung datetime, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, DORLERIXFunktion nvarchar(10) NOT NULL, PRIMARY KEY (DORLERIXPersonId, DORLERIXFunktionaerId, DORLERIXFunktion));
CREATE TABLE tblEinsatzFunktionaer (DORLERIXSpielId int NOT NULL PRIMARY KEY, SR1Id int, SR2Id int, Insp1Id int, Insp2Id int, Del1Id int, Del2Id int, ZN1Id int, ZN2Id int, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, bManuell bit NOT NULL);
CREATE TABLE tblSpielInfoText (InfoId int NOT NULL PRIMARY KEY, strInfo_de nvarchar(200), strInfo_fr nvarchar(200), SortIndex int, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier);
CREATE TABLE tblSysConfiguration (configType nvarchar(50) NOT NULL, configSection nvarchar(50) NOT NULL, configParam nvarchar(100) NOT NULL, configValue nvarchar(500), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, PRIMARY KEY (configType, configSection, configParam));
CREATE TABLE tblSpielLivestreamInterface (DORLERIXSpielId int NOT NULL PRIMARY KEY, bDorreMex bit NOT NULL, bAsport bit NOT NULL, bNEP bit NOT NULL, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, bRED bit NOT NULL);
CREATE TABLE tblActionLogText (lcActionId nvarchar(20) NOT NULL, LanId int NOT NULL, TextKurz nvarchar(50), TextLang nvarchar(100), TextLiveTicker nvarchar(100), __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier, PRIMARY KEY (lcActionId, LanId));
CREATE TABLE tblActionLogImage (lcActionId nvarchar(20) NOT NULL PRIMARY KEY, Bild blob, __sysChangeTxBsn integer, __sysInsertTxBsn integer, __sysTrackingContext uniqueidentifier);

-- the stand-in's own tables
CREATE TABLE srvConfig (Param nvarchar(100) NOT NULL PRIMARY KEY, Value nvarchar(500));
CREATE TABLE srvLogin (LoginId uniqueidentifier NOT NULL PRIMARY KEY, LoginName nvarchar(100) NOT NULL UNIQUE COLLATE NOCASE, PasswordHashed nvarchar(200), bActive bit NOT NULL, DSEConfirmed bit NOT NULL, strName nvarchar(100) NOT NULL, strVorname nvarchar(100) NOT NULL, Sex nvarchar(1) NOT NULL, BirthDate datetime, EmailP nvarchar(100), EmailG nvarchar(100), LanguageId smallint NOT NULL, Globalization nvarchar(10) NOT NULL, LTORoleId int NOT NULL, PersonId int NOT NULL, LTSettingsExists bit NOT NULL, MatchUhrModus int NOT NULL, LiveTickerLightSetting int NOT NULL, LogLivestream bit NOT NULL, DisplayGoalKeeperInOwnSection bit NOT NULL, VenueIdFilter nvarchar(200), LastLogin datetime);
CREATE TABLE srvLoginLicense (LoginId uniqueidentifier NOT NULL, FunctionId smallint NOT NULL, Text_DE nvarchar(100), Text_FR nvarchar(100), dtFrom datetime NOT NULL, dtTo datetime, PRIMARY KEY (LoginId, FunctionId));
CREATE TABLE srvLoginLeague (LoginId uniqueidentifier NOT NULL, LeagueId smallint NOT NULL, IsNati bit NOT NULL, PRIMARY KEY (LoginId, LeagueId, IsNati));
CREATE TABLE srvLoginKeyMapping (LoginId uniqueidentifier NOT NULL, KeyDataId int NOT NULL, ActionLCID nvarchar(20), ActionId int NOT NULL, Control bit NOT NULL, Shift bit NOT NULL, KeyValue int NOT NULL, LastSyncDateTime datetime NOT NULL, PRIMARY KEY (LoginId, KeyDataId));
CREATE TABLE srvLoginSession (SessionKey nvarchar(100) NOT NULL, LoginId uniqueidentifier NOT NULL, dtLogin datetime NOT NULL);
CREATE TABLE srvPersonOrg (DORLERIXPersonId int NOT NULL PRIMARY KEY, OrgShort nvarchar(20));
CREATE TABLE srvTeamStaff (DORLERIXTeamId int NOT NULL, iOfficialRank smallint NOT NULL, strName nvarchar(100), bIsLizTrainer bit NOT NULL, PRIMARY KEY (DORLERIXTeamId, iOfficialRank));
CREATE TABLE srvSyncSet (SyncSetId uniqueidentifier NOT NULL, DORLERIXSpielId int NOT NULL, LoginId uniqueidentifier, dtCreated datetime NOT NULL, PRIMARY KEY (SyncSetId, DORLERIXSpielId));
CREATE TABLE srvSyncStatistics (Id integer PRIMARY KEY AUTOINCREMENT, SyncClientId uniqueidentifier, LoginId uniqueidentifier, DownloadedChangesApplied int, ProgramVersion nvarchar(50), HostName nvarchar(100), IPAddress nvarchar(100), OSCaption nvarchar(200), OSVersion nvarchar(100), dtReceived datetime NOT NULL);
CREATE TABLE srvLTSession (DORLERIXSpielId int NOT NULL, LoginId uniqueidentifier NOT NULL, SyncClientId uniqueidentifier, SessionKey nvarchar(100) NOT NULL, OpenFrom datetime, OpenUntil datetime, bEnabled bit NOT NULL, dtCreated datetime NOT NULL, PRIMARY KEY (DORLERIXSpielId, LoginId));
CREATE TABLE srvTick (DORLERIXSpielId int NOT NULL, EntryId integer NOT NULL, SpielerId int, TorhueterId int, TeamId int, ActionId int, TotalSeconds int, SessionKey nvarchar(100), ToreTotalHeim int, ToreTotalGast int, TotalToreHeim int, TotalToreGast int, bRemoved bit NOT NULL DEFAULT 0, dtReceived datetime NOT NULL, dtUpdated datetime, PRIMARY KEY (DORLERIXSpielId, EntryId));
CREATE TABLE srvSpielLive (DORLERIXSpielId int NOT NULL PRIMARY KEY, LoginId uniqueidentifier, SyncClientId uniqueidentifier, SpielStatus int, PhaseTypeId int, SegmentId int, TotalElapsedSeconds int, ToreHeim int, ToreGast int, HZHeim int, HZGast int, LiveTickerEnabled bit, Zuschauer int, LivestreamLink nvarchar(500), SpielInfoWeb nvarchar(500), AnlassLong nvarchar(200), AnlassShort nvarchar(50), LivetickerLightUsed bit, ManagedTeamIdHeim int, ManagedTeamIdGast int, SRConfirmed bit, bFixed bit NOT NULL DEFAULT 0, dtFixed datetime, dtUpdated datetime);
CREATE TABLE srvUpload (Id integer PRIMARY KEY AUTOINCREMENT, Operation nvarchar(50) NOT NULL, DORLERIXSpielId int, TeamId int, SessionKey nvarchar(100), TableName nvarchar(100), RowCount int, TableXml ntext, dtReceived datetime NOT NULL);
CREATE TABLE srvCommand (ActionId uniqueidentifier NOT NULL PRIMARY KEY, SyncClientId uniqueidentifier, DORLERIXSpielId int NOT NULL, Command nvarchar(50) NOT NULL, dtCreated datetime NOT NULL, dtCompleted datetime);

-- configuration of the service: the program version it offers (no update while it equals the
-- client's own), the heartbeat interval in ms, and the live ticker window around a game's start
INSERT INTO srvConfig (Param, Value) VALUES
('CurrentVersion', '7.3.240.179'), ('IsMSIMode', '0'), ('MSIUrl', ''), ('ZIPUrl', ''),
('ConnectionCheckWaitIntervalMs', '10000'), ('TickerOpensMinutesBefore', '60'), ('TickerClosesHoursAfter', '6'),
('ActiveGamesDaysBack', '1'), ('ActiveGamesDaysAhead', '14');

-- logins: the sign-in takes any password (see SyncService.Login)
INSERT INTO srvLogin VALUES
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 'tester', NULL, 1, 1, 'Muster', 'Hans', 'M', '1980-04-12 00:00:00', 'hans.muster@example.org', NULL, 1, 'de-CH', 2, 9001, 1, 1, 1, 0, 1, '101,102', NULL),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e02', 'schreiber', NULL, 1, 1, 'Dupont', 'Claire', 'F', '1986-09-30 00:00:00', 'claire.dupont@example.org', 'c.dupont@example.org', 2, 'fr-CH', 2, 9002, 0, 0, 1, 1, 0, NULL, NULL),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e03', 'neu', NULL, 1, 0, 'Neumann', 'Eva', 'F', NULL, NULL, NULL, 1, 'de-CH', 2, 9003, 0, 1, 0, 0, 0, NULL, NULL),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e04', 'gesperrt', NULL, 0, 1, 'Sperr', 'Otto', 'M', NULL, NULL, NULL, 1, 'de-CH', 2, 9004, 0, 1, 0, 0, 0, NULL, NULL);
INSERT INTO srvLoginLicense VALUES
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 1, 'Liveticker', 'Liveticker', '2020-01-01 00:00:00', NULL),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 2, 'Zeitnehmer', 'Chronométreur', '2020-01-01 00:00:00', datetime('now', 'localtime', 'start of day', '+1 year')),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e02', 1, 'Liveticker', 'Liveticker', '2021-08-01 00:00:00', datetime('now', 'localtime', 'start of day', '+6 months')),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e03', 1, 'Liveticker', 'Liveticker', '2024-01-01 00:00:00', NULL);
INSERT INTO srvLoginLeague VALUES
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 0, 1), ('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 11, 0), ('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 12, 0), ('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 13, 0),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e02', 12, 0), ('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e02', 13, 0),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e03', 12, 0);
INSERT INTO srvLoginKeyMapping VALUES
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 84, 'bFeldTor', 8, 0, 0, 84, '2024-01-01 00:00:00'),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 80, 'bFeldParade', 4, 0, 0, 80, '2024-01-01 00:00:00'),
('6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01', 65586, 'b2Min', 64, 0, 1, 50, '2024-01-01 00:00:00');

-- venues, leagues, groups, colours, positions
INSERT INTO tblHalle (DORLERIXHalleId, DORLERIXVereinId, strVereinName, strHalleName, lKategorieNr, sHalleKategorieId, bAktiv) VALUES
(101, 501, 'HC Nordstadt', 'Sporthalle Nord', 1, 1, 1),
(102, 502, 'TV Seefeld', 'Dreifachhalle Seefeld', 2, 1, 1),
(103, 503, 'HSG Bergli', 'Mehrzweckhalle Bergli', 2, 2, 1),
(104, 504, 'SC Talweg', 'Turnhalle Talweg', 3, 3, 0);
INSERT INTO tblLigaCup (sLigaCupId, DORLERIXLigaId, CupBezId, strLigabezeichnung_de, strLigabezeichnung_fr, strLigaAbkuerzung_de, strLigaAbkuerzung_fr, strWBBezeichnung_de, strWBBezeichnung_fr, strWebBannerName, bLiga, bCup, bNati) VALUES
(1, 11, NULL, 'Premium-Liga Männer', 'Ligue Premium hommes', 'PLM', 'LPH', 'Meisterschaft', 'Championnat', 'banner_plm', 1, 0, 1),
(2, 12, NULL, 'Regionalliga Männer', 'Ligue régionale hommes', 'RLM', 'LRH', 'Meisterschaft', 'Championnat', 'banner_rlm', 1, 0, 0),
(3, 13, 5, 'Pokal Männer', 'Coupe hommes', 'POK', 'CUP', 'Pokal', 'Coupe', 'banner_pok', 0, 1, 0);
INSERT INTO tblGruppeRunde (sGruppeRundeId, strGruppeRunde_de, strGruppeRunde_fr, LigaGruppeId, CupRundeId, strGruppeKurz_de, strGruppeKurz_fr) VALUES
(1, 'Hauptrunde', 'Tour principal', '11-HR', NULL, 'HR', 'TP'),
(2, 'Gruppe Ost', 'Groupe est', '12-O', NULL, 'Ost', 'Est'),
(3, 'Achtelfinal', 'Huitièmes de finale', NULL, 8, '1/8', '1/8');
INSERT INTO tblFarbe (sFarbeId, strPictureLink, strFarbe_de, strFarbe_fr) VALUES
(1, 'rot.png', 'Rot', 'Rouge'), (2, 'blau.png', 'Blau', 'Bleu'), (3, 'weiss.png', 'Weiss', 'Blanc'), (4, 'schwarz.png', 'Schwarz', 'Noir'),
(5, 'gelb.png', 'Gelb', 'Jaune'), (6, 'gruen.png', 'Grün', 'Vert'), (7, 'orange.png', 'Orange', 'Orange');
INSERT INTO tblPosition (PositionId, Position_de, Text_de, Position_fr, Text_fr) VALUES
(1, 'TW', 'Torhüter', 'GB', 'Gardien de but'), (2, 'LA', 'Linksaussen', 'AG', 'Ailier gauche'), (3, 'RL', 'Rückraum links', 'AR', 'Arrière gauche'),
(4, 'RM', 'Rückraum Mitte', 'DC', 'Demi-centre'), (5, 'RR', 'Rückraum rechts', 'AD', 'Arrière droit'), (6, 'RA', 'Rechtsaussen', 'AID', 'Ailier droit'),
(7, 'KM', 'Kreismitte', 'PI', 'Pivot');

-- teams and their staff
INSERT INTO tblTeam (DORLERIXTeamId, DORLERIXVereinId, DORLERIXLigaId, DORLERIXSaisonId, strTeamName, strTeamShortName, strVereinName, sLigaCupId, sLeibSP, sLeibTW, sHoseSP, sHoseTW, bTeamManagedByDORLERIX, bIsNatiTeam) VALUES
(201, 501, 11, 25, 'HC Nordstadt', 'HCN', 'HC Nordstadt', 1, 1, 5, 3, 4, 1, 0),
(202, 502, 11, 25, 'TV Seefeld', 'TVS', 'TV Seefeld', 1, 2, 6, 2, 4, 1, 0),
(203, 503, 11, 25, 'HSG Bergli', 'HSGB', 'HSG Bergli', 1, 6, 7, 3, 4, 1, 0),
(204, 504, 11, 25, 'SC Talweg', 'SCT', 'SC Talweg', 1, 4, 5, 4, 3, 1, 0),
(205, 505, 12, 25, 'HV Rheinau', 'HVR', 'HV Rheinau', 2, 5, 1, 4, 4, 0, 0),
(206, 506, 12, 25, 'TSV Lindenhof', 'TSVL', 'TSV Lindenhof', 2, 3, 2, 3, 3, 1, 0);
INSERT INTO srvTeamStaff (DORLERIXTeamId, iOfficialRank, strName, bIsLizTrainer) VALUES
(201, 1, 'Roth Peter', 1), (201, 2, 'Arnold Beat', 0), (201, 3, 'Vogel Sandra', 0),
(202, 1, 'Bühler Marc', 1), (202, 2, 'Egli Thomas', 0),
(203, 1, 'Lüthi Daniel', 1), (203, 2, 'Hess Urs', 0), (203, 3, 'Koch Anna', 0),
(204, 1, 'Favre Alain', 1), (204, 2, 'Rey Michel', 0),
(205, 1, 'Ammann Stefan', 0), (205, 2, 'Berger Ruth', 0),
(206, 1, 'Hug Martin', 1), (206, 2, 'Stucki Reto', 0);
INSERT INTO tblSpielerManuell (ManuellSpielerId, strName, strVorname, sdtGeburtGruendung, strWurfhand_de, strWurfhand_fr) VALUES
(8001, 'Gast', 'Robin', '2002-03-14 00:00:00', 'rechts', 'droite'),
(8002, 'Aushilfe', 'Mario', '1998-11-02 00:00:00', 'links', 'gauche');

-- players (tblSpieler, with the gender and licence state the roster search shows) and squads
-- (tblTeamSpieler): position 1 = goalkeeper, two per team
INSERT INTO tblSpieler (DORLERIXPersonId, DORLERIXSpielerId, DORLERIXLizenzNr, strName, strVorname, sdtGeburtGruendung, strWurfhand_de, strWurfhand_fr) VALUES
(1001, 4001, 104001, 'Hofer', 'Nico', '1999-06-06 00:00:00', 'rechts', 'droite'),
(1002, 4002, 104002, 'Graf', 'Simon', '2000-07-07 00:00:00', 'rechts', 'droite'),
(1003, 4003, 104003, 'Steiner', 'Fabian', '2001-08-08 00:00:00', 'rechts', 'droite'),
(1004, 4004, 104004, 'Widmer', 'Dario', '1988-09-09 00:00:00', 'rechts', 'droite'),
(1005, 4005, 104005, 'Brunner', 'Pascal', '1989-10-10 00:00:00', 'links', 'gauche'),
(1006, 4006, 104006, 'Moser', 'Joel', '1990-11-11 00:00:00', 'rechts', 'droite'),
(1007, 4007, 104007, 'Schmid', 'Noah', '1991-12-12 00:00:00', 'rechts', 'droite'),
(1008, 4008, 104008, 'Meier', 'Jan', '1992-01-13 00:00:00', 'rechts', 'droite'),
(1009, 4009, 104009, 'Suter', 'Timo', '1993-02-14 00:00:00', 'rechts', 'droite'),
(1010, 4010, 104010, 'Gerber', 'Samuel', '1994-03-15 00:00:00', 'links', 'gauche'),
(1011, 4011, 104011, 'Lehmann', 'Levin', '1995-04-16 00:00:00', 'rechts', 'droite'),
(1012, 4012, 104012, 'Frei', 'Yannick', '1996-05-17 00:00:00', 'rechts', 'droite'),
(1013, 4013, 104013, 'Roth', 'Jonas', '1997-06-18 00:00:00', 'rechts', 'droite'),
(1014, 4014, 104014, 'Kunz', 'Nico', '1998-07-19 00:00:00', 'rechts', 'droite'),
(1015, 4015, 104015, 'Keller', 'Simon', '1999-08-20 00:00:00', 'links', 'gauche'),
(1016, 4016, 104016, 'Wyss', 'Fabian', '2000-09-21 00:00:00', 'rechts', 'droite'),
(1017, 4017, 104017, 'Fischer', 'Dario', '2001-10-22 00:00:00', 'rechts', 'droite'),
(1018, 4018, 104018, 'Kaufmann', 'Pascal', '1988-11-23 00:00:00', 'rechts', 'droite'),
(1019, 4019, 104019, 'Baumann', 'Joel', '1989-12-24 00:00:00', 'rechts', 'droite'),
(1020, 4020, 104020, 'Weber', 'Noah', '1990-01-25 00:00:00', 'links', 'gauche'),
(1021, 4021, 104021, 'Marti', 'Jan', '1991-02-26 00:00:00', 'rechts', 'droite'),
(1022, 4022, 104022, 'Huber', 'Timo', '1992-03-27 00:00:00', 'rechts', 'droite'),
(1023, 4023, 104023, 'Zimmermann', 'Samuel', '1993-04-01 00:00:00', 'rechts', 'droite'),
(1024, 4024, 104024, 'Bachmann', 'Levin', '1994-05-02 00:00:00', 'rechts', 'droite'),
(1025, 4025, 104025, 'Hofer', 'Cedric', '1995-06-03 00:00:00', 'links', 'gauche'),
(1026, 4026, 104026, 'Graf', 'Jonas', '1996-07-04 00:00:00', 'rechts', 'droite'),
(1027, 4027, 104027, 'Steiner', 'Nico', '1997-08-05 00:00:00', 'rechts', 'droite'),
(1028, 4028, 104028, 'Widmer', 'Simon', '1998-09-06 00:00:00', 'rechts', 'droite'),
(1029, 4029, 104029, 'Brunner', 'Fabian', '1999-10-07 00:00:00', 'rechts', 'droite'),
(1030, 4030, 104030, 'Moser', 'Dario', '2000-11-08 00:00:00', 'links', 'gauche'),
(1031, 4031, 104031, 'Schmid', 'Pascal', '2001-12-09 00:00:00', 'rechts', 'droite'),
(1032, 4032, 104032, 'Meier', 'Joel', '1988-01-10 00:00:00', 'rechts', 'droite'),
(1033, 4033, 104033, 'Suter', 'Noah', '1989-02-11 00:00:00', 'rechts', 'droite'),
(1034, 4034, 104034, 'Gerber', 'Jan', '1990-03-12 00:00:00', 'rechts', 'droite'),
(1035, 4035, 104035, 'Lehmann', 'Timo', '1991-04-13 00:00:00', 'links', 'gauche'),
(1036, 4036, 104036, 'Frei', 'Samuel', '1992-05-14 00:00:00', 'rechts', 'droite'),
(1037, 4037, 104037, 'Roth', 'Tim', '1993-06-15 00:00:00', 'rechts', 'droite'),
(1038, 4038, 104038, 'Kunz', 'Cedric', '1994-07-16 00:00:00', 'rechts', 'droite'),
(1039, 4039, 104039, 'Keller', 'Jonas', '1995-08-17 00:00:00', 'rechts', 'droite'),
(1040, 4040, 104040, 'Wyss', 'Nico', '1996-09-18 00:00:00', 'links', 'gauche'),
(1041, 4041, 104041, 'Fischer', 'Simon', '1997-10-19 00:00:00', 'rechts', 'droite'),
(1042, 4042, 104042, 'Kaufmann', 'Fabian', '1998-11-20 00:00:00', 'rechts', 'droite'),
(1043, 4043, 104043, 'Baumann', 'Dario', '1999-12-21 00:00:00', 'rechts', 'droite'),
(1044, 4044, 104044, 'Weber', 'Pascal', '2000-01-22 00:00:00', 'rechts', 'droite'),
(1045, 4045, 104045, 'Marti', 'Joel', '2001-02-23 00:00:00', 'links', 'gauche'),
(1046, 4046, 104046, 'Huber', 'Noah', '1988-03-24 00:00:00', 'rechts', 'droite'),
(1047, 4047, 104047, 'Zimmermann', 'Jan', '1989-04-25 00:00:00', 'rechts', 'droite'),
(1048, 4048, 104048, 'Bachmann', 'Timo', '1990-05-26 00:00:00', 'rechts', 'droite'),
(1049, 4049, 104049, 'Hofer', 'Kevin', '1991-06-27 00:00:00', 'rechts', 'droite'),
(1050, 4050, 104050, 'Graf', 'Tim', '1992-07-01 00:00:00', 'links', 'gauche'),
(1051, 4051, 104051, 'Steiner', 'Cedric', '1993-08-02 00:00:00', 'rechts', 'droite'),
(1052, 4052, 104052, 'Widmer', 'Jonas', '1994-09-03 00:00:00', 'rechts', 'droite'),
(1053, 4053, 104053, 'Brunner', 'Nico', '1995-10-04 00:00:00', 'rechts', 'droite'),
(1054, 4054, 104054, 'Moser', 'Simon', '1996-11-05 00:00:00', 'rechts', 'droite'),
(1055, 4055, 104055, 'Schmid', 'Fabian', '1997-12-06 00:00:00', 'links', 'gauche'),
(1056, 4056, 104056, 'Meier', 'Dario', '1998-01-07 00:00:00', 'rechts', 'droite'),
(1057, 4057, 104057, 'Suter', 'Pascal', '1999-02-08 00:00:00', 'rechts', 'droite'),
(1058, 4058, 104058, 'Gerber', 'Joel', '2000-03-09 00:00:00', 'rechts', 'droite'),
(1059, 4059, 104059, 'Lehmann', 'Noah', '2001-04-10 00:00:00', 'rechts', 'droite'),
(1060, 4060, 104060, 'Frei', 'Jan', '1988-05-11 00:00:00', 'links', 'gauche'),
(1061, 4061, 104061, 'Roth', 'Marco', '1989-06-12 00:00:00', 'rechts', 'droite'),
(1062, 4062, 104062, 'Kunz', 'Kevin', '1990-07-13 00:00:00', 'rechts', 'droite'),
(1063, 4063, 104063, 'Keller', 'Tim', '1991-08-14 00:00:00', 'rechts', 'droite'),
(1064, 4064, 104064, 'Wyss', 'Cedric', '1992-09-15 00:00:00', 'rechts', 'droite'),
(1065, 4065, 104065, 'Fischer', 'Jonas', '1993-10-16 00:00:00', 'links', 'gauche'),
(1066, 4066, 104066, 'Kaufmann', 'Nico', '1994-11-17 00:00:00', 'rechts', 'droite'),
(1067, 4067, 104067, 'Baumann', 'Simon', '1995-12-18 00:00:00', 'rechts', 'droite'),
(1068, 4068, 104068, 'Weber', 'Fabian', '1996-01-19 00:00:00', 'rechts', 'droite'),
(1069, 4069, 104069, 'Marti', 'Dario', '1997-02-20 00:00:00', 'rechts', 'droite'),
(1070, 4070, 104070, 'Huber', 'Pascal', '1998-03-21 00:00:00', 'links', 'gauche'),
(1071, 4071, 104071, 'Zimmermann', 'Joel', '1999-04-22 00:00:00', 'rechts', 'droite'),
(1072, 4072, 104072, 'Bachmann', 'Noah', '2000-05-23 00:00:00', 'rechts', 'droite');
-- licence states of the roster (the others: gender 'M', licence valid, the table's defaults)
UPDATE tblSpieler SET strStatusLizenz_de = 'Lizenz gesperrt', strStatusLizenz_fr = 'Licence suspendue' WHERE DORLERIXSpielerId IN (4012, 4030);
UPDATE tblSpieler SET strStatusLizenz_de = 'Lizenz beantragt', strStatusLizenz_fr = 'Licence demandée' WHERE DORLERIXSpielerId IN (4020, 4065);
-- HV Rheinau (205), a team the register does not manage, keeps its players by hand (tblSpielerManuell)
INSERT INTO tblSpielerManuell (ManuellSpielerId, strName, strVorname, sdtGeburtGruendung, strWurfhand_de, strWurfhand_fr)
SELECT DORLERIXSpielerId, strName, strVorname, sdtGeburtGruendung, strWurfhand_de, strWurfhand_fr FROM tblSpieler WHERE DORLERIXSpielerId BETWEEN 4049 AND 4060;
DELETE FROM tblSpieler WHERE DORLERIXSpielerId BETWEEN 4049 AND 4060;
INSERT INTO tblTeamSpieler (DORLERIXTeamId, DORLERIXSpielerId, sPositionId, sDressNr, bStammKader) VALUES
(201, 4001, 1, 1, 1),
(201, 4002, 1, 12, 1),
(201, 4003, 2, 3, 1),
(201, 4004, 3, 5, 1),
(201, 4005, 4, 7, 1),
(201, 4006, 5, 9, 1),
(201, 4007, 6, 11, 1),
(201, 4008, 7, 13, 1),
(201, 4009, 2, 17, 1),
(201, 4010, 3, 21, 1),
(201, 4011, 5, 23, 0),
(201, 4012, 7, 25, 0),
(202, 4013, 1, 1, 1),
(202, 4014, 1, 12, 1),
(202, 4015, 2, 3, 1),
(202, 4016, 3, 5, 1),
(202, 4017, 4, 7, 1),
(202, 4018, 5, 9, 1),
(202, 4019, 6, 11, 1),
(202, 4020, 7, 13, 1),
(202, 4021, 2, 17, 1),
(202, 4022, 3, 21, 1),
(202, 4023, 5, 23, 0),
(202, 4024, 7, 25, 0),
(203, 4025, 1, 1, 1),
(203, 4026, 1, 12, 1),
(203, 4027, 2, 3, 1),
(203, 4028, 3, 5, 1),
(203, 4029, 4, 7, 1),
(203, 4030, 5, 9, 1),
(203, 4031, 6, 11, 1),
(203, 4032, 7, 13, 1),
(203, 4033, 2, 17, 1),
(203, 4034, 3, 21, 1),
(203, 4035, 5, 23, 0),
(203, 4036, 7, 25, 0),
(204, 4037, 1, 1, 1),
(204, 4038, 1, 12, 1),
(204, 4039, 2, 3, 1),
(204, 4040, 3, 5, 1),
(204, 4041, 4, 7, 1),
(204, 4042, 5, 9, 1),
(204, 4043, 6, 11, 1),
(204, 4044, 7, 13, 1),
(204, 4045, 2, 17, 1),
(204, 4046, 3, 21, 1),
(204, 4047, 5, 23, 0),
(204, 4048, 7, 25, 0),
(205, 4049, 1, 1, 1),
(205, 4050, 1, 12, 1),
(205, 4051, 2, 3, 1),
(205, 4052, 3, 5, 1),
(205, 4053, 4, 7, 1),
(205, 4054, 5, 9, 1),
(205, 4055, 6, 11, 1),
(205, 4056, 7, 13, 1),
(205, 4057, 2, 17, 1),
(205, 4058, 3, 21, 1),
(205, 4059, 5, 23, 0),
(205, 4060, 7, 25, 0),
(206, 4061, 1, 1, 1),
(206, 4062, 1, 12, 1),
(206, 4063, 2, 3, 1),
(206, 4064, 3, 5, 1),
(206, 4065, 4, 7, 1),
(206, 4066, 5, 9, 1),
(206, 4067, 6, 11, 1),
(206, 4068, 7, 13, 1),
(206, 4069, 2, 17, 1),
(206, 4070, 3, 21, 1),
(206, 4071, 5, 23, 0),
(206, 4072, 7, 25, 0);
-- action texts (LanId 1 = de, 2 = fr) and 16x16 PNG images, keyed by the action codes the client's SQL derives
INSERT INTO tblActionLogText (lcActionId, LanId, TextKurz, TextLang, TextLiveTicker) VALUES
('bTO', 1, 'Timeout', 'Team-Timeout', 'Timeout'),
('bTO', 2, 'Temps mort', 'Temps mort d''équipe', 'Temps mort d''équipe'),
('b7mTor', 1, '7m Tor', '7-Meter-Tor', '7m-Tor'),
('b7mTor', 2, 'Penalty', 'But sur penalty', 'But sur penalty'),
('b7mParade', 1, '7m Parade', '7-Meter-Parade', '7m gehalten'),
('b7mParade', 2, 'Arrêt 7m', 'Penalty arrêté', 'Penalty arrêté'),
('b7mFehler', 1, '7m Fehler', '7-Meter verworfen', '7m verworfen'),
('b7mFehler', 2, 'Penalty manqué', 'Penalty manqué', 'Penalty manqué'),
('bFeldTor', 1, 'Tor', 'Feldtor', 'Tor'),
('bFeldTor', 2, 'But', 'But du champ', 'But du champ'),
('bFeldParade', 1, 'Parade', 'Parade Feldwurf', 'gehalten'),
('bFeldParade', 2, 'Arrêt', 'Tir arrêté', 'Tir arrêté'),
('bFeldFehler', 1, 'Fehlwurf', 'Feldwurf verworfen', 'Fehlwurf'),
('bFeldFehler', 2, 'Tir manqué', 'Tir manqué', 'Tir manqué'),
('bTF', 1, 'TF', 'Technischer Fehler', 'Ballverlust'),
('bTF', 2, 'Faute tech.', 'Faute technique', 'Faute technique'),
('bVerwarnung', 1, 'Gelb', 'Verwarnung', 'Verwarnung'),
('bVerwarnung', 2, 'Avert.', 'Avertissement', 'Avertissement'),
('b2Min', 1, '2 Min', '2-Minuten-Strafe', '2 Minuten'),
('b2Min', 2, '2 min', 'Exclusion 2 minutes', 'Exclusion 2 minutes'),
('b2min2', 1, '2+2 Min', 'Doppelte 2-Minuten-Strafe', '2+2 Minuten'),
('b2min2', 2, '2+2 min', 'Exclusion 2+2 minutes', 'Exclusion 2+2 minutes'),
('bDisq', 1, 'Disq', 'Disqualifikation', 'Rote Karte'),
('bDisq', 2, 'Disq.', 'Disqualification', 'Disqualification'),
('bDoB', 1, 'DoB', 'Disqualifikation ohne Bericht', 'Rot ohne Bericht'),
('bDoB', 2, 'DsR', 'Disqualification sans rapport', 'Disqualification sans rapport'),
('bDmB', 1, 'DmB', 'Disqualifikation mit Bericht', 'Rot mit Bericht'),
('bDmB', 2, 'DaR', 'Disqualification avec rapport', 'Disqualification avec rapport'),
('bAngriff', 1, 'Angriff', 'Angriffsbeginn', 'Angriff'),
('bAngriff', 2, 'Attaque', 'Début d''attaque', 'Début d''attaque'),
('bMTO', 1, 'MTO', 'Medizinisches Timeout', 'Med. Timeout'),
('bMTO', 2, 'TMM', 'Temps mort médical', 'Temps mort médical'),
('bEGOn', 1, 'EG ein', 'Empty Goal ein', '7. Feldspieler'),
('bEGOn', 2, 'EG on', 'Gardien remplacé', 'Gardien remplacé'),
('bEGOff', 1, 'EG aus', 'Empty Goal aus', 'Torhüter zurück'),
('bEGOff', 2, 'EG off', 'Gardien de retour', 'Gardien de retour');
INSERT INTO tblActionLogImage (lcActionId, Bild) VALUES
('bTO', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000144944415478DA63D02011308C6A18D5307C350000CDC97801045DE23D0000000049454E44AE426082'),
('b7mTor', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA6388ED742709318C6A18D5307C3500001C132D1073B27CEF0000000049454E44AE426082'),
('b7mParade', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA6398F42A8D24C430AA6154C3F0D500006A4EE210B4DEB2970000000049454E44AE426082'),
('b7mFehler', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA6338DEDC4A126218D530AA61F86A0000669BCF10CF543DE20000000049454E44AE426082'),
('bFeldTor', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA633079B28424C430AA6154C3F0D500009AD9BC10909EF3E10000000049454E44AE426082'),
('bFeldParade', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63C8AC3D4C126218D530AA61F86A00009726A9103C9255AE0000000049454E44AE426082'),
('bFeldFehler', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA639877EF1149886154C3A886E1AB0100E5615E1FFCE972AE0000000049454E44AE426082'),
('bTF', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63B85C6E49126218D530AA61F86A000057CF8310FF9E354B0000000049454E44AE426082'),
('bVerwarnung', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA6370B81141126218D530AA61F86A00008C0D7010EEE449400000000049454E44AE426082'),
('b2Min', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63282D2C2709318C6A18D5307C350000885A5D1015904E170000000049454E44AE426082'),
('b2min2', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA635875691A49886154C3A886E1AB0100D695121F65D8F6420000000049454E44AE426082'),
('bDisq', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63B89FBD9524C430AA6154C3F0D50000D2E2FF1067F55EDF0000000049454E44AE426082'),
('bDoB', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63F039738524C430AA6154C3F0D50000072FEC1077D628780000000049454E44AE426082'),
('bDmB', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63684CD52609318C6A18D5307C350000798E1110A971207E0000000049454E44AE426082'),
('bAngriff', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63D876CC8B24C430AA6154C3F0D50000C7C9C610C536BCCC0000000049454E44AE426082'),
('bMTO', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63781D9F49126218D530AA61F86A0000C416B310D62D7F6C0000000049454E44AE426082'),
('bEGOn', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA638838D041126218D530AA61F86A0000F854A010CD9549960000000049454E44AE426082'),
('bEGOff', X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA63E88D5C4E126218D530AA61F86A0000F4A18D10E7E0200B0000000049454E44AE426082');

-- games, relative to the start: venue 101 has one running, two later today, one tomorrow and one
-- two days ago (played); venue 102 two, venue 103 one
INSERT INTO tblSpiel (DORLERIXSpielId, Spielnummer, sSaisonId, sdtSpieldatumzeit, sSpieltypId, sSpielstatusId, strSpieltyp_de, strSpieltyp_fr, lTeamA, lTeamB, sGruppeRundeId, sLigaCupId, sRundeNr, lSportanlageId, strSportanlage, lOrganisationsId, sToreAHZ, sToreBHZ, sToreASchluss, sToreBSchluss, strSportanlageOrt, lSportanlageMaxCap, bAllowGastspieler, bAllowLivetickerLight, bAllowTopScorer, bAllowEmptyGoal, bAllowMTO, bSHVLSDefaultChecked) VALUES
(3001, 110301, 25, strftime('%Y-%m-%d %H:00:00', 'now', 'localtime', '-1 hour'), 1, 1, 'Meisterschaft', 'Championnat', 201, 202, 1, 1, 12, 101, 'Sporthalle Nord', 11, NULL, NULL, NULL, NULL, 'Nordstadt', 1200, 0, 1, 1, 1, 1, 1),
(3002, 110302, 25, strftime('%Y-%m-%d %H:00:00', 'now', 'localtime', '+2 hours'), 1, 1, 'Meisterschaft', 'Championnat', 203, 204, 1, 1, 12, 101, 'Sporthalle Nord', 11, NULL, NULL, NULL, NULL, 'Nordstadt', 1200, 0, 1, 1, 1, 1, 0),
(3003, 120517, 25, strftime('%Y-%m-%d %H:30:00', 'now', 'localtime', '+4 hours'), 1, 1, 'Meisterschaft', 'Championnat', 205, 206, 2, 2, 9, 101, 'Sporthalle Nord', 12, NULL, NULL, NULL, NULL, 'Nordstadt', 1200, 1, 1, 0, 0, 0, 0),
(3004, 130801, 25, strftime('%Y-%m-%d 19:30:00', 'now', 'localtime', '+1 day'), 2, 1, 'Pokal', 'Coupe', 202, 203, 3, 3, 1, 101, 'Sporthalle Nord', 13, NULL, NULL, NULL, NULL, 'Nordstadt', 1200, 1, 1, 1, 1, 1, 0),
(3005, 110305, 25, strftime('%Y-%m-%d %H:00:00', 'now', 'localtime', '+3 hours'), 1, 1, 'Meisterschaft', 'Championnat', 204, 201, 1, 1, 13, 102, 'Dreifachhalle Seefeld', 11, NULL, NULL, NULL, NULL, 'Seefeld', 800, 0, 1, 1, 1, 1, 0),
(3006, 120518, 25, strftime('%Y-%m-%d 17:00:00', 'now', 'localtime', '+1 day'), 1, 1, 'Meisterschaft', 'Championnat', 206, 205, 2, 2, 10, 102, 'Dreifachhalle Seefeld', 12, NULL, NULL, NULL, NULL, 'Seefeld', 800, 1, 0, 0, 0, 0, 0),
(3007, 120519, 25, strftime('%Y-%m-%d 18:00:00', 'now', 'localtime', '+2 days'), 1, 1, 'Meisterschaft', 'Championnat', 205, 202, 2, 2, 10, 103, 'Mehrzweckhalle Bergli', 12, NULL, NULL, NULL, NULL, 'Bergli', 500, 1, 1, 0, 1, 0, 0),
(3008, 110290, 25, strftime('%Y-%m-%d 20:00:00', 'now', 'localtime', '-2 days'), 1, 3, 'Meisterschaft', 'Championnat', 201, 203, 1, 1, 11, 101, 'Sporthalle Nord', 11, 14, 12, 29, 27, 'Nordstadt', 1200, 0, 1, 1, 1, 1, 0);
-- line-ups and staff of each game: the two teams' core squads (the others are added from the roster) and officials
INSERT INTO tblTeamSpielerEinsatz (DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId, sDressNr)
SELECT s.DORLERIXSpielId, ts.DORLERIXTeamId, ts.DORLERIXSpielerId, ts.sDressNr FROM tblSpiel s JOIN tblTeamSpieler ts ON ts.DORLERIXTeamId IN (s.lTeamA, s.lTeamB) WHERE ts.bStammKader = 1;
INSERT INTO tblTeamStaffEinsatz (DORLERIXSpielId, DORLERIXTeamId, iOfficialRank, strName, bIsLizTrainer)
SELECT s.DORLERIXSpielId, st.DORLERIXTeamId, st.iOfficialRank, st.strName, st.bIsLizTrainer FROM tblSpiel s JOIN srvTeamStaff st ON st.DORLERIXTeamId IN (s.lTeamA, s.lTeamB);

-- referees (SR), inspectors (Insp), delegates (Del), timekeepers/scorers (ZN)
INSERT INTO tblFunktionaer (DORLERIXPersonId, DORLERIXFunktionaerId, strName, strVorname, sdtGeburtGruendung, DORLERIXFunktion) VALUES
(7001, 601, 'Schneider', 'Urs', '1979-02-11 00:00:00', 'SR'), (7002, 602, 'Bianchi', 'Luca', '1983-07-23 00:00:00', 'SR'),
(7003, 603, 'Favre', 'Julien', '1985-05-05 00:00:00', 'SR'), (7004, 604, 'Wenger', 'Tobias', '1990-12-01 00:00:00', 'SR'),
(7005, 611, 'Iseli', 'Bruno', '1962-03-30 00:00:00', 'Insp'), (7006, 612, 'Lang', 'Werner', '1958-08-18 00:00:00', 'Insp'),
(7007, 621, 'Maurer', 'Heidi', '1970-10-10 00:00:00', 'Del'), (7008, 622, 'Perret', 'Jean', '1966-01-27 00:00:00', 'Del'),
(7009, 631, 'Käser', 'Rolf', '1975-06-15 00:00:00', 'ZN'), (7010, 632, 'Tanner', 'Sarah', '1992-09-09 00:00:00', 'ZN'),
(7011, 633, 'Zürcher', 'Paul', '1981-04-04 00:00:00', 'ZN');
INSERT INTO srvPersonOrg (DORLERIXPersonId, OrgShort) VALUES
(7001, 'RV-O'), (7002, 'RV-S'), (7003, 'RV-W'), (7004, 'RV-O'), (7005, 'VB'), (7006, 'VB'), (7007, 'RV-O'), (7008, 'RV-W'), (7009, 'HCN'), (7010, 'TVS'), (7011, 'HSGB');
INSERT INTO tblEinsatzFunktionaer (DORLERIXSpielId, SR1Id, SR2Id, Insp1Id, Insp2Id, Del1Id, Del2Id, ZN1Id, ZN2Id, bManuell) VALUES
(3001, 601, 602, 611, NULL, 621, NULL, 631, 632, 0),
(3002, 603, 604, NULL, NULL, 622, NULL, 633, NULL, 0),
(3003, 601, 604, NULL, NULL, NULL, NULL, 632, NULL, 0),
(3004, 602, 603, 612, NULL, 621, 622, 631, 633, 0),
(3005, 603, 602, NULL, NULL, NULL, NULL, 632, NULL, 0),
(3006, 604, 601, NULL, NULL, NULL, NULL, NULL, NULL, 0),
(3007, 602, 604, 611, NULL, NULL, NULL, 633, NULL, 0),
(3008, 601, 603, NULL, NULL, 621, NULL, 631, 632, 0);

-- livestream interfaces per game, game infos, configuration the client reads (GetConfigValue):
-- the livestream stand-in answers on 127.0.0.1:58188 at the root (dravavo: http://<hall host>:<port> + url path; the media logger, tenant 99, is read under its tenant name; SyncServer.exe sets its port to the livestream port it is given)
INSERT INTO tblSpielLivestreamInterface (DORLERIXSpielId, bDorreMex, bAsport, bNEP, bRED) VALUES
(3001, 1, 0, 0, 1), (3002, 1, 0, 0, 0), (3003, 0, 0, 0, 0), (3004, 1, 1, 0, 1), (3005, 1, 0, 1, 0), (3006, 0, 0, 0, 0), (3007, 0, 1, 0, 0), (3008, 1, 0, 0, 1);
INSERT INTO tblSpielInfoText (InfoId, strInfo_de, strInfo_fr, SortIndex) VALUES
(1, 'Spiel wird live übertragen', 'Match retransmis en direct', 1),
(2, 'Derby', 'Derby', 2),
(3, 'Jubiläumsspiel', 'Match anniversaire', 3);
INSERT INTO tblSysConfiguration (configType, configSection, configParam, configValue) VALUES
('interface', 'dravavo', 'url', '/'),
('interface', 'dravavo', 'logAPIRequestAndResponse', 'false'),
('interface', 'dravavo:live', 'timeoutSeconds', '10'),
('interface', 'medialogger', 'url', 'http://127.0.0.1:58188'),
('interface', 'medialogger', 'logAPIRequestAndResponse', 'false'),
('interface', 'medialogger:live', 'timeoutSeconds', '10');

-- a pending remote command for game 3004 (any client; SyncClientId NULL): the client polls while
-- the game is selected, runs it and confirms it
INSERT INTO srvCommand (ActionId, SyncClientId, DORLERIXSpielId, Command, dtCreated) VALUES
('0c9e7d1a-2b3c-4d5e-8f90-a1b2c3d4e5f6', NULL, 3004, 'ltreload', datetime('now', 'localtime'));

