/*
 * An Entity Framework object context over the client cache model, with lazy loading switched on in
 * each constructor. SyncChanges merges an entity into the context according to its state. An
 * extension copies goal counts from game-progress entries onto cached action log rows.
 */
using LT.Client.Properties;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace LT.Client.Data
{
    public class LTClientContext : LT.Client.SyncClient.LTClientEntities
    {
        public LTClientContext() : base()
        {
            base.ContextOptions.LazyLoadingEnabled = true;
        }

        public LTClientContext(string connectionString) : base(connectionString)
        {
            base.ContextOptions.LazyLoadingEnabled = true;
        }

        public LTClientContext(System.Data.EntityClient.EntityConnection connection) : base(connection)
        {
            base.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Detached and Modified entities must be found by key, and their current values are then
        /// copied onto that instance; otherwise ObjectNotFoundException is thrown. Added entities
        /// update a row with the same key, or else are added under their entity set. Unchanged and
        /// Deleted entities are left untouched.
        /// </summary>
        public void SyncChanges(EntityObject objectToSynchronize)
        {
            object existingEntity;
            if (objectToSynchronize.EntityState == EntityState.Detached)
            {
                if (this.TryGetObjectByKey(objectToSynchronize.EntityKey, out existingEntity))
                {
                    this.ApplyCurrentValues<EntityObject>(objectToSynchronize.EntityKey.EntitySetName, objectToSynchronize);
                }
                else
                {
                    throw new System.Data.ObjectNotFoundException();
                }
            }
            else if (objectToSynchronize.EntityState == EntityState.Modified)
            {
                if (this.TryGetObjectByKey(objectToSynchronize.EntityKey, out existingEntity))
                {
                    this.ApplyCurrentValues<EntityObject>(objectToSynchronize.EntityKey.EntitySetName, objectToSynchronize);
                }
                else
                {
                    throw new System.Data.ObjectNotFoundException();
                }
            }
            else if (objectToSynchronize.EntityState == EntityState.Added)
            {
                if (this.TryGetObjectByKey(objectToSynchronize.EntityKey, out existingEntity))
                {
                    this.ApplyCurrentValues<EntityObject>(objectToSynchronize.EntityKey.EntitySetName, objectToSynchronize);
                }
                else
                {
                    this.AddObject(objectToSynchronize.EntityKey.EntitySetName, objectToSynchronize);
                }
            }
        }

        /// <summary>
        /// Any state other than Unchanged counts as changed, including Detached, Added and Deleted.
        /// </summary>
        public bool EntityChanged(EntityObject Entity)
        {
            if (Entity.EntityState == EntityState.Unchanged)
                return false;

            return true;
        }
    }

    internal static class vObjectExtensions
    {
        /// <summary>
        /// Copies the home and away goal counts of each entry onto the cached action log row of the
        /// game with the same EntryId. Entries without a matching row are skipped, and everything is
        /// saved in one call.
        /// </summary>
        internal static void SyncToActionLogResult(this System.Collections.Generic.List<LT.Client.Data.vSpielverlaufEntry> entries, int DORLERIXSpielId)
        {
            var ctx = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
            entries.ForEach(x =>
            {
                // The lookup matches both the entry id and the game id, and FirstOrDefault means
                // only the first matching row is updated.
                LT.Client.SyncClient.lc_CurrentActionLog actionLog = ctx.lc_CurrentActionLog.Where(y => y.EntryId == x.EntryId && y.DORLERIXSpielId == DORLERIXSpielId).FirstOrDefault();
                if(actionLog != null)
                {
                    actionLog.ToreHeim = x.ToreHeim;
                    actionLog.ToreGast = x.ToreGast;
                }
            });
            ctx.SaveChanges();
        }
    }
}
