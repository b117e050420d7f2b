// Stand-ins for the Facebook and Twitter sign-in plug-ins: a local user, posts printed, and
// like/follow checks answered from the stand-in's own record.
using System;

public class FacebookUser
{
	public string id;
	public string name;
}

public class Facebook
{
	public static Facebook instance = new Facebook();

	FacebookUser _user;
	// Whether the page is liked; only a test's own call sets it.
	public bool liked;

	public bool isSessionValid() { return _user != null; }
	public void login(Action<bool> completionHandler) { _user = new FacebookUser { id = "100001", name = "Local Player" }; completionHandler(true); }
	public void logout() { _user = null; }

	public void getMe(Action<string, FacebookUser> completionHandler)
	{
		if (_user == null) completionHandler("not signed in", null);
		else completionHandler(null, _user);
	}

	public void postMessage(string message, string picture, string link, Action<bool> completionHandler)
	{
		Console.WriteLine("Facebook post: " + message + " " + picture + " " + link);
		completionHandler(_user != null);
	}

	public void checkLike(Action<bool> completionHandler) { completionHandler(liked); }
}

public class Twitter
{
	public static Twitter instance = new Twitter();

	// Whether the account is followed; only a test's own call sets it.
	public bool followed;

	public void postStatusUpdate(string status, string picture, Action<bool> completionHandler)
	{
		Console.WriteLine("Twitter post: " + status + " " + picture);
		completionHandler(true);
	}

	public void checkFollow(Action<bool> completionHandler) { completionHandler(followed); }
}
