// Stand-in for the Unity Analytics service (namespace UnityEngine.Cloud.Analytics): no server is
// reached; each event received is shown on one line of standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Cloud.Analytics
{
	public enum AnalyticsResult
	{
		Ok,
		NotInitialized
	}

	public static class UnityAnalytics
	{
		static bool started;

		public static void StartSDK(string appId)
		{
			started = true;
		}

		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			if (!started)
				return AnalyticsResult.NotInitialized;
			Console.WriteLine("Analytics event " + customEventName + ": " + string.Join(", ", eventData.Select(e => e.Key + "=" + e.Value)));
			return AnalyticsResult.Ok;
		}
	}
}
