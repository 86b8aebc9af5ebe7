using Entitas;

/// <summary>
/// Told when the Selected flag is set on any Shop entity.
/// </summary>
public interface IShopAnySelectedListener
{
    void OnAnySelected(ShopEntity entity);
}
