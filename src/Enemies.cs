using UnityEngine;

// The level's root of the enemies.
public class Enemies : MonoBehaviour
{
	private static Enemies _instance;

	public void Awake()
	{
		_instance = this;
	}

	public static Transform GetTransform()
	{
		return _instance.transform;
	}
}
