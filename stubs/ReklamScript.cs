// Stand-in for the ad service: shows no ad, only prints that an interstitial was asked for.
using System;

public static class ReklamScript
{
	public static void InsterstitialGoster()
	{
		Console.WriteLine("ad: interstitial asked for");
	}
}
