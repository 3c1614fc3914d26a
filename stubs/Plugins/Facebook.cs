// Stand-in for Prime31's Facebook plug-in (FacebookCombo and Prime31.Facebook): a printed sign-in.
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public static class FacebookCombo
{
	private static bool sessionOpen;

	public static void init()
	{
		Debug.Log("[Facebook] init");
	}

	public static bool isSessionValid()
	{
		return sessionOpen;
	}

	public static void loginWithReadPermissions(string[] permissions)
	{
		Debug.Log("[Facebook] login: " + string.Join(", ", permissions));
		sessionOpen = true;
	}

	public static void reauthorizeWithPublishPermissions(string[] permissions, FacebookSessionDefaultAudience defaultAudience)
	{
		Debug.Log("[Facebook] publish permissions: " + string.Join(", ", permissions));
		FacebookManager.reauthorizationSucceededEvent?.Invoke();
	}

	public static void showFacebookShareDialog(Dictionary<string, object> parameters)
	{
		object name, caption;
		parameters.TryGetValue("name", out name);
		parameters.TryGetValue("caption", out caption);
		Debug.Log("[Facebook] share: " + name);
		Debug.Log("[Facebook] caption: " + caption);
		FacebookManager.shareDialogSucceededEvent?.Invoke(parameters);
	}
}

namespace Prime31
{
	public enum FacebookSessionDefaultAudience
	{
		Everyone
	}

	public class Facebook
	{
		public static readonly Facebook instance = new Facebook();

		public void postImage(byte[] image, string message, Action<string, object> completionHandler)
		{
			Debug.Log("[Facebook] post image: " + message);
			Debug.Log("[Facebook] image size: " + image.Length + " bytes");
			completionHandler(null, new Dictionary<string, object> { { "id", "1" } });
		}
	}

	public static class FacebookManager
	{
		public static Action reauthorizationSucceededEvent;
		public static Action<Dictionary<string, object>> shareDialogSucceededEvent;
	}
}
