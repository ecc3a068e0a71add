/*
 * Shows a native ad banner whose data arrives as XML from the current Android activity. Start
 * reads a module id from PlayerPrefs and deletes it, so each stored id is used once, and a missing
 * or non-positive id deactivates the banner. showAd keeps the id as location, parses the XML
 * through FwAdInfo.Obtain and fills the icon, the optional AdChoice image, the title and the body.
 * The close, view-more and AdChoice handlers pass that location back to the activity, so they rely
 * on showAd having run first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

/// <summary>
/// 广告插件
/// </summary>
public class AdBanner : MonoBehaviour
{

	private RectTransform rectTransform;

	public GameObject content;

	//	AdChoice对象
	public GameObject AdChoiceObj; 
	//	广告图片
	public Image Icon; 
	//	AdChioce图片
	public Image AdChoice; 
	//	标题
	public Text Title; 
	//	内容
	public Text Body; 

	private int location;

	void Start ()
	{
		int moduleId = PlayerPrefs.GetInt ("moduleId",0);
		PlayerPrefs.DeleteKey ("moduleId");
        if(moduleId > 0)
        {
            showAd(moduleId);
        }else 
        {
			gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// 只有展示的时候才能隐藏
	/// </summary>
	public void hideAd ()
	{
		// Skips the native close call when the banner is inactive.
		if (gameObject.activeSelf) {
			onClose ();
		}
	}

	/// <summary>
	/// 展示广告
	/// </summary>
	public void showAd (int location)
	{
		this.location = location;
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		string adXml = jo.Call<string> ("FwAdInfo", location);
		// Empty XML, a parse failure or a missing icon each hide the content and return before the
		// GameObject's active state is changed.
		if (adXml.Equals (string.Empty)) {
			content.SetActive (false);
			return;
		}
		FwAdInfo info = FwAdInfo.Obtain (adXml);
		if (info == null) {
			content.SetActive (false);
			return;
		}

		if (info.icon == null) {
			content.SetActive (false);
			return;
		}

		if (!gameObject.activeSelf) {
			gameObject.SetActive (true);
		}
		AsyncImageDownload.GetInstance ().SetAsyncImage (info.icon, Icon); 
		if (info.adChoice != null && info.adChoice != string.Empty) {
			AdChoiceObj.SetActive (true);
			AsyncImageDownload.GetInstance ().SetAsyncImage (info.adChoice, AdChoice);
		}else {
			AdChoiceObj.SetActive (false);
		}
		Title.text = info.title;
		Body.text = info.body;
		content.SetActive (true);
	}

	private void OnMessageShowComplete ()
	{
		// Closes the banner five seconds after the show completes.
		Timer.Schedule (this, 5F, () => {
			this.onClose ();
		});
	}

	public void onClose ()
	{
		content.SetActive (false);
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("FwClose", location);
	}

	public void onViewMore ()
	{
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("FwViewMore", location);
	}
 
	public void onAdChioce ()
	{
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("FwAdChoiceUrlClick", location);
	}
}

public class FwAdInfo
{
	public string icon, adChoice, title, body;

	public static FwAdInfo Obtain (string xml)
	{
		try {
			// XmlSerializer maps the public fields to child elements of a FwAdInfo root; malformed
			// XML yields null, and other exceptions propagate.
			return (FwAdInfo)new XmlSerializer (typeof (FwAdInfo)).Deserialize (new System.IO.StringReader (xml));
		} catch (System.InvalidOperationException) {
			return null;
		}
	}
}
