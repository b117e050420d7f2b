/*
 * Fills the plant shop list from each plant's upgrade level and lays the slots out as an
 * accordion. Awake routes every slot's foldout callback to Foldout. OnEnable refreshes the text,
 * icons and purchasable state of the seven plants in adapter, hides slots 7 and 8, and collapses
 * everything. Foldout tracks the one expanded slot and restacks the active slots.
 */
using System;
using UnityEngine;

public class ShopPlantsTab : MonoBehaviour
{
	public ShopPlantsSlot[] slots;
	public Sprite[] backSprites;
	public Sprite[] backIconSprites;
	public Sprite[] frontIconSprites;
	/// <summary>
	/// Slot position maps to an entity, and the ShopDesc pair and "available from" value use the
	/// same position.
	/// </summary>
	public static UPGRADE_ENTITY[] adapter;
	public RectTransform content;
	public Sprite[] foldoutSprites;
	/// <summary>
	/// Holds the slot.index of the expanded slot, or -1 when all slots are collapsed.
	/// </summary>
	private int _selectedSlot = -1;
	static ShopPlantsTab()
	{
		adapter = new UPGRADE_ENTITY[]{UPGRADE_ENTITY.SUNFLOWER, UPGRADE_ENTITY.TOMATO, UPGRADE_ENTITY.PUMPKIN, UPGRADE_ENTITY.PEAS, UPGRADE_ENTITY.CUCUMBER, UPGRADE_ENTITY.CORN, UPGRADE_ENTITY.PEPPER};
	}
	public void Awake()
	{
		int index;
		for (index = 0; index < this.slots.Length; index++)
		{
			this.slots[index].foldoutCallbak = new Action<int>(this.Foldout);
		}
	}
	public void OnEnable()
	{
		int index;
		for (index = 0; index < ShopPlantsTab.adapter.Length; index++)
		{
			int level = Upgrade.GetValue(ShopPlantsTab.adapter[index]);
			// Each plant has two consecutive ShopDesc entries, and level 1 or above picks the
			// second, so TOMATO (position 1) at level 1 reads entry 3.
			int descriptionIndex = (index * 2) + Mathf.Min(Mathf.Max(level, 0), 1);
			ShopPlantsSlot slot = this.slots[index];
			// The entry needs at least four newline-separated lines: a caption and three
			// description lines.
			string[] description = ShopDesc.list[descriptionIndex].description[(int)Localization_MelriRo.language].Split('\n');
			slot.caption.text = description[0];
			slot.description[0].text = description[1];
			if (level < 0)
			{
				// A negative level means the plant is locked. "#" is replaced by the value at the
				// plant's position.
				slot.description[0].text = LocalizedTexts.GetValue(TEXT_ID.AVAILABLE_FROM).Replace("#", new string[]{"1", "3", "7", "32", "36", "39", "62"}[index]);
			}
			slot.description[1].text = description[2];
			slot.description[2].text = description[3];
			slot.price.text = ShopDesc.list[descriptionIndex].price;
			slot.icons[0].sprite = this.backIconSprites[Mathf.Max(level, 0)];
			slot.icons[1].sprite = this.frontIconSprites[Mathf.Max(level, 0)];
			// Only levels 0 and 1 can be bought. Other levels get the alternate background and
			// lose their extras, button and foldout.
			bool notForSale = ((level < 0) || (level >= 2));
			slot.back.sprite = this.backSprites[notForSale ? 1 : 0];
			int disableIndex = 0;
			while (disableIndex < slot.toDisable.Length)
			{
				slot.toDisable[disableIndex].SetActive(!notForSale);
				disableIndex++;
			}
			slot.soldOut.gameObject.SetActive(level >= 2);
			slot.GetComponent<ButtonOnlyLeft>().interactable = !notForSale;
			slot.foldout.gameObject.SetActive(!notForSale);
		}
		for (index = 7; index < 9; index++)
		{
			this.slots[index].gameObject.SetActive(false);
		}
		// Both branches leave _selectedSlot at -1, so this collapses every slot.
		this.Foldout(-1);
	}
	public void Foldout(int index)
	{
		int height = 0;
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
			ShopPlantsSlot slot = this.slots[slotIndex];
			if (slot.gameObject.activeInHierarchy)
			{
				slot.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -offset);
				// Selection is matched against slot.index, not loop position. With three active
				// slots and the second expanded, the slots start at 0, 196 and 536, and content is
				// 740 high.
				height = ((this._selectedSlot == slot.index) ? 332 : 188);
				Vector2 sizeDelta = new Vector2(0f, height);
				slot.GetComponent<RectTransform>().sizeDelta = sizeDelta;
				offset += sizeDelta.y + 8f;
				int textIndex;
				for (textIndex = 1; textIndex < 3; textIndex++)
				{
					slot.description[textIndex].gameObject.SetActive(this._selectedSlot == slot.index);
				}
				slot.toDisable[0].SetActive(this._selectedSlot == slot.index);
				slot.foldout.sprite = this.foldoutSprites[(this._selectedSlot != slot.index) ? 0 : 1];
			}
		}
		this.content.sizeDelta = new Vector2(0f, offset + 8f);
	}
}
