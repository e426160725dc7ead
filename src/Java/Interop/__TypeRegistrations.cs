/*
 * Registers a set of Java package prefixes with the Android runtime's TypeManager and, for each
 * prefix, supplies a lookup that turns a slash-separated Java class path into a .NET Type.
 * RegisterPackages hands over the prefixes and their lookup delegates in one call. Each lookup
 * builds its own static table of "java/path:Managed.Name" strings on its first call and reuses it
 * afterwards. All six lookups pass their table to the shared Lookup helper, which asks
 * TypeManager.LookupTypeMapping to search it and resolves any name it returns through
 * Type.GetType, so a class with no match yields null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Any use of this class from other code draws a warning carrying this message, but the class
	/// itself still works.
	/// </summary>
	[Obsolete ("Do not use; this type will go away in the future.")]
	internal class __TypeRegistrations {
		/// <summary>
		/// Table for the root package; it stays null until the first root-package lookup fills it,
		/// and unlike the other tables it is declared apart from its lookup method.
		/// </summary>
		static string[] package_com_welrorel_mappings;
		/// <summary>
		/// Passes two arrays, six prefixes and six lookup delegates, listed in matching order so
		/// that the lookup at each position covers the package at the same position; adding a
		/// package means adding to both arrays at the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Prefixes use Java's slash-separated internal form, the same form as the left side of
			// every table entry below.
			TypeManager.RegisterPackages (
				new string[] { 
					/* ACW map: 'obj/Debug/android/src/com/ralnovan/mint/ActionNetwork.java' */
					"com/ralnovan/mint",
					/* Fallback for 'obj/Debug/android/src/com/ralnovan/mint/network/Counter.java' */
					"com/ralnovan/mint/network",
					/* Fallback for 'obj/Debug/android/src/com/ralnovan/mint/network/http/HTTPSURLStreamHandler.java' */
					"com/ralnovan/mint/network/http",
					/* Fallback for 'obj/Debug/android/src/com/ralnovan/mint/network/io/InputStreamMonitor.java' */
					"com/ralnovan/mint/network/io",
					/* Fallback for 'obj/Debug/android/src/com/ralnovan/mint/network/socket/MonitoringSocketFactory.java' */
					"com/ralnovan/mint/network/socket",
					/* Fallback for 'obj/Debug/android/src/com/ralnovan/mint/network/util/DelegationException.java' */
					"com/ralnovan/mint/network/util",
				},
				new Converter<string, Type> [] {
					lookup_com_welrorel_package,
					lookup_com_welrorel_network_package,
					lookup_com_welrorel_network_http_package,
					lookup_com_welrorel_network_io_package,
					lookup_com_welrorel_network_socket_package,
					lookup_com_welrorel_network_util_package,
				}
			);
		}
		/// <summary>
		/// Shared by every package lookup; the table to search is passed in, so this helper holds
		/// no state of its own.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Searches the given table for the Java class path; how the match is made is left
			// entirely to TypeManager.
			string s = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early here keeps a null name away from Type.GetType, which throws
			// ArgumentNullException on null.
			if (s == null)
				return null;
			// The single-argument Type.GetType returns null rather than throwing when the name
			// resolves to no loaded type, so a table hit can still produce null.
			return Type.GetType (s);
		}
		/// <summary>
		/// Covers the root package, whose table holds nineteen entries; a class path not in the
		/// table gives null through Lookup.
		/// </summary>
		static Type lookup_com_welrorel_package (string klass)
		{
			// The table is created only on the first call; every later call finds the field set
			// and reuses the same array.
			if (package_com_welrorel_mappings == null)
				package_com_welrorel_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/ActionNetwork.java'
					"com/ralnovan/mint/ActionNetwork:WelroRel.ActionNetwork",
					// Java type: 'com/ralnovan/mint/BaseDTO'
					"com/ralnovan/mint/BaseDTO:WelroRel.BaseDTO",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/BreadcrumbsLimited.java'
					"com/ralnovan/mint/BreadcrumbsLimited:WelroRel.BreadcrumbsLimited",
					// Java type: 'com/ralnovan/mint/DataSaverResponse'
					"com/ralnovan/mint/DataSaverResponse:WelroRel.DataSaverResponse",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/EnumActionType.java'
					"com/ralnovan/mint/EnumActionType:WelroRel.EnumActionType",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/EnumStateStatus.java'
					"com/ralnovan/mint/EnumStateStatus:WelroRel.EnumStateStatus",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/ExceptionHandler.java'
					"com/ralnovan/mint/ExceptionHandler:WelroRel.ExceptionHandler",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/ExcludedUrls.java'
					"com/ralnovan/mint/ExcludedUrls:WelroRel.ExcludedUrls",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/ExtraData.java'
					"com/ralnovan/mint/ExtraData:WelroRel.ExtraData",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/Logger.java'
					"com/ralnovan/mint/Logger:WelroRel.Logger",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/Mint.java'
					"com/ralnovan/mint/Mint:WelroRel.Mint",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/MintLog.java'
					"com/ralnovan/mint/MintLog:WelroRel.MintLog",
					// Java type: 'com/ralnovan/mint/MintLogLevel'
					"com/ralnovan/mint/MintLogLevel:WelroRel.MintLogLevel",
					// Java type: 'com/ralnovan/mint/NetSenderResponse'
					"com/ralnovan/mint/NetSenderResponse:WelroRel.NetSenderResponse",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/Properties.java'
					"com/ralnovan/mint/Properties:WelroRel.Properties",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/Properties$RemoteSettingsProps.java'
					"com/ralnovan/mint/Properties$RemoteSettingsProps:WelroRel.Properties/RemoteSettingsProps",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/RalnovanFileFilter.java'
					"com/ralnovan/mint/RalnovanFileFilter:WelroRel.RalnovanFileFilter",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/TransactionsDatabase.java'
					"com/ralnovan/mint/TransactionsDatabase:WelroRel.TransactionsDatabase",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/TransactionsDatabase$Container.java'
					"com/ralnovan/mint/TransactionsDatabase$Container:WelroRel.TransactionsDatabase/Container",
				};
			// Java nested classes appear with "$" on the left of an entry and with "/" between the
			// outer and inner names on the right, as in the Properties and TransactionsDatabase
			// pairs above.
			return Lookup (package_com_welrorel_mappings, klass);
		}

		/// <summary>
		/// Cache for the network package table, null until its lookup first runs.
		/// </summary>
		static string[] package_com_welrorel_network_mappings;
		/// <summary>
		/// Handles classes directly in the network package, six entries including one nested class
		/// of NetLogManager.
		/// </summary>
		static Type lookup_com_welrorel_network_package (string klass)
		{
			// Built once on first use, like every other table here.
			if (package_com_welrorel_network_mappings == null)
				package_com_welrorel_network_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/Counter.java'
					"com/ralnovan/mint/network/Counter:WelroRel.Network.Counter",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/Metric.java'
					"com/ralnovan/mint/network/Metric:WelroRel.Network.Metric",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/MonitorRegistry.java'
					"com/ralnovan/mint/network/MonitorRegistry:WelroRel.Network.MonitorRegistry",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/NetLogManager.java'
					"com/ralnovan/mint/network/NetLogManager:WelroRel.Network.NetLogManager",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/NetLogManager$StartConnectionInfo.java'
					"com/ralnovan/mint/network/NetLogManager$StartConnectionInfo:WelroRel.Network.NetLogManager/StartConnectionInfo",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/Timer.java'
					"com/ralnovan/mint/network/Timer:WelroRel.Network.Timer",
				};
			// Returns null when the class path is not listed or its managed name does not resolve.
			return Lookup (package_com_welrorel_network_mappings, klass);
		}

		/// <summary>
		/// Cache for the http subpackage table, null until first use.
		/// </summary>
		static string[] package_com_welrorel_network_http_mappings;
		/// <summary>
		/// Handles the six classes of the http subpackage; its managed names all sit under a
		/// Network.Http namespace.
		/// </summary>
		static Type lookup_com_welrorel_network_http_package (string klass)
		{
			// Filled on the first call only; later calls skip straight to Lookup.
			if (package_com_welrorel_network_http_mappings == null)
				package_com_welrorel_network_http_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/HTTPSURLStreamHandler.java'
					"com/ralnovan/mint/network/http/HTTPSURLStreamHandler:WelroRel.Network.Http.HTTPSURLStreamHandler",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/HTTPURLStreamHandler.java'
					"com/ralnovan/mint/network/http/HTTPURLStreamHandler:WelroRel.Network.Http.HTTPURLStreamHandler",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/MonitorableHttpsURLConnection.java'
					"com/ralnovan/mint/network/http/MonitorableHttpsURLConnection:WelroRel.Network.Http.MonitorableHttpsURLConnection",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/MonitorableHttpURLConnection.java'
					"com/ralnovan/mint/network/http/MonitorableHttpURLConnection:WelroRel.Network.Http.MonitorableHttpURLConnection",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/MonitorableURLStreamHandlerFactory.java'
					"com/ralnovan/mint/network/http/MonitorableURLStreamHandlerFactory:WelroRel.Network.Http.MonitorableURLStreamHandlerFactory",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/http/URLStreamHandlerBase.java'
					"com/ralnovan/mint/network/http/URLStreamHandlerBase:WelroRel.Network.Http.URLStreamHandlerBase",
				};
			// Delegates the search and type resolution to Lookup.
			return Lookup (package_com_welrorel_network_http_mappings, klass);
		}

		/// <summary>
		/// Cache for the io subpackage table, null until first use.
		/// </summary>
		static string[] package_com_welrorel_network_io_mappings;
		/// <summary>
		/// Handles the three stream-monitor classes of the io subpackage.
		/// </summary>
		static Type lookup_com_welrorel_network_io_package (string klass)
		{
			// For example, the first call with the OutputStreamMonitor class path finds this field
			// null, builds the three-entry array, stores it, then searches it; a second call skips
			// the build.
			if (package_com_welrorel_network_io_mappings == null)
				package_com_welrorel_network_io_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/io/InputStreamMonitor.java'
					"com/ralnovan/mint/network/io/InputStreamMonitor:WelroRel.Network.IO.InputStreamMonitor",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/io/InputStreamMonitorKitKat.java'
					"com/ralnovan/mint/network/io/InputStreamMonitorKitKat:WelroRel.Network.IO.InputStreamMonitorKitKat",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/io/OutputStreamMonitor.java'
					"com/ralnovan/mint/network/io/OutputStreamMonitor:WelroRel.Network.IO.OutputStreamMonitor",
				};
			// If the search returns a managed name, that name goes to Type.GetType; otherwise the
			// result is null.
			return Lookup (package_com_welrorel_network_io_mappings, klass);
		}

		/// <summary>
		/// Cache for the socket subpackage table, null until first use.
		/// </summary>
		static string[] package_com_welrorel_network_socket_mappings;
		/// <summary>
		/// Handles the two classes of the socket subpackage.
		/// </summary>
		static Type lookup_com_welrorel_network_socket_package (string klass)
		{
			// Built once on first use and reused afterwards.
			if (package_com_welrorel_network_socket_mappings == null)
				package_com_welrorel_network_socket_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/socket/MonitoringSocketFactory.java'
					"com/ralnovan/mint/network/socket/MonitoringSocketFactory:WelroRel.Network.Socket.MonitoringSocketFactory",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/socket/MonitoringSocketImpl.java'
					"com/ralnovan/mint/network/socket/MonitoringSocketImpl:WelroRel.Network.Socket.MonitoringSocketImpl",
				};
			// Returns null for any class path outside these two entries.
			return Lookup (package_com_welrorel_network_socket_mappings, klass);
		}

		/// <summary>
		/// Cache for the util subpackage table, null until first use.
		/// </summary>
		static string[] package_com_welrorel_network_util_mappings;
		/// <summary>
		/// Handles the four entries of the util subpackage, one of them a class nested in
		/// Delegator.
		/// </summary>
		static Type lookup_com_welrorel_network_util_package (string klass)
		{
			// Built once on first use; the nested entry keeps the same "$" and "/" pairing as the
			// root table.
			if (package_com_welrorel_network_util_mappings == null)
				package_com_welrorel_network_util_mappings = new string[] {
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/util/DelegationException.java'
					"com/ralnovan/mint/network/util/DelegationException:WelroRel.Network.Util.DelegationException",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/util/Delegator.java'
					"com/ralnovan/mint/network/util/Delegator:WelroRel.Network.Util.Delegator",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/util/Delegator$DelegatorMethodFinder.java'
					"com/ralnovan/mint/network/util/Delegator$DelegatorMethodFinder:WelroRel.Network.Util.Delegator/DelegatorMethodFinder",
					// ACW map: 'obj/Debug/android/src/com/ralnovan/mint/network/util/ReflectionUtil.java'
					"com/ralnovan/mint/network/util/ReflectionUtil:WelroRel.Network.Util.ReflectionUtil",
				};
			// Last of the six lookups registered by RegisterPackages, matching the last prefix in
			// its first array.
			return Lookup (package_com_welrorel_network_util_mappings, klass);
		}

	}
}
