/// <summary>
/// Picks the car an ability aims at; null when there is none.
/// </summary>
public interface ICarSelector
{
    CarEntity GetCar();
}
