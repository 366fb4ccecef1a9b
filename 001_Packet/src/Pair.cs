/// <summary>
/// A list element's root object with its item view and button, as the item and shop lists look
/// them up by item guid.
/// </summary>
public class Pair<TObject, TItem, TButton>
{
    public TObject gameObject;
    public TItem guiItem;
    public TButton guiButton;

    public Pair(TObject gameObject, TItem guiItem, TButton guiButton)
    {
        this.gameObject = gameObject;
        this.guiItem = guiItem;
        this.guiButton = guiButton;
    }
}
