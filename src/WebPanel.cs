/*
 * Opens a given address through Application.OpenURL, and closes by destroying its game object.
 */
using UnityEngine;

public class WebPanel : MonoBehaviour
{
	public void OpenWeb(string url)
	{
		Application.OpenURL(url);
	}
	public void CloseWeb()
	{
		Destroy(gameObject);
	}
}
