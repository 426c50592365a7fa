/*
 * Records the penalties of one player or staff member: yellow-card time, a direct disqualification
 * and a collection of two-minute suspensions. v2minCollection stores suspensions in insertion
 * order, but its indexer and end-time query sort by TimeEnd. Adding a suspension that starts
 * before the latest one ends marks the latest as a team suspension and raises an event, which
 * vSpielerStrafen forwards as On2MinForTeamRaised. Disqualification follows either from a direct
 * one or from more counted two-minutes than Max2Min allows.
 */
using System;
using System.Collections.Generic;
using LT.Library;
using System.Linq;

namespace LT.Client.Data
{
    internal class vSpielerStrafen
    {

        #region Private Class

        /// <summary>
        /// ICollection over v2min whose Remove and Contains look entries up by EntryId rather than
        /// by reference.
        /// </summary>
        internal class v2minCollection<T> : ICollection<T> where T : v2min
        {

            /// <summary>
            /// Kept in insertion order; ordering by TimeEnd is applied per query and never stored.
            /// </summary>
            private List<v2min> _items;
            /// <summary>
            /// Invoked without a null check in addItem, so an owner must subscribe before the first
            /// add; vSpielerStrafen does this in its constructor.
            /// </summary>
            public event PlayerOrStaffOn2minForTeamEventHandler On2minAfterLeaveAdded;

            public v2minCollection()
            {
                _items = new List<v2min>();
            }

            /// <summary>
            /// Returns the item at the given index, ordered by the end of the 2 minute
            /// </summary>
            /// <param name="Index">Index of Item</param>
            /// <returns></returns>
            public v2min this[int Index]
            {
                get
                {
                    // Sorts on every access, so index 0 is the suspension ending first, not the
                    // first one added; an out-of-range index gives null instead of throwing.
                    if(Index >= 0 && Index < _items.Count)
                    {
                        return _items
                         .OrderBy(x => x.TimeEnd)
                         .ElementAt(Index);
                    }
                    else
                    {
                        return null;
                    }
                }
                
            }


            /// <summary>
            /// Checks, if the Index exist in internal list
            /// </summary>
            /// <param name="Index"></param>
            /// <returns></returns>
            public bool HasItemAtIndex(int Index)
            {
                // Same range test as the indexer, so callers can check before reading and avoid
                // its null result.
                return _items.Count > Index && Index >= 0;

            }


            /// <summary>
            /// Gets the amount of 2min (count 2+2 as 2)
            /// </summary>
            public int Anz2Min
            {
                get
                {
                        // Example: one plain two-minute and one 2+2 give 1 + 2 = 3.
                        return _items
                        .Select(x => x.Is2p2Min ? 2 : 1)
                        .Sum();
                }
            }

            
            /// <summary>
            /// Get the end of the last two minute
            /// </summary>
            /// <returns></returns>
            public int GetEndOfLast2Min()
            {
                // Suspensions flagged Is2MinForTeam are skipped, so the result is the latest end
                // among the rest, or 0 when none remain.
                v2min tmp = _items
                    .Where(x => x.Is2MinForTeam == false)
                    .OrderByDescending(x => x.TimeEnd)
                    .FirstOrDefault();

                if(tmp == null)
                {
                    return 0;
                }
                else
                {
                    return tmp.TimeEnd;
                }
            }

            /// <summary>
            /// Add a 2 minute without creating a new object
            /// </summary>
            /// <param name="item"></param> 
            public virtual void Add(T item)
            {
                addItem(item);
            }



            private void addItem(v2min item)
            {
                // Only the existing suspension with the latest end is compared with the new one.
                v2min vAlt = (from x in _items
                              orderby x.TimeEnd descending
                              select x).FirstOrDefault();
                if (vAlt != null)
                {
                    // Example: a suspension from 100 ends at 220; a new one starting at 150
                    // overlaps it, so the earlier one is flagged and the event gets 150.
                    if (vAlt.TimeEnd > item.TimeStart)
                    {
                        vAlt.Is2MinForTeam = true;
                        On2minAfterLeaveAdded(vAlt, item.TimeStart);
                    }
                }

                _items.Add(item);
            }
            /// <summary>
            /// Add a new 2 minute
            /// </summary>
            /// <param name="CurrentTotalSeconds"></param>
           
            public void Add(int CurrentTotalSeconds, string StrafePerson, bool Is2p2Min = false)
            {
                // Builds the v2min from the start second, so its end is derived in the v2min
                // constructor.
                addItem(new v2min(CurrentTotalSeconds, StrafePerson, Is2p2Min));
            }

            /// <summary>
            /// Remove a 2 minute
            /// </summary>
            /// <param name="v2min"></param>
            public virtual bool Remove(T v2min)
            {
                // Matches by EntryId through the collection's own enumerator and removes the
                // stored match; returns false when no entry has that id.
                T tmp = (from x in this
                         where x.EntryId == v2min.EntryId
                         select x).FirstOrDefault();
                if (tmp != null)
                {
                    _items.Remove(tmp);
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public bool Contains(T v2Min)
            {
                // True only when exactly one entry has the id; each v2min gets its EntryId from
                // Guid.NewGuid.
                return (from x in _items
                        where x.EntryId == v2Min.EntryId
                        select x).Count() == 1;
            }

            public virtual void CopyTo(T[] v2Min, int index)
            {
                throw new Exception("This Method is not valid for this implementation.");
            }

            public virtual void Clear()
            {
                _items.Clear();
            }

            public virtual int Count
            {
                get { return _items.Count; }
            }


            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
            public virtual System.Collections.Generic.IEnumerator<T> GetEnumerator()
            {
                // Yields items in insertion order, unlike the indexer, which sorts by end time.
                for (int i = 0; i < Count; i++)
                    yield return _items.ElementAt(i) as T;
            }

            public virtual bool IsReadOnly
            {
                get { return false; }
            }
        }

        /// <summary>
        /// One suspension; TimeEnd is computed once in the constructor, so changing TimeStart later
        /// does not move it.
        /// </summary>
        internal class v2min
        {
            public int TimeStart { get; set; }

            public int TimeEnd { get; set; }

            public bool Is2p2Min { get; set; }
            public bool Is2MinForTeam { get; set; }

            public Guid EntryId { get; private set; }

            public string StrafePerson { get; set; }

            /// <summary>
            /// Eine Zeitstrafe, anhand der Startzeit in Sekunden
            /// </summary>
            /// <param name="TimeStart">Der Zeitpunkt, wann eine 2min gestartet worden ist</param>
            public v2min(int TimeStart, string StrafePerson, bool Is2p2Min = false)
            {
                this.TimeStart = TimeStart;
                this.StrafePerson = StrafePerson;
                this.Is2p2Min = Is2p2Min;
                this.EntryId = Guid.NewGuid();

                // A 2+2 runs 240 seconds and a plain one 120: a start at 600 ends at 840 or at
                // 720.
                if (this.Is2p2Min)
                {
                    this.TimeEnd = this.TimeStart + (2 * 120);
                }
                else
                {
                    this.TimeEnd = this.TimeStart + 120;
                }
            }
        }

        #endregion Private Class

        /// <summary>
        /// Derived from ZeitGelb having a value; ZeitGelbText gives empty text when it has none.
        /// </summary>
        public bool GelbErhalten
        {
            get { return this.ZeitGelb.HasValue; }
        }
        public int Anzahl2min
        {
            get { return this.Zeit2min.Anz2Min; }
        }
        public bool IsDirektDisqualifikation { get; private set; }
        public bool IsDmB { get; set; }
        public int PlayerOrStaffId { get; set; }
        public int TeamId { get; set; }

        public v2minCollection<v2min> Zeit2min { get; private set; }

        public int? ZeitGelb { get; set; }
        public string ZeitGelbText
        {
            get { return this.ZeitGelb.HasValue ? Helper.GetTimeStringFromSeconds(ZeitGelb.Value): ""; }
        }

        /// <summary>
        /// Limit compared with Anzahl2min in IsDisqualifiziert; the constructor sets it to 2 for
        /// players and 99 otherwise.
        /// </summary>
        public int Max2Min { get; set; }

        public int? ZeitDirektDisqualifikation { get; private set; }
        public string ZeitDirektDisqualifikationText
        {
            get { return this.ZeitDirektDisqualifikation.HasValue ? Helper.GetTimeStringFromSeconds(ZeitDirektDisqualifikation.Value) : ""; }
        }



        /// <summary>
        /// Creates the collection and subscribes to its overlap event before anything can be added.
        /// </summary>
        public vSpielerStrafen(SpielerOrStaffStrafenType type, int PlayerOrStaffId, int TeamId)
        {
            this.PlayerOrStaffId = PlayerOrStaffId;
            this.TeamId = TeamId;
            this.Zeit2min = new v2minCollection<v2min>();
            Zeit2min.On2minAfterLeaveAdded += new PlayerOrStaffOn2minForTeamEventHandler(Zeit2min_On2minAfterLeaveAdded);
            // Any type other than spieler gets a limit of 99, high enough that two-minutes alone
            // almost never disqualify.
            if(type == SpielerOrStaffStrafenType.spieler)
            {
                Max2Min = 2;
            }
            else
            {
                Max2Min = 99;
            }
        }

        /// <summary>
        /// Relays the collection's overlap event with the same arguments, but only when something
        /// has subscribed.
        /// </summary>
        void Zeit2min_On2minAfterLeaveAdded(v2min v2MinStrafe, int CurrentTotalElapsedSeconds)
        {
            if (On2MinForTeamRaised != null)
                On2MinForTeamRaised(v2MinStrafe,CurrentTotalElapsedSeconds );
        }

        public event PlayerOrStaffOn2minForTeamEventHandler On2MinForTeamRaised;

        /// <summary>
        /// Liefert die Startzeit der Zeitstrafe am angegebenen Index als Zeittext
        /// </summary>
        public string GetZeit2minText(int Indexof2min)
        {
            if (this.Zeit2min.HasItemAtIndex(Indexof2min))
            {

                // The index follows TimeEnd order through the collection indexer, while the text
                // shows that suspension's start.
                return Helper.GetTimeStringFromSeconds(this.Zeit2min[Indexof2min].TimeStart);
            }
            else
            {
                return "";
            }
        }

        public bool Is2minActive(int CurrentTotalSeconds)
        {
            // Both bounds are inclusive: a suspension from 100 to 220 is active at 100 and at 220.
            return Zeit2min.Where(x => x.TimeStart <= CurrentTotalSeconds && x.TimeEnd >= CurrentTotalSeconds).Count() > 0;
        }


        /// <summary>
        /// Adds a new item to 2 minute collection
        /// </summary>
        /// <param name="CurrentTotalSeconds"></param>
        public void Add2min(int CurrentTotalSeconds, string StrafePerson, bool Is2min2 = false)
        {
            Zeit2min.Add(CurrentTotalSeconds, StrafePerson, Is2min2);
        }

        /// <summary>
        /// Sets the time, the direct flag and IsDmB together; the time and flag have private
        /// setters, so only this method changes them.
        /// </summary>
        public void SetDirectDisqualification(int CurrentTotalSeconds, bool IsDmB)
        {
            this.ZeitDirektDisqualifikation = CurrentTotalSeconds;
            this.IsDirektDisqualifikation = true;
            this.IsDmB = IsDmB;
        }

        public int GetEndOf2Min()
        {
            return Zeit2min.GetEndOfLast2Min();
        }

        public bool IsDisqualifiziert(int TotalElapsedSeconds)
        {
            // Example: for a player, two plain and one 2+2 give 4 > 2, so true; a direct
            // disqualification gives true regardless of the count.
            if (this.Anzahl2min > this.Max2Min || this.IsDirektDisqualifikation)
            {
                return true;
            }
            return false;
        }

    }
}
