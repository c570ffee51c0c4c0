/// <summary>
/// The six items; each name, such as item1, keys its saved count.
/// </summary>
public enum NameItem {
	item1,
	item2,
	item3,
	item4,
	item5,
	item6
}
