/*
 * Builds per-tenant livestream connection settings from stored setting rows, picking an endpoint
 * definition type per tenant and filling it from "interface" config, where a "type:environment"
 * section overrides the plain "type" section. GetDefinitions drops null rows and null results, and
 * each row goes through the four-argument GetDefinition, which holds the tenant switch. Settings
 * compare equal by tenant id alone. GetChangedTenantIds matches current rows to saved rows by
 * tenant id to find tenants that are new or whose enabled flag, address or logging flag changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LT.Client.Data;
using LT.Interface.LiveStream;
using LT.Interface.LiveStream.Model;
using static System.LTExtensions;
using LT.Library;

namespace LT.Client.Interface
{
	internal class LiveStreamInterfaceTenantSetting : IEquatable<LiveStreamInterfaceTenantSetting>
	{
		public InterfaceTenant Tenant { get { return EndpointDefinition.Tentant; } }
		public int TenantId { get { return (int)EndpointDefinition.Tentant; } }

		public IEndpointDefinition EndpointDefinition { get; private set; }
		public bool Enabled { get; private set; }
		public bool DoDetailLog { get; private set; }
		
		public override bool Equals(object obj)
		{
			return (obj is LiveStreamInterfaceTenantSetting) && Equals(obj as LiveStreamInterfaceTenantSetting);
		}
		public bool Equals(LiveStreamInterfaceTenantSetting other)
		{
			// Only the tenant id counts, so sets and Distinct keep one setting per tenant whatever
			// its Enabled, logging or endpoint values.
			return other.TenantId == TenantId;
		}
		public override int GetHashCode()
		{
			return TenantId;
		}

		/// <summary>
		/// Fixed environment name, used as the suffix of the override section, e.g. "dravavo:live".
		/// </summary>
		internal static string CurrentLivestreamEnvironment { get { return "live"; } }

		public static List<LiveStreamInterfaceTenantSetting> GetDefinitions(IEnumerable<vLivestreamSetting>  lcSettings)
		{
			return lcSettings.Where(y => y != null).Select(y => GetDefinition(y)).Where(y => y != null).ToList();
		}

		public static LiveStreamInterfaceTenantSetting GetDefinition(vLivestreamSetting lcSetting)
		{
			// Rows without a positive tenant id yield null, which GetDefinitions filters out.
			if (lcSetting == null || lcSetting.InterfaceTenantId <= 0) { return null; }
			return GetDefinition((InterfaceTenant)lcSetting.InterfaceTenantId, lcSetting.Enabled, lcSetting.ServerAddress, lcSetting.LogAPIRequestAndResponse);
		}

		public static LiveStreamInterfaceTenantSetting GetDefinition(InterfaceTenant Tenant, bool Enabled, bool LogAPIRequestAndResponse)
		{
			return GetDefinition(Tenant, Enabled, "", LogAPIRequestAndResponse);
		}
		public static LiveStreamInterfaceTenantSetting GetDefinition(InterfaceTenant Tenant, bool Enabled, string ServerAddress, bool LogAPIRequestAndResponse)
		{
			IEndpointDefinition trg = null;
			var env = CurrentLivestreamEnvironment;
			var doDetailLog = LogAPIRequestAndResponse;
			switch (Tenant)
			{
				case InterfaceTenant.Dravavo:
					// Address is "host:port": "host:6000" gives host "host" and port "6000", while
					// "host" alone gets port "58188". A null address becomes an empty host, and
					// any text after a second colon is ignored.
					var addresPort = (ServerAddress ?? "").Split(':');
					var port = addresPort.Length > 1 ? addresPort[1] : "58188";
					trg = new DravavoApiEndpointDefinition(
						LivestreamInteraceExtensions.GetTenantApiConfigValue(Tenant, env, "url")
						, addresPort[0]
						, port
						, LivestreamInteraceExtensions.GetConfigValuesForTypeAsDictionary(Tenant.ToString().ToLower(), env)
					);
					break;
				case InterfaceTenant.Red:
					trg = new RedApiEndpointDefinition(
						LivestreamInteraceExtensions.GetTenantApiConfigValue(Tenant, env, "url")
						, ServerAddress
						, LivestreamInteraceExtensions.GetConfigValuesForTypeAsDictionary(Tenant.ToString().ToLower(), env)
					);
					break;
			}
			// For tenants other than Dravavo and Red, trg stays null, so the config flag is not
			// read and the endpoint definition is left null. The config flag can only turn detail
			// logging on, never off.
			if (trg != null)
			{ doDetailLog = doDetailLog || trg.ConfigValues.ConfigIs<bool>("logAPIRequestAndResponse", true, true);	}
			return new LiveStreamInterfaceTenantSetting() { EndpointDefinition = trg, Enabled = Enabled, DoDetailLog = doDetailLog };
		}
	}

	internal static class LivestreamInteraceExtensions
	{
		public static List<int> GetChangedTenantIds(this IEnumerable<vLivestreamSetting> current, IEnumerable<vLivestreamSetting> saved)
		{
			var retr = new List<int>();
			// Only current rows are walked, so tenants present only in saved are not reported. A
			// tenant missing from saved, or a null saved list, counts as changed.
			current.ForEach(y =>
			{
				var old = saved?.FirstOrDefault(x => x.InterfaceTenantId == y.InterfaceTenantId);
				if (old == null) { retr.Add(y.InterfaceTenantId); return; }
				// Address comparison treats null as empty and ignores case, so "Host" and "host"
				// count as unchanged.
				old = saved.FirstOrDefault(x => (x.InterfaceTenantId == y.InterfaceTenantId)
					&& ((x.Enabled != y.Enabled) || !(x.ServerAddress ?? "").Equals(y.ServerAddress ?? "", StringComparison.InvariantCultureIgnoreCase) || (x.LogAPIRequestAndResponse != y.LogAPIRequestAndResponse)));
				if (old != null) { retr.Add(old.InterfaceTenantId); }
			});
			// Distinct removes repeats when current holds several rows for one tenant.
			return retr.Distinct().ToList();
		}

		public static string GetTenantApiConfigValue(this InterfaceTenant Tenant, string Environment, string Param)
		{
			return GetConfigValueForType(Tenant.ToString().ToLower(), Environment, Param);
		}

		public static string GetConfigValueForType(string Type, string Environment, string Param)
		{
			// If the section "dravavo" has url A and "dravavo:live" has url B, B is returned. If B
			// is null or empty, A is returned.
			var val = Program.ObjectModel.GetConfigValue("interface", $"{Type}", Param);
			var envVal = string.IsNullOrEmpty(Environment) ? null : Program.ObjectModel.GetConfigValue("interface", $"{Type}:{Environment}", Param);

			return (envVal == null || string.IsNullOrEmpty(envVal)) ? val : envVal;
		}

		public static Dictionary<string, string> GetConfigValuesForTypeAsDictionary(string Type, string Environment)
		{
			var typeDict = Program.ObjectModel.GetConfigValuesAsDictionary("interface", $"{Type}");
			var envDict = new Dictionary<string, string>();
			if (!string.IsNullOrEmpty(Environment))
			{ envDict = Program.ObjectModel.GetConfigValuesAsDictionary("interface", $"{Type}:{Environment}"); }
			// Environment keys win and base-only keys are added: base {url:a, port:1} with env
			// {url:b} gives {url:b, port:1}.
			var uniqueNoEnvKeys = typeDict.Keys.Except(envDict.Keys);
			return envDict.Union(typeDict.Where(d => uniqueNoEnvKeys.Contains(d.Key)).ToDictionary(y => y.Key, y => y.Value)).ToDictionary(y => y.Key, y => y.Value);
		}
	}
}
