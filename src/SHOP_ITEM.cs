// The first ShopDesc entry of a coins tab.
public enum SHOP_ITEM
{
	COINS_10 = 21,
	COINS_FREE = 28
}
