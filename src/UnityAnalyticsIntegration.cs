/*
 * Starts the analytics SDK when the component starts, then sends a device event and a product
 * event after short delays. Each event gets a PlayerPrefs flag that is set only when the send
 * returns Ok. An event is therefore resent on later runs until one send succeeds. The product flag
 * also depends on the version, so each new version is reported again.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Cloud.Analytics;
using System.Collections.Generic;

public class UnityAnalyticsIntegration : MonoBehaviour 
{
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so an event counts as pending until its key
	/// holds 1.
	/// </summary>
	static string SYSTEM_INFO_NAME = "DZO_SI_CHECK1";
	static string PRODUCT_INFO_NAME = "DZO_PI_CHECK1";
	public string ProductName;
	public string ProductVersion;

	void Start()
	{
		UnityAnalytics.StartSDK ("YOUR_UNITY_ANALYTICS_PROJECT_ID");
		// Both coroutines run side by side, so the product event fires about 5 seconds after the
		// device event.
		StartCoroutine(SendSystemInfo(5));
		StartCoroutine(SendProductInfo(10));

	}

	IEnumerator SendSystemInfo(float waitSec)
	{
		yield return new WaitForSeconds(waitSec);

		if(PlayerPrefs.GetInt(SYSTEM_INFO_NAME) != 1)
		{
			Dictionary<string, object> systemInfo = new Dictionary<string, object>();
			systemInfo.Add("deviceModel", SystemInfo.deviceModel);
			systemInfo.Add("deviceName", SystemInfo.deviceName);
			systemInfo.Add("graphicsDeviceName", SystemInfo.graphicsDeviceName);
			systemInfo.Add("graphicsDeviceVendor", SystemInfo.graphicsDeviceVendor);
			systemInfo.Add("graphicsDeviceVersion", SystemInfo.graphicsDeviceVersion);
			systemInfo.Add("operatingSystem", SystemInfo.operatingSystem);

			if(UnityAnalytics.CustomEvent("Device", systemInfo) == AnalyticsResult.Ok)
			{
				// Reached only on Ok, so a failed send is tried again on the next start.
				PlayerPrefs.SetInt(SYSTEM_INFO_NAME, 1);
			}
		}
	}

	IEnumerator SendProductInfo(float waitSec)
	{
		yield return new WaitForSeconds(waitSec);

		// For example, version 1.1 gets a flag separate from 1.0's and is sent once even if 1.0
		// already was.
		if(PlayerPrefs.GetInt(PRODUCT_INFO_NAME + ProductVersion) != 1)
		{
			Dictionary<string, object> productInfo = new Dictionary<string, object>();
			productInfo.Add("Name", ProductName);
			productInfo.Add("Version", ProductVersion);

			if(UnityAnalytics.CustomEvent("Product", productInfo) == AnalyticsResult.Ok)
			{
				PlayerPrefs.SetInt(PRODUCT_INFO_NAME + ProductVersion, 1);
			}
		}
	}
}
