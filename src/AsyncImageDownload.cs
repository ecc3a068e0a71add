/*
 * Keeps one shared downloader, made on first use on its own GameObject, whose coroutine fetches a
 * URL and then sets the given Image to a sprite of the whole texture.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AsyncImageDownload : MonoBehaviour
{
	private static AsyncImageDownload instance;

	public static AsyncImageDownload GetInstance ()
	{
		if (instance == null) {
			instance = new GameObject ().AddComponent<AsyncImageDownload> ();
		}
		return instance;
	}

	public void SetAsyncImage (string url, Image image)
	{
		StartCoroutine (LoadImage (url, image));
	}

	IEnumerator LoadImage (string url, Image image)
	{
		WWW www = new WWW (url);
		yield return www;
		image.sprite = Sprite.Create (www.texture, new Rect (0, 0, www.texture.width, www.texture.height), new Vector2 ());
	}
}
