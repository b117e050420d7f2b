/*
 * Fills the sales tab and stacks its visible slots vertically. OnEnable gives content only to the
 * first slot, from ShopDesc entry 35, and shows it only while Upgrade.doubleCoins is false. All
 * other slots are hidden. Foldout(-1) then clears the selection and restacks the visible slots at
 * their current heights.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopSalesTab : MonoBehaviour
{
	public ShopPowerupsSlot[] slots;
	public Sprite[] backSprites;
	public Sprite[] backIconSprites;
	public Sprite[] frontIconSprites;
	public static UPGRADE_ENTITY[] adapter;
	public Sprite[] powerupsSprites;
	public Sprite[] coinsSprites;
	public Sprite[] backPlantIconSprites;
	public Sprite[] frontPlantIconSprites;
	public Sprite[] plantIconSprites;
	public RectTransform content;
	public Sprite[] foldoutSprites;
	private int _selectedSlot = -1;
	static ShopSalesTab()
	{
		adapter = new UPGRADE_ENTITY[]{UPGRADE_ENTITY.SUNFLOWER, UPGRADE_ENTITY.TOMATO, UPGRADE_ENTITY.PUMPKIN, UPGRADE_ENTITY.PEAS, UPGRADE_ENTITY.CUCUMBER, UPGRADE_ENTITY.CORN, UPGRADE_ENTITY.PEPPER};
	}
	/// <summary>
	/// Block index uses icons index*4 to index*4+3, so index 1 uses 4–7. A non-negative plantIndex
	/// shows +1 and layers art on +1 to +3. Otherwise +0 is shown for a coin or powerup sprite.
	/// </summary>
	private void Setup(ShopPlantsSlot plantsSlot, int index, int coinIndex, int powerupIndex, int plantIndex, int plantValue, string description = null)
	{
		if (plantIndex >= 0)
		{
			plantsSlot.icons[1 + (index * 4)].sprite = this.backPlantIconSprites[plantValue];
			plantsSlot.icons[2 + (index * 4)].sprite = this.plantIconSprites[plantIndex];
			plantsSlot.icons[3 + (index * 4)].sprite = this.frontPlantIconSprites[plantValue];
			plantsSlot.icons[1 + (index * 4)].gameObject.SetActive(true);
			plantsSlot.icons[(0 + (index * 4))].gameObject.SetActive(false);
		}
		else
		{
			plantsSlot.icons[1 + (index * 4)].gameObject.SetActive(false);
			plantsSlot.icons[(0 + (index * 4))].gameObject.SetActive(true);
		}
		if (coinIndex >= 0)
		{
			plantsSlot.icons[(0 + (index * 4))].sprite = this.coinsSprites[coinIndex];
		}
		if (powerupIndex >= 0)
		{
			// This runs after the coin sprite, so a powerup wins when both indexes are
			// non-negative.
			plantsSlot.icons[(0 + (index * 4))].sprite = this.powerupsSprites[powerupIndex];
		}
		if (!string.IsNullOrEmpty(description))
		{
			// A null or empty description keeps the existing text.
			plantsSlot.description[index].text = description.Replace("\n", " ");
		}
	}
	public void OnEnable()
	{
		int slotsIndex;
		for (slotsIndex = 0; slotsIndex < this.slots.Length; slotsIndex++)
		{
			ShopPowerupsSlot slot = this.slots[slotsIndex];
			string[] description;
			bool visible;
			if (slotsIndex == 0)
			{
				description = ShopDesc.list[35].description[(int)Localization_MelriRo.language].Split('\n');
				slot.price.text = ShopDesc.list[35].price;
				visible = !Upgrade.doubleCoins;
			}
			else
			{
				description = null;
				visible = false;
			}
			if (description != null)
			{
				slot.caption.text = description[0];
				int descriptionIndex;
				for (descriptionIndex = 0; descriptionIndex < slot.description.Length; descriptionIndex++)
				{
					// Line i+1 feeds description i, so the entry needs one more line than
					// slot.description has.
					slot.description[descriptionIndex].text = description[descriptionIndex + 1];
				}
			}
			slot.gameObject.SetActive(visible);
		}
		this.Foldout(-1);
	}
	public void Foldout(int index)
	{
		if (this._selectedSlot == index)
		{
			this._selectedSlot = -1;
		}
		else
		{
			this._selectedSlot = index;
		}
		float offset = 0;
		int slotIndex;
		for (slotIndex = 0; slotIndex < this.slots.Length; slotIndex++)
		{
			ShopPowerupsSlot slot = this.slots[slotIndex];
			if (slot.gameObject.activeInHierarchy)
			{
				slot.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -offset);
				// Heights are left unchanged, so selection changes no layout. Each visible slot
				// sits 8 units below the previous one.
				offset += slot.GetComponent<RectTransform>().sizeDelta.y + 8f;
			}
		}
		this.content.sizeDelta = new Vector2(0f, offset + 8f);
	}
}
