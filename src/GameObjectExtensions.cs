/*
 * Lets any GameObject call the name lookup, forwarding to PAI_ADV.FindGameObject.
 */
using UnityEngine;

public static class GameObjectExtensions
{
	public static GameObject FindGameObject(this GameObject gameObject, string name)
	{
		return PAI_ADV.FindGameObject(gameObject, name);
	}
}
