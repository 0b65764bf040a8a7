/// <summary>
/// Marks an exported type whose native wrapper may be cast to the dynamic type of the object it
/// wraps, not only to its declared type.
/// </summary>
public interface IDynamicMarker {
}
