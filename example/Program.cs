/*
 * Builds an AdBanner with fresh UI objects, seeds the stored placement and the Android ad reply,
 * and sends Start and then each scripted message, returning the logged Android calls followed by
 * the banner's state.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static string Run (params string[] args)
	{
		PlayerPrefs.SetInt ("moduleId", int.Parse (args[0]));
		AndroidJavaObject.ad = args[1];
		// The log is static, so each run clears it first.
		AndroidJavaObject.calls = "";
		AdBanner banner = new GameObject ().AddComponent<AdBanner> ();
		banner.content = new GameObject ();
		banner.AdChoiceObj = new GameObject ();
		banner.Icon = new Image ();
		banner.AdChoice = new Image ();
		banner.Title = new Text ();
		banner.Body = new Text ();
		banner.SendMessage ("Start");
		for (int i = 2; i < args.Length; i++) {
			string[] message = args[i].Split (' ');
			// For example, "showAd 3" calls showAd(3), while "hideAd" passes no arguments.
			banner.SendMessage (message[0], message.Length > 1 ? new object[] { int.Parse (message[1]) } : null);
		}
		return AndroidJavaObject.calls + $"shown {banner.gameObject.activeSelf}, content {banner.content.activeSelf}, badge {banner.AdChoiceObj.activeSelf}, title {banner.Title.text}, body {banner.Body.text}, icon {banner.Icon.sprite?.texture.name}";
	}

	static void Main (string[] args)
	{
		System.Console.WriteLine (Run (args));
	}
}
