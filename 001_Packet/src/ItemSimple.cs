/// <summary>
/// Serializable pair of an item detail uid and a long quantity.
/// </summary>
[System.Serializable]
public class ItemSimple
{
    public long item_detail_uid;
    public long count;
}
