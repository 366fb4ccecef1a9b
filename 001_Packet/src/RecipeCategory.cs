using System;

/// <summary>
/// A named group of manufacture recipes; recipes point to it by category_guid.
/// </summary>
[Serializable]
public class RecipeCategory
{
    public string guid;
    public string name;
}
