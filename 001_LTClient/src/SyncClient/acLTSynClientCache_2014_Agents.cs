using System;
using System.Configuration;
using System.Data.SqlServerCe;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.SqlServerCe;

namespace LT.Client.SyncClient
{
	/// <summary>
	/// Class that inherits the SqlCeClientSyncProvider.
	/// </summary>
	public class LTClientCacheSyncProvider : SqlCeClientSyncProvider
	{
		/// <summary>
		/// LTClientCacheSyncProvider constructor
		/// </summary>
		public LTClientCacheSyncProvider()
		{
			// Reads the static connection string, so it has to be set before this constructor
			// runs.
			this.ConnectionString = _LTObjectModel.ClientCacheSqlCeConnectionString;

		}

		public LTClientCacheSyncProvider(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

	}

	public class SpielerManuellSyncAgent
	{
		private LTClientCacheSyncAgent _SyncAgent = null;
		private Guid _SyncSetId;

		public LTClientCacheSyncAgent SyncAgent
		{
			get { return _SyncAgent; }
		}

		public SpielerManuellSyncAgent(object remoteSyncProviderProxy)
		{
			_SyncAgent = new LTClientCacheSyncAgent(remoteSyncProviderProxy);
		}


		/// <summary>
		/// Set the SyncSetId property (each sync set has a unique guid)
		/// </summary>
		public Guid SyncSetId
		{
			get { return _SyncSetId; }
			set
			{
				_SyncSetId = value;
				// Add is only used the first time. Later assignments overwrite the existing
				// parameter, so the value sent is always the latest SyncSetId.
				if (_SyncAgent.Configuration.SyncParameters.Contains("@SyncSetId"))
					_SyncAgent.Configuration.SyncParameters["@SyncSetId"].Value = _SyncSetId;
				else
					_SyncAgent.Configuration.SyncParameters.Add("@SyncSetId", _SyncSetId);
			}
		}


		/// <summary>
		/// This method synchronizes the specified tables within the sync agent.
		/// </summary>
		public void Synchronize()
		{
			//
			// ensure that the SyncTables collection is empty before we 
			//   initilize it with values
			//
			_SyncAgent.Configuration.SyncTables.Clear();

			// The collection was cleared just above, so calling Synchronize repeatedly does not
			// add these tables twice.
			_SyncAgent.Configuration.SyncTables.Add(_SyncAgent.tblTeamSpieler);
			_SyncAgent.Configuration.SyncTables.Add(_SyncAgent.tblSpielerManuell);

			_SyncAgent.Synchronize();


		}

		/// <summary>
		/// Calls the dispose method of the sync agent.
		/// </summary>
		public void Dispose()
		{
			_SyncAgent.Dispose();
		}
	}


	public class VenueSyncAgent
 {
		private LTClientCacheSyncAgent _SyncAgent = null;
		private Guid _SyncSetId;

		public LTClientCacheSyncAgent SyncAgent
		{
			get { return _SyncAgent; }
		}

		public VenueSyncAgent(object remoteSyncProviderProxy)
		{
			_SyncAgent = new LTClientCacheSyncAgent(remoteSyncProviderProxy);
		}


		/// <summary>
		/// Set the SyncSetId property (each sync set has a unique guid)
		/// </summary>
		public Guid SyncSetId
		{
			get { return _SyncSetId; }
			set 
			{ 
				_SyncSetId = value;
				if (_SyncAgent.Configuration.SyncParameters.Contains("@SyncSetId"))
					_SyncAgent.Configuration.SyncParameters["@SyncSetId"].Value = _SyncSetId;
				else
					_SyncAgent.Configuration.SyncParameters.Add("@SyncSetId", _SyncSetId);

			}
		}

		/// <summary>
		/// This method synchronizes the specified tables within the sync agent.
		/// </summary>
		public void Synchronize()
		{
   try {

    //
    // ensure that the SyncTables collection is empty before we 
    //   initilize it with values
    //
    _SyncAgent.Configuration.SyncTables.Clear();

    // A new table object in its own sync group is built on every call, so the table list holds
    // only venues.
    _SyncAgent.Configuration.SyncTables.Add(new LTClientCacheSyncAgent.tblHalleSyncTable() {
     SyncGroup = new SyncGroup("tblHalleSyncTableSyncGroup")
    });

    _SyncAgent.Synchronize();
   }
   catch (Exception ex) {
    // Failures are only logged. The caller gets no exception and cannot tell a failed venue sync
    // from a successful one.
    LT.Library.Logger.Instance.Log("DEBUG", "Could not sync venues: " + ex.GetMessageWithInnerException(), false);

   }

			
		}



		/// <summary>
		/// Calls the dispose method of the sync agent.
		/// </summary>
		public void Dispose()
		{
			// Neither agent class implements IDisposable, so a using block is not possible and
			// callers must call Dispose themselves.
			_SyncAgent.Dispose();
		}
	}
}
