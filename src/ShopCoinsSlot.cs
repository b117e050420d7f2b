/*
 * Holds the text fields one coins slot shows: caption, description lines and price.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCoinsSlot : MonoBehaviour
{
	public Text caption;
	public Text[] description;
	public Text price;
}
