/*
 * Combines a game player's roster data (ids, number, names, birth date, throwing hand, guest flag)
 * with live match statistics kept in a linked lc_CurrentSpielTeamSpieler record. The statistics
 * properties read through to that record and give 0 or false while none is linked. They also write
 * straight into it, so the record must be linked through LC_TeamSpieler or LoadLCTeamSpielerFromDB
 * before any setter runs. LoadLCTeamSpielerFromDB fetches the record by player and team id from
 * the client cache database, and SaveLCStatistik passes it back to a fresh context and saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data;
using LT.Client.SyncClient;


namespace LT.Client.Data
{
    internal class vSpieler
    {
        public int DORLERIXSpielerId { get; set; }

        public int DORLERIXTeamId { get; set; }

        public int DORLERIXPersonId { get; set; }

        public int DORLERIXLizenzNr { get; set; }

        public int PositionId { get; set; }

        public int DressNr { get; set; }

        public string Name { get; set; }

        public string Vorname { get; set; }

        public DateTime GeburtGruendung { get; set; }

        public string WurfHand { get; set; }

        public bool IsGastSpieler { get; set; }

        /// <summary>
        /// Surname then first name with one space between.
        /// </summary>
        internal string FullName
        {
            get { return this.Name + " " + this.Vorname; }
        }

        /// <summary>
        /// Birth year taken from GeburtGruendung; an unset DateTime gives year 1.
        /// </summary>
        internal int Jahrgang
        {
            get { return this.GeburtGruendung.Year;  }
        }
        
        public bool Einsatz { get; set; }

        internal byte[] BildKleinBinary { get; set; }


        /// <summary>
        /// Linked cache record behind all LC properties; null until assigned or loaded, and getters
        /// fall back to defaults while it is null.
        /// </summary>
        SyncClient.lc_CurrentSpielTeamSpieler m_LCTeamSpieler = null;
        #region LC - Property
        /// <summary>
        /// Nullable counts and flags on the record read as 0 or false through GetValueOrDefault, so
        /// an unset column and a missing record look the same to callers; every LC property below
        /// follows this pattern.
        /// </summary>
        internal int Anz7mTore
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.Anz7mTore.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.Anz7mTore = value;
            }
        }

        internal int AnzFeldTore
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.AnzFeldTore.GetValueOrDefault();
            }            
            set
            {
                m_LCTeamSpieler.AnzFeldTore = value;
            }            
        }

        internal int AnzTF
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.AnzTF.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.AnzTF = value;
            }
        }

        internal bool bVerwarnung
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return false;
                else
                    return m_LCTeamSpieler.bVerwarnung.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.bVerwarnung = value;
            }
        }

        internal bool bDisqualifikation
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return false;
                else
                    return m_LCTeamSpieler.bDisqualifikation.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.bDisqualifikation = value;
            }
        }

        internal int Anz2min
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.Anz2min.GetValueOrDefault();
            }

            set
            {
                m_LCTeamSpieler.Anz2min = value;
            }
        }

        internal bool IsTW
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return false;
                else
                    return m_LCTeamSpieler.bIsTW.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.bIsTW = value;
            }
        }

        internal bool IsDefaultTW
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return false;
                else
                    return m_LCTeamSpieler.bIsTWDefault.GetValueOrDefault();
            }

            set
            {
                m_LCTeamSpieler.bIsTWDefault = value;
            }
        }

        internal bool IsTopScorer
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return false;
                else
                    return m_LCTeamSpieler.bTopScorer.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.bTopScorer = value;
            }
        }

        /// <summary>
        /// Both two-minute values map to differently named record columns (i2minStartTotalElapsed,
        /// i2minStrafeSeconds), so a search by property name will not find them on the record.
        /// </summary>
        internal int i2MinStartTotalElapsed
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.i2minStartTotalElapsed.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.i2minStartTotalElapsed = value;
            }
        }

        internal int i2MinStrafeInSeconds
        {
            get
            {
                if (m_LCTeamSpieler == null)
                    return 0;
                else
                    return m_LCTeamSpieler.i2minStrafeSeconds.GetValueOrDefault();
            }
            set
            {
                m_LCTeamSpieler.i2minStrafeSeconds = value;
            }
        }

        /// <summary>
        /// Replaces the linked record directly; later LC reads and writes, and SaveLCStatistik, act
        /// on whatever object is assigned here.
        /// </summary>
        internal SyncClient.lc_CurrentSpielTeamSpieler LC_TeamSpieler
        {
            get
            {
                return m_LCTeamSpieler;
            }
            set
            {
                m_LCTeamSpieler = value;
            }
        }

        /// <summary>
        /// Opens a new context on the client cache connection string for each call, passes the
        /// linked record to SyncChanges and then saves; the record must be linked first.
        /// </summary>
        internal void SaveLCStatistik()
        {
            using (LTClientContext db = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                db.SyncChanges(m_LCTeamSpieler);
                db.SaveChanges();
            }
        }

        internal void LoadLCTeamSpielerFromDB()
        {
            using (LTClientContext db = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                // Matches on both player and team id; FirstOrDefault leaves the field null when no
                // row exists, so getters then return defaults and setters cannot be used.
                m_LCTeamSpieler = db.lc_CurrentSpielTeamSpieler.Where(x => x.DORLERIXSpielerId == this.DORLERIXSpielerId && x.DORLERIXTeamId == this.DORLERIXTeamId).FirstOrDefault();
            }
        }
        #endregion
    }
}
