/*
 * Tests feed space-separated messages to the Startaps and Airpush scripts through SendMessage and
 * record, per message, which bridge calls get printed. Each test sets the static repeater counter
 * and platform first, because that shared state carries over between messages and instances.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Tests {
	const string Java = "com.dorlafen.airpushandstartaps.MainActivity.";
	const string StartApp = Java + "setUpstartAppinstitialAppAd()", AirpushAd = Java + "setUpAirpushinstitialAppAd()";

	// Each message's bridge calls.
	static string[] Send (MonoBehaviour script, string messages)
	{
		return Array.ConvertAll(messages.Split(' '), message => {
			// A fresh writer per message keeps each result to that message's output alone, so a
			// message with no call yields "".
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			script.SendMessage(message);
			// Only whitespace-free tokens ending in "()" are kept, so other console text is
			// ignored.
			return string.Join(" ", Regex.Matches(output.ToString(), @"\S+\(\)"));
		});
	}

	[Fact]
	public void StartappAdsAtStartThenEveryThirdShowads ()
	{
		Startaps.startaps_repeater = 0;
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] { StartApp, "", "", StartApp, "", "", StartApp }, Send(new Startaps(), "Start_sTartaps showads showads showads showads showads showads"));
	}

	[Fact]
	public void AirpushAdsAtStartThenFirstAndEveryThirdShowadsOnAndroid ()
	{
		Airpush.airpush_repeater = 2;
		Application.platform = RuntimePlatform.Android;
		Assert.Equal(new[] { AirpushAd, AirpushAd, "", "", AirpushAd }, Send(new Airpush(), "Start_sTartaps showads showads showads showads"));

		// None off Android.
		Airpush.airpush_repeater = 2;
		// The counter is reset again because the Android run above advanced it.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal(new[] { "", "", "" }, Send(new Airpush(), "showads showads showads"));
	}
}
