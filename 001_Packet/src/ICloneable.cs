/// <summary>
/// Generic copy contract whose Clone returns T directly, so callers need no cast.
/// </summary>
public interface ICloneable<T>
{
    T Clone();
}
