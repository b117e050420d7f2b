// The host's part: starts the game at scene 0, runs a frame of 1/30 s after every command and
// shows the screen as text (the active Texts, and the logos the renderer would draw).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	public const float FrameTime = 1f / 30f;

	readonly Dictionary<string, string> shown = new Dictionary<string, string>();
	string menus;

	public Host()
	{
		Engine.Reset();
		Engine.sceneBuilder = Scenes.Build;
		Engine.LoadScene("0");
	}

	public bool Quit { get { return Engine.quit; } }

	// Carries out one command, runs its frames and returns what changed on the screen.
	public string Run(string line)
	{
		string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return string.Empty;
		string rest = line.Trim().Substring(words[0].Length).Trim();
		int frames = 1;
		try
		{
			switch (words[0])
			{
				case "frames": frames = int.Parse(rest); break;
				case "tap": Input.mouseButtonDown = true; break;
				case "prompt":
					if (rest.Length > 0) EtceteraAndroidManager.PromptFinished(rest);
					else EtceteraAndroidManager.PromptCancelled();
					break;
				case "alert": EtceteraAndroidManager.AlertButtonClicked(int.Parse(rest)); break;
				case "offline": Application.internetReachability = NetworkReachability.NotReachable; break;
				case "online": Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; break;
				default:
					if (words.Length < 2) return "Unknown command: " + line + "\n";
					Press(words[0], words[1], words.Length > 2 ? words[2] : null);
					break;
			}
		}
		catch (Exception e)
		{
			return "Error: " + (e is TargetInvocationException ? e.InnerException : e).Message + "\n";
		}
		for (int i = 0; i < frames && !Engine.quit; i++)
			Engine.Frame(FrameTime);
		return Changes();
	}

	// A button press: that public method of a component on the object of that name.
	static void Press(string objectName, string methodName, string argument)
	{
		GameObject target = Find(objectName);
		if (target == null) throw new Exception("No object " + objectName);
		foreach (Component component in Components(target))
		{
			MethodInfo method = component.GetType().GetMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == (argument == null ? 0 : 1));
			if (method == null) continue;
			object[] args = argument == null ? null : new[] { Argument(method.GetParameters()[0].ParameterType, argument) };
			method.Invoke(method.IsStatic ? null : component, args);
			return;
		}
		throw new Exception("No method " + methodName + " on " + objectName);
	}

	static object Argument(Type type, string text)
	{
		if (type == typeof(int)) return int.Parse(text);
		if (type == typeof(bool)) return bool.Parse(text);
		if (type == typeof(string)) return text;
		GameObject target = Find(text);
		if (target == null) throw new Exception("No object " + text);
		return Components(target).First(type.IsInstanceOfType);
	}

	// The object's own components, not its children's.
	static IEnumerable<Component> Components(GameObject target)
	{
		return target.GetComponentsInChildren<Component>(true).Where(c => c.gameObject == target);
	}

	// The object of that name, an active one first.
	public static GameObject Find(string name)
	{
		List<GameObject> all = Engine.Roots.SelectMany(r => r.GetComponentsInChildren<Transform>(true)).Select(t => t.gameObject).Where(g => g.name == name).ToList();
		return all.FirstOrDefault(g => g.activeInHierarchy) ?? all.FirstOrDefault();
	}

	static string Path(Transform t)
	{
		return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
	}

	// Every active Text as "path: text", and each logo as its texture and opacity.
	public static Dictionary<string, string> Screen()
	{
		Dictionary<string, string> screen = new Dictionary<string, string>();
		foreach (GameObject root in Engine.Roots)
		{
			foreach (Text text in root.GetComponentsInChildren<Text>(false))
				screen[Path(text.transform)] = text.text;
			foreach (Renderer renderer in root.GetComponentsInChildren<Renderer>(false).Where(r => r.material.mainTexture != null))
				screen[Path(renderer.transform)] = renderer.material.mainTexture.name + ", opacity " + renderer.material.color.a.ToString("0.00");
		}
		return screen;
	}

	// The lines that are new or changed since the last call, and the menu and popup in front.
	string Changes()
	{
		StringBuilder result = new StringBuilder();
		string front = "menu: " + (BaseMenu.activeMenu ? BaseMenu.activeMenu.name : "none") + ", popup: " + (BaseMenu.activePopupMenu ? BaseMenu.activePopupMenu.name : "none");
		if (front != menus) result.AppendLine(menus = front);
		Dictionary<string, string> screen = Screen();
		foreach (KeyValuePair<string, string> line in screen)
			if (!shown.TryGetValue(line.Key, out string old) || old != line.Value)
				result.AppendLine(line.Key + ": " + line.Value.Replace("\n", " / "));
		shown.Clear();
		foreach (KeyValuePair<string, string> line in screen) shown[line.Key] = line.Value;
		return result.ToString();
	}
}
