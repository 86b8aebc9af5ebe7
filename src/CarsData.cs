using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every car, and the number of cars in a race.
/// </summary>
[CreateAssetMenu(fileName = "CarsData", menuName = "Data/Cars/Cars Data")]
public sealed class CarsData : ScriptableObject {
    public int carsCount;

    [SerializeField]
    List<CarData> cars;

    /// <summary>
    /// Null when no car has the type.
    /// </summary>
    public CarData GetCarData(CarType type) {
        return cars.Find(car => car.type == type);
    }
}
