using Entitas;

/// <summary>
/// Shared by the entities of the Car, Game contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface IPlaceEntity
{
    PlaceComponent place { get; }
    bool hasPlace { get; }

    void AddPlace(int newValue);
    void ReplacePlace(int newValue);
    void RemovePlace();
}
