/*
 * Pairs player or staff controls with a collection type, and offers extensions to filter, test and
 * remove such pairs by control id and type. TeamStaffProgressionItem links an item id to a player
 * or staff id and an action id.
 */
using LT.Client.SyncClient;
using LT.Controls;
using LT.Interface.LiveStream.Model;
using LT.Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LT.Client.LiveTicker
{
    internal class SpecialCollectionItem
    {
        public IPlayerStaffControl Control { get; set; }
        public SpecialCollectionType Type { get; set; }
        /// <summary>
        /// A pair without a control reports Guid.Empty, so lookups by Guid.Empty match every
        /// control-less pair of that type.
        /// </summary>
        public Guid ControlId
        {
            get
            {
                return Control != null ? Control.ControlId : Guid.Empty;
            }
        }
    }

    internal class TeamStaffProgressionItem
    {
        public Guid ItemId { get; set; }
        public int PlayerStaffId { get; set; }
        public int ActionId { get; set; }
    }

    internal static class TeamExtensions
    {
        public static IEnumerable<SpecialCollectionItem> GetByType(
            this IEnumerable<SpecialCollectionItem> items,
            SpecialCollectionType Type)
        {
            // Filtering is deferred, so the result reflects the source at enumeration time, not at
            // call time.
            return items.Where(x => x.Type == Type).AsEnumerable();
        }

        public static bool ContainsElement(
            this IEnumerable<SpecialCollectionItem> items,
            Guid ControlId,
            SpecialCollectionType Type)
        {
            // True when at least one pair has both the given control id and the given type.
            return items.Where(x => x.ControlId == ControlId && x.Type == Type).Count() > 0;
        }

        public static void RemoveControl(
            this List<SpecialCollectionItem> items,
            Guid ControlId,
            SpecialCollectionType Type)
        {
            // Only the first match is removed, so duplicates with the same id and type remain.
            // When nothing matches, the list is left unchanged.
            SpecialCollectionItem def = items.Where(x => x.ControlId == ControlId && x.Type == Type).FirstOrDefault();
            if (def != null)
            {
                items.Remove(def);
            }
        }
    }
}
