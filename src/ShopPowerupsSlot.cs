/*
 * Holds the text fields one powerups-tab slot shows: caption, description lines and price.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopPowerupsSlot : MonoBehaviour
{
	public Text caption;
	public Text[] description;
	public Text price;
}
