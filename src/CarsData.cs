using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every car, the number of cars in a race and the car the player drives.
/// </summary>
[CreateAssetMenu(fileName = "CarsData", menuName = "Data/Cars/Cars Data")]
public sealed class CarsData : ScriptableObject {
    public int carsCount;

    /// <summary>
    /// The car of the player's slots, in the hangar and in the race.
    /// </summary>
    public CarType playerCarType;

    [SerializeField]
    List<CarData> cars;

    /// <summary>
    /// Null when no car has the type.
    /// </summary>
    public CarData GetCarData(CarType type) {
        return cars.Find(car => car.type == type);
    }
}
