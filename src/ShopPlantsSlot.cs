/*
 * Holds one plant slot's texts, icons and sold-out parts; its foldout button passes the slot's own
 * index to foldoutCallbak, which must be set first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ShopPlantsSlot : MonoBehaviour
{
	public Text caption;
	public Text[] description;
	public Text price;
	public Image[] icons;
	public Image back;
	public GameObject[] toDisable;
	public GameObject soldOut;
	public Image foldout;
	public int index;
	public Action<int> foldoutCallbak;

	// The foldout button.
	public void Foldout()
	{
		foldoutCallbak(index);
	}
}
