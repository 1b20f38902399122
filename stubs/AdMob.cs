// Stand-in for the AdMob plug-in, with no network: an interstitial is ready from
// ADMOB_LOAD_SECONDS (3 if unset) game seconds after its request.
using System;
using UnityEngine;

public static class AdMob
{
	static float? requested;

	public static void init(string id, string id2) { }
	public static void requestInterstital(string unitId, string unitId2) => requested = Time.time;
	public static bool isInterstitalReady() =>
		Time.time - requested >= float.Parse(Environment.GetEnvironmentVariable("ADMOB_LOAD_SECONDS") ?? "3");
	public static void displayInterstital() => Console.WriteLine("AdMob: interstitial shown");
}
