// Numbered as MelriRo_Purchase's store items.
public enum MelriRo_ITEM
{
	MEDIUM,
	POUCH,
	POT,
	CHEST,
	HEAP,
	UPGRADE = 7,
	DISCOUNT_POUCH = 15,
	DISCOUNT_POT,
	DISCOUNT_CHEST,
	STACK,
	PILE,
	CRATE,
	DOUBLE
}
