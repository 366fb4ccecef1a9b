/// <summary>
/// Contravariant contract whose Compare weighs the implementer against one T value, as an int.
/// </summary>
public interface IFindRankRange<in T> 
{
    int Compare(T x);
}    
